using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Coclass interface of _cptTimeSurveyErrs, the type the component's calls take and return.
    /// </summary>
    [ComImport]
    [Guid("B19C747B-B714-4430-BA65-B401C87E18F1")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }
}
