namespace WelraVan
{
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System;
    using System.Threading;
    
    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, System.IDisposable
    {
        
        /// <summary>
        /// Container from the wrapped COM object; it supplies the timer connection point on demand.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first subscription and after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Binds to the timer connection point. The bytes build the GUID given on __xnTimer, so
        /// both must change together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        0x5d,
                        0xc5,
                        0xd,
                        0xb2,
                        0xac,
                        0xc7,
                        0xa7,
                        0x41,
                        0x8e,
                        0x17,
                        0xda,
                        0x28,
                        0xa,
                        0xe8,
                        0x36,
                        0x2f});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One sink and cookie per call, so a duplicate handler fires twice per timer event.
        /// </summary>
        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy bind, repeated after a full release.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnTimer_SinkHelper tmp_SinkHelper = new __xnTimer_SinkHelper();
                int cookie = 0;
                // If Advise throws, the sink is not listed and the lock is released in finally.
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_OnTimerDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose handler equals the given one. A handler not found, or a
        /// call before any add, does nothing.
        /// </summary>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int size = m_aEventSinkHelpers.Count;
                    int loop = 0;
                    loop = 0;
                    if ((loop < size))
                    {
                        do
                        {
                            __xnTimer_SinkHelper tmp_SinkHelper = ((__xnTimer_SinkHelper)(m_aEventSinkHelpers[loop]));
                            if (((tmp_SinkHelper.m_OnTimerDelegate != null)
                                        && tmp_SinkHelper.m_OnTimerDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(loop);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // size is the count before removal; 1 means this was the last
                                // sink, so the connection point is released and rebound on the
                                // next add.
                                if ((size == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            loop = (loop + 1);
                        }
                        while ((loop < size));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Throws if obj does not implement IConnectionPointContainer.
        /// </summary>
        public __xnTimer_EventProvider(object obj)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Calls the finalizer from the other part of this partial class and then suppresses it.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
