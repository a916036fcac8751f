namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class Extension
    {
        public object[] Items { get; set; }
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }
}
