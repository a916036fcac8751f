/*
 * Code and text strings; nothing in this class requires either to be set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public partial class SNOMEDCodeTextMandatory
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
