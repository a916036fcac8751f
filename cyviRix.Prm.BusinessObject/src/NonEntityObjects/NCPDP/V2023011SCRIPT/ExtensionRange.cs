/*
 * Holds an extension range as start and end strings, with no parsing.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class ExtensionRange
    {
        public string End { get; set; }
        public string Start { get; set; }
    }
}
