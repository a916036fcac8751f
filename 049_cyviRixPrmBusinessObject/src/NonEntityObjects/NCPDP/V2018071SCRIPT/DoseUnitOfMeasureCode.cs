namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class DoseUnitOfMeasureCode
    {
        public string Text { get; set; }
        public SigUnitOfMeasure Qualifier { get; set; }
        public string Code { get; set; }
    }
}
