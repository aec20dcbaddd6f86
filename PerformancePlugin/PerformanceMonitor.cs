/*
 * Hands out one lazily created shared PerformanceMonitor through GetInstance and maps performance
 * status codes to display text. Disposing the instance clears its two native pointer fields
 * through OnRelease.
 */
using System;

namespace PerformancePlugin
{
    //c# 单例模式
    public unsafe partial class PerformanceMonitor : IDisposable
    {

        private L_RECORD_EDIT_478C701F_99DB_4ae9_B76D_7173E2FC5F17.IPerformanceInf* m_PInstance;
        private L_RECORD_EDIT_478C701F_99DB_4ae9_B76D_7173E2FC5F17.st_ModuleFN* m_lpModuleFN;
        /// <summary>
        /// Stays null until the first GetInstance call; Dispose does not reset it, so later calls
        /// return the same, already disposed object.
        /// </summary>
        private static PerformanceMonitor m_instance = null;

        #region 获得类单例对象
        public static PerformanceMonitor GetInstance()
        {
            //如果"唯一实例"为空
            //则初始化创建一个
            if (m_instance == null)
            {
                m_instance = new PerformanceMonitor();
            }
            //返回"唯一"的实例
            return m_instance;
        }
        #endregion

        #region 对外接口
        /// <summary>
        /// 根据错误码获取性能监控提示信息
        /// </summary>
        /// <param name="code">错误码。具体定义：
        /// 0:正常
        /// 1:CPU使用率过高
        /// 2:GPU使用率过高
        /// 3:CPU和GPU使用率过高</param>
        public string GetMessage(int code)
        {
            // Codes outside 0 to 3 match no case and keep this initial value, so GetMessage(4)
            // returns an empty string.
            string msg = "";
            switch (code)
            {
                case 0:
                    msg = "ok";
                    break;
                case 1:
                    msg = "CPU使用率过高";
                    break;
                case 2:
                    msg = "GPU使用率过高";
                    break;
                case 3:
                    msg = "CPU和GPU使用率过高";
                    break;
            }

            return msg;
        }
        #endregion

        //private构造
        private PerformanceMonitor()
        {
        }

        private void OnRelease()
        {
            // Only the fields are set to null here; the memory they pointed to is not touched by
            // this method.
            m_PInstance = null;
            m_lpModuleFN = null;
        }

        protected unsafe virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path calls OnRelease(); with disposing false nothing is
            // released here.
            if (disposing)
            {
                OnRelease();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Runs after the managed cleanup, so the runtime skips finalization for this already
            // released object.
            GC.SuppressFinalize(this);
        }
    }
}
