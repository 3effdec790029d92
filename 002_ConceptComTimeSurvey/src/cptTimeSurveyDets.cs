using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Coclass interface of _cptTimeSurveyDets, the type the component's calls take and return.
    /// </summary>
    [ComImport]
    [Guid("20D94A76-95A0-4701-B847-205D23BF4DA1")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }
}
