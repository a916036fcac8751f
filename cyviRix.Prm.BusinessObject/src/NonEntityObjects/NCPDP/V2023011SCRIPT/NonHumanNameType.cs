/*
 * Holds a name split into prefix, first, middle, last and suffix parts, each a plain string that
 * may be null, plus extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class NonHumanNameType
    {
        public Extension[] Extension { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
    }
}
