/*
 * Holds two unmanaged pointers from the referenced module and drops both when disposed; the public
 * Dispose routes through the virtual Dispose(bool) into OnRelease.
 */
using L_RECORD_EDIT_478C701F_99DB_4ae9_B76D_7173E2FC5F17;
using System;


namespace MediaProjectPlugin
{
    public class MediaProjectFileUtility : IDisposable
    {
        unsafe L_RECORD_EDIT_478C701F_99DB_4ae9_B76D_7173E2FC5F17.IMediaPlayProjectFileInf* m_lpMediaPlayProjectFileInf;
        unsafe L_RECORD_EDIT_478C701F_99DB_4ae9_B76D_7173E2FC5F17.st_ModuleFN*  m_lpModuleFN ;
      
        public unsafe MediaProjectFileUtility()
        {
            m_lpMediaPlayProjectFileInf = null;
        }

        /// <summary>
        /// Only nulls the fields and frees nothing behind them, so repeated calls are harmless.
        /// </summary>
        private unsafe void OnRelease()
        {
            m_lpMediaPlayProjectFileInf = null;
            m_lpModuleFN = null;
        }

        /// <summary>
        /// disposing is true when called from the public Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // With false, nothing is released.
            if (disposing)
            {
                OnRelease();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Keeps the runtime from queuing finalization for an already released object.
            GC.SuppressFinalize(this);
        }
    }
}
