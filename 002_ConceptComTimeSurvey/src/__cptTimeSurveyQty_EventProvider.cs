/*
 * Connects managed ChangeRilRight handlers to a COM object's connection point. The constructor
 * stores the object as a connection-point container. The first add looks the point up lazily, and
 * each add creates one sink that wraps its handler and is advised on that point. Remove finds the
 * sink whose delegate equals the handler and unadvises it. After the last sink goes, remove
 * releases the point, so a later add starts over. Both calls lock on the instance while they touch
 * the shared list and point.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace ConceptComTimeSurvey
{
    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        IConnectionPointContainer m_ConnectionPointContainer;
        ArrayList m_aEventSinkHelpers;
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            Guid g = new Guid(new byte[] { 0x60, 0x6b, 0xbf, 0xaf, 0x33, 0xbe, 0x08, 0x4b, 0x99, 0x94, 0x9b, 0xdd, 0x46, 0x7b, 0xe3, 0x2d });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                __cptTimeSurveyQty_SinkHelper pSink = new __cptTimeSurveyQty_SinkHelper();
                // Advise hands the sink to the COM object, and the cookie it returns is stored on
                // the sink because Unadvise needs it later.
                m_ConnectionPoint.Advise((object)pSink, out int cookie);
                pSink.m_dwCookie = cookie;
                pSink.m_ChangeRilRightDelegate = (__cptTimeSurveyQty_ChangeRilRightEventHandler)System.Delegate.Combine(pSink.m_ChangeRilRightDelegate, handler);
                m_aEventSinkHelpers.Add((object)pSink);
            }
        }

        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iNum = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iNum; ++i)
                    {
                        __cptTimeSurveyQty_SinkHelper pSink = (__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality matches the handler that was passed to add. Only the
                        // first matching sink is removed, so a handler added twice needs two
                        // removes.
                        if (pSink.m_ChangeRilRightDelegate != null && pSink.m_ChangeRilRightDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // iNum is the count before RemoveAt, so a value of 1 means the list is
                            // now empty.
                            if (iNum <= 1)
                            {
                                Marshal.ReleaseComObject((object)m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public __cptTimeSurveyQty_EventProvider(System.Object obj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
