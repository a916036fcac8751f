/*
 * Holds a product code, an optional extended qualifier, and free text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class DrugProductEldeNorhText
    {
        public string Code { get; set; }
        public ProductQualifiersCodeExtended Qualifier { get; set; }
    
        /// <summary>
        /// When false, Qualifier is omitted on write; reading that element sets this flag to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualifierSpecified { get; set; }
        public string Text { get; set; }
    }
}
