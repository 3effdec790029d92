namespace WelraVan
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Sink for the timer source interface; OnTimer does nothing while no handler is set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {

        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        /// <summary>
        /// Cookie from Advise, kept so the provider can Unadvise this sink.
        /// </summary>
        public int m_dwCookie;

        public void OnTimer()
        {
            if ((m_OnTimerDelegate != null))
            {
                m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }
}
