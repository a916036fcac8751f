/*
 * Date value that XmlSerializer writes either as a Date or a DateTime element, chosen by
 * ItemElementName.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DateType_V2023011", Namespace = "http://www.ncpdp.org/schema/datatypes")]
    public partial class DateType
    {
        /// <summary>
        /// Both elements carry a DateTime, so the type alone cannot pick one; Date writes only the
        /// calendar day, and DateTime writes the full timestamp.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType = "date")]
        [System.Xml.Serialization.XmlElementAttribute("DateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item { get; set; }
    
        /// <summary>
        /// When reading, this is set from whichever element was found.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
    }
}
