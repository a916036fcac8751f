namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class DigitalSignature
    {
        public object[] Items { get; set; }
        public ItemsChoiceType1[] ItemsElementName { get; set; }
        public string Version { get; set; }
    }
}
