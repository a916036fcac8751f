namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class SIGTypeCodeSystem
    {
        public DateType[] Items { get; set; }
        public ItemsChoiceType5[] ItemsElementName { get; set; }
    }
}
