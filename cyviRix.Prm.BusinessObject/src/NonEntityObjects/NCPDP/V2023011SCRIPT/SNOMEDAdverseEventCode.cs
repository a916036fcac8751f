/*
 * Plain serializable holder for a code, its text and extension elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class SNOMEDAdverseEventCode
    {
        public string Code { get; set; }
        /// <summary>
        /// Nothing in this class keeps this flag in step with Code.
        /// </summary>
        public bool CodeSpecified { get; set; }
        public Extension[] Extension { get; set; }
        public string Text { get; set; }
    }
}
