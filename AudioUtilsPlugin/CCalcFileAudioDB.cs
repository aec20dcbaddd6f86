/*
 * Holds unsafe pointers to a native interface and module table, and relays callbacks from native
 * code to an optional managed function. A GCHandle created in the constructor keeps the callback
 * delegate alive until Dispose clears the pointers and frees it.
 */
using System;
using L_RECORD_EDIT_478C701F_99DB_4ae9_B76D_7173E2FC5F17;
using System.Runtime.InteropServices;

namespace AudioUtilsPlugin
{
    public class CCalcFileAudioDB : IDisposable
    {
        #region CCalcFileAudioDB成员

            unsafe ICalcFileAudioDBInf* m_lpCalcFileAudioDB;

            /// <summary>
            /// The function native callbacks are passed to; while it is null, every callback
            /// returns -1.
            /// </summary>
            Func<int, nint, int> m_lpFunc = null;
            unsafe st_ModuleFN* m_lpModuleFN;
            
            IntStringCallBack m_lpStringCallBack;

            GCHandle m_lpGc;

            public unsafe CCalcFileAudioDB()
            {
                m_lpCalcFileAudioDB = null;

                m_lpStringCallBack = new IntStringCallBack(_IntStringCallBack);
                // Keeps the delegate reachable, so it is not garbage-collected while native code
                // may invoke it.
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
                    m_lpCalcFileAudioDB = null;
                    m_lpModuleFN = null;
                    // After Free the handle is no longer allocated, so calling Dispose again does
                    // not free it twice.
                    if (m_lpGc.IsAllocated)
                    {
                        m_lpGc.Free();
                    }
                }
            }

            public void Dispose()
            {
                Dispose( true );
                System.GC.SuppressFinalize( this );
            }
    
    }
}
