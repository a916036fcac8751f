/*
 * The receipt status of one prescription, keyed by its external id; a null external id is left out
 * of the XML instead of being written as nil.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class PrescriptionReceiptStatusType
    {
        [XmlElement(IsNullable = false)]
        public ReceiptStatusType ReceiptStatus { get; set; }
    
        [XmlElement(IsNullable = false)]
        public string ExternalId { get; set; }
    }
}
