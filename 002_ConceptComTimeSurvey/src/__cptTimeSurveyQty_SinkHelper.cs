/*
 * Receives the ChangeRilRight call from the COM source and forwards it to the stored delegate,
 * doing nothing when no delegate is set. m_dwCookie holds the Advise cookie for the provider.
 */
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        public int m_dwCookie;

        public void ChangeRilRight()
        {
            if (m_ChangeRilRightDelegate != null)
            {
                m_ChangeRilRightDelegate();
                return;
            }
        }

        internal __cptTimeSurveyQty_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeRilRightDelegate = null;
        }
    }
}
