/*
 * Holds an extension's text value plus a code and a code qualifier, all as plain strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class ExtensionString
    {
        public string Value { get; set; }
        public string code { get; set; }
        public string codeQualifier { get; set; }
    }
}
