namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class NonHumanNameType
    {
        public Extension Extension { get; set; }
        public object FirstName { get; set; }
        public object LastName { get; set; }
        public object MiddleName { get; set; }
        public object Prefix { get; set; }
        public object Suffix { get; set; }
    }
}
