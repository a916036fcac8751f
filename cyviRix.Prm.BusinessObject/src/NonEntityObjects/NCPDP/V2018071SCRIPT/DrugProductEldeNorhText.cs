/*
 * A product code with its qualifier and text, in the NCPDP datatypes namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/datatypes")]
    public class DrugProductEldeNorhText
    {
        public string Code { get; set; }
        public ProductQualifiersCodeExtended Qualifier { get; set; }
    
        /// <summary>
        /// Qualifier is written only while this is true, and reading sets it when the element is
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualifierSpecified { get; set; }
        public string Text { get; set; }
    }
}
