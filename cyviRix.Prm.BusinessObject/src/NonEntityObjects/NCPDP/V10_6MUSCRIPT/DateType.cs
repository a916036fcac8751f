/*
 * Holds one DateTime that is written as either a Date element or a DateTime element; when
 * serialized as a root it is named DateOfBirth.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using System;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DateType_V10_6", Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("DateOfBirth", Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public partial class DateType
    {
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType = "date")]
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item { get; set; }
    
        /// <summary>
        /// Choice identifier for Item: set it before serializing to choose the element name, and
        /// with the Date choice only the calendar part is written. On read, the serializer fills it
        /// from whichever element appeared.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
    }
}
