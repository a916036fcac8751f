namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class SubstitutionType
    {
        public Extension Extension { get; set; }
        public SubstitutionCode Substitutions { get; set; }
        public object TherapeuticSubstitutionIndicator { get; set; }
        public object TherapeuticSubstitutionIndicatorSpecified { get; set; }
    }
}
