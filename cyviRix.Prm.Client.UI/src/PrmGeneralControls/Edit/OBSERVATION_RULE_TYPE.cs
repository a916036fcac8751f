namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// HMRuleObservationTest.Type: a parenthesis, a NOT/AND/OR operator (told apart by Subtype), or a test.
    /// </summary>
    public enum OBSERVATION_RULE_TYPE
    {
        Paren,
        Not,
        Compare
    }
}
