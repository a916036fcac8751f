/*
 * Holds a dose form as code, qualifier and text strings, and XmlSerializer leaves out any of them
 * that is null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class DoseFormCode
    {
        public string Code { get; set; }
        public string Qualifier { get; set; }
        public string Text { get; set; }
    }
}
