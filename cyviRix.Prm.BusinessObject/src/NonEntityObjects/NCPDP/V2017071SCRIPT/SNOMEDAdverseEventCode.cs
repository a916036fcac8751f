/*
 * Holds a SNOMED adverse event code with its text as two plain strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class SNOMEDAdverseEventCode
    {
        public string Code { get; set; }
        public string Text { get; set; }
    }
}
