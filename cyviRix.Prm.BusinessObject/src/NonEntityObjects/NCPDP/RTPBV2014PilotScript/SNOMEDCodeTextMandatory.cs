/*
 * A code and text pair held as plain strings, with no type or presence checks.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class SNOMEDCodeTextMandatory
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
