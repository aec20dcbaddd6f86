/*
 * Holds unsafe pointers to a native recording interface and module table, and relays native
 * callbacks to a managed function. The constructor wraps the handler in a delegate held by a
 * GCHandle; Dispose clears the pointers and releases that handle.
 */
using System;
using System.Runtime.InteropServices;
using L_RECORD_EDIT_478C701F_99DB_4ae9_B76D_7173E2FC5F17;

namespace AudioUtilsPlugin
{
    /// <summary>
    /// 录音功能类[线程安全的]
    /// (mic|wave)
    /// </summary>
    public class AudioRecoder :IDisposable
    {
        #region AudioRecoder成员

        #region DLL成员

            unsafe IAudioRecordInf* m_lpAudioRecordInf;
            unsafe st_ModuleFN* m_lpModuleFN;

            /// <summary>
            /// Native callbacks are forwarded here; while it is null every callback returns -1.
            /// </summary>
            Func<int, nint, int> m_lpFunc = null;
            
            IntStringCallBack m_lpStringCallBack;
            GCHandle m_lpGc;

        #endregion

        /// <summary>
        /// AudioRecoder构造函数
        /// </summary>
        public unsafe AudioRecoder()
        {
            m_lpAudioRecordInf = null;

            m_lpStringCallBack = new IntStringCallBack(_IntStringCallBack);
            // The handle keeps the delegate reachable, so the garbage collector cannot collect it
            // while native code may still call it.
            m_lpGc = GCHandle.Alloc(m_lpStringCallBack);
        }

        #endregion

        #region DLL回调函数
        private int _IntStringCallBack(int iType, nint lpData)
        {
            if (null != m_lpFunc)
            {
                return m_lpFunc(iType, lpData);
            }
            else
            {
                return -1;
            }
        }
        #endregion
 

        protected unsafe virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_lpAudioRecordInf = null;
                m_lpModuleFN = null;
                // Free resets the field, so a repeated Dispose skips this release.
                if (m_lpGc.IsAllocated)
                {
                    m_lpGc.Free();
                }
            }
        }

        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }
    
    }
}
