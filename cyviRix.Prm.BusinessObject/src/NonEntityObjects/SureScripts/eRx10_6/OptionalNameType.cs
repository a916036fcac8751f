/*
 * Declares the same five string name parts as MandatoryNameType (first, middle, last, prefix,
 * suffix), as a separate class.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class OptionalNameType
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
    }
}
