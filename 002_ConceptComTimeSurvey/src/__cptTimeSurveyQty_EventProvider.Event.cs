using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight
        {
            add { add_ChangeRilRight(value); }
            remove { remove_ChangeRilRight(value); }
        }

        /// <summary>
        /// Unadvises every listed sink and releases the connection point, leaving both fields null as
        /// after the last removal.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__cptTimeSurveyQty_SinkHelper pSink in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject((object)m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
