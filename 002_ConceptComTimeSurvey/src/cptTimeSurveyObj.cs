using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Coclass interface of _cptTimeSurveyObj, the type the component's calls take and return.
    /// </summary>
    [ComImport]
    [Guid("989032E4-FD64-470A-9160-66DF9DFB990E")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }
}
