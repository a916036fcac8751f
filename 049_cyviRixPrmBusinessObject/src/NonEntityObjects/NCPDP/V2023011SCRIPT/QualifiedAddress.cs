namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class QualifiedAddress
    {
        public PatientCodifiedNoteQualifier Qualifier { get; set; }
        public object QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
