namespace WelraVan
{
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System;
    using System.Threading;
    
    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, System.IDisposable
    {
        
        /// <summary>
        /// Container taken from the wrapped COM object in the constructor; Init asks it for the
        /// connection point on each first subscription.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per subscription, in subscription order. It is null until the first add and
        /// reset to null when the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no sinks are advised; every add checks this to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the source interface and starts an empty sink list.
        /// The byte array builds the same GUID as the __xnDialogs interface attribute, so both must
        /// change together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        0x16,
                        0xc8,
                        0x6d,
                        0xde,
                        0xb4,
                        0x3c,
                        0x62,
                        0x4e,
                        0x94,
                        0x1b,
                        0x31,
                        0x5,
                        0xbd,
                        0x78,
                        0x96,
                        0x29});
            // A lookup that fails throws here, before any field is set, so the adding method
            // advises no sink.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each subscription gets its own sink and cookie, so adding the same handler twice advises
        /// two sinks and raises the event twice.
        /// </summary>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            // Locks on this so concurrent add and remove calls see a consistent connection point
            // and sink list.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Runs lazily on the first subscription, and again after the last removal has
                    // released the connection point.
                    Init();
                }
                __xnDialogs_SinkHelper tmp_SinkHelper = new __xnDialogs_SinkHelper();
                int cookie = 0;
                // Advise comes before the sink is stored: if it throws, nothing is added to the
                // list and the lock is still released in finally.
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                // The handler is set after Advise, so a callback arriving in between finds a null
                // delegate and is ignored.
                tmp_SinkHelper.m_WMCommandDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose handler is equal to the given one, so a handler added
        /// twice needs two removes. An unknown handler, or a call with nothing subscribed, does
        /// nothing.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // size is the count before removal, so the test below for 1 means the list has
                    // just become empty.
                    int size = m_aEventSinkHelpers.Count;
                    int loop = 0;
                    loop = 0;
                    if ((loop < size))
                    {
                        do
                        {
                            __xnDialogs_SinkHelper tmp_SinkHelper = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[loop]));
                            // Delegate equality compares target and method, so an equivalent
                            // handler instance matches as well as the same reference.
                            if (((tmp_SinkHelper.m_WMCommandDelegate != null)
                                        && tmp_SinkHelper.m_WMCommandDelegate.Equals(handler)))
                            {
                                // Removed from the list before Unadvise, so an exception from
                                // Unadvise still leaves the sink dropped from the list.
                                m_aEventSinkHelpers.RemoveAt(loop);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // Once the last sink of any event is gone, the connection point is
                                // released and the list discarded; the next add starts over
                                // through Init.
                                if ((size == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after one match, which also keeps the loop from reading
                                // past the shortened list.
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
        
        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper tmp_SinkHelper = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_InitDialogDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern as the WMCommand pair: the first equal handler is removed and unadvised.
        /// </summary>
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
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
                            __xnDialogs_SinkHelper tmp_SinkHelper = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[loop]));
                            if (((tmp_SinkHelper.m_InitDialogDelegate != null)
                                        && tmp_SinkHelper.m_InitDialogDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(loop);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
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
        
        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper tmp_SinkHelper = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_FileChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal pattern; a sink holding another event's handler never matches, because only
        /// one delegate field is set per sink.
        /// </summary>
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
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
                            __xnDialogs_SinkHelper tmp_SinkHelper = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[loop]));
                            if (((tmp_SinkHelper.m_FileChangeDelegate != null)
                                        && tmp_SinkHelper.m_FileChangeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(loop);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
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
        
        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper tmp_SinkHelper = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_FolderChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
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
                            __xnDialogs_SinkHelper tmp_SinkHelper = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[loop]));
                            if (((tmp_SinkHelper.m_FolderChangeDelegate != null)
                                        && tmp_SinkHelper.m_FolderChangeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(loop);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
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
        /// A DialogOK handler can set bCancel to true, which is passed back to the caller.
        /// </summary>
        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper tmp_SinkHelper = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_DialogOKDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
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
                            __xnDialogs_SinkHelper tmp_SinkHelper = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[loop]));
                            if (((tmp_SinkHelper.m_DialogOKDelegate != null)
                                        && tmp_SinkHelper.m_DialogOKDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(loop);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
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
        
        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper tmp_SinkHelper = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_TypeChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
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
                            __xnDialogs_SinkHelper tmp_SinkHelper = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[loop]));
                            if (((tmp_SinkHelper.m_TypeChangeDelegate != null)
                                        && tmp_SinkHelper.m_TypeChangeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(loop);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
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
        
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __xnDialogs_SinkHelper tmp_SinkHelper = new __xnDialogs_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_DialogCloseDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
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
                            __xnDialogs_SinkHelper tmp_SinkHelper = ((__xnDialogs_SinkHelper)(m_aEventSinkHelpers[loop]));
                            if (((tmp_SinkHelper.m_DialogCloseDelegate != null)
                                        && tmp_SinkHelper.m_DialogCloseDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(loop);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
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
        /// The cast throws InvalidCastException if obj does not implement
        /// IConnectionPointContainer. No connection point is requested until the first add.
        /// </summary>
        public __xnDialogs_EventProvider(object obj)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Calls the finalizer from the other part of this partial class, then suppresses it so
        /// cleanup does not run twice.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
