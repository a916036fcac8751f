namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class DigitalSignature
    {
        public object[] Items { get; set; }
        public ItemsChoiceType2[] ItemsElementName { get; set; }
        public string Version { get; set; }
    }
}
