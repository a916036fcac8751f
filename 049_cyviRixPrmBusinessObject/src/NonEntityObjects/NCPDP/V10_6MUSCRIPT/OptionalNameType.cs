namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class OptionalNameType
    {
        public object FirstName { get; set; }
        public object LastName { get; set; }
        public object MiddleName { get; set; }
        public object Prefix { get; set; }
        public object Suffix { get; set; }
    }
}
