/*
 * Holds Qualifier and Value strings. QualifierSpecified follows XmlSerializer's Specified naming
 * rule, so Qualifier is written only when that flag is true.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class QualifiedAddress
    {
        public string Qualifier { get; set; }
        public bool QualifierSpecified { get; set; }
        public string Value { get; set; }
    }
}
