/*
 * Pairs a qualifier term with a value; XmlSerializer writes both strings as child elements.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class PriorAuthorizationType
    {
        public string QualifierTerm { get; set; }
        public string Value { get; set; }
    }
}
