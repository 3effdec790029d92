namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Survey modes of a production sheet.
    /// </summary>
    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction,
    }
}
