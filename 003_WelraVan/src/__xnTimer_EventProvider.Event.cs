namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    internal sealed partial class __xnTimer_EventProvider
    {

        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer
        {
            add
            {
                add_OnTimer(value);
            }
            remove
            {
                remove_OnTimer(value);
            }
        }

        /// <summary>
        /// Unadvises every listed sink and releases the connection point, leaving both fields null
        /// as after the last removal.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (__xnTimer_SinkHelper tmp_SinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
