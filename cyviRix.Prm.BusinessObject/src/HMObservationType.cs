namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// What a health maintenance rule's observation test looks at (HMRuleObservationTest.Type).
    /// </summary>
    public enum HMObservationType
    {
        Observation,
        Vital,
        OxygenSaturation
    }
}
