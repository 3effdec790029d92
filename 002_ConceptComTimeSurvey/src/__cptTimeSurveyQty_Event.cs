using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Event interface of cptTimeSurveyQty; the runtime creates __cptTimeSurveyQty_EventProvider for it.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }
}
