/*
 * Holds a code with optional text and an Extension, each omitted when null.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class SNOMEDCode
    {
        public string Code { get; set; }
        public Extension Extension { get; set; }
        public string Text { get; set; }
    }
}
