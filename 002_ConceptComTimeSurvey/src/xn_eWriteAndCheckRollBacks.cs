namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Roll-back modes of the WriteAndCheck and DeleteAndCheck calls.
    /// </summary>
    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError,
    }
}
