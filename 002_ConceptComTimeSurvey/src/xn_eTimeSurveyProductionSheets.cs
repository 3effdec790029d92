namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Production sheet types of the component's API.
    /// </summary>
    public enum xn_eTimeSurveyProductionSheets
    {
    }
}
