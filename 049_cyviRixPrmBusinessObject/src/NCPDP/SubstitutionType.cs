namespace cyviRix.Prm.BusinessObject.NCPDP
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
