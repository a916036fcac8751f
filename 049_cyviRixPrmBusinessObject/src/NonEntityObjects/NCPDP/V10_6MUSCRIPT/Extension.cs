namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class Extension
    {
        public DateType[] Items { get; set; }
        public ItemsChoiceType5[] ItemsElementName { get; set; }
    }
}
