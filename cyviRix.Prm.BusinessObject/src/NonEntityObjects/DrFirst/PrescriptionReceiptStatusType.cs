/*
 * Pairs a prescription's receipt status with its external id; both stay strings, and a null one is
 * left out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class PrescriptionReceiptStatusType
    {
        [XmlElement(IsNullable = false)]
        public string ReceiptStatus { get; set; }
        [XmlElement(IsNullable = false)]
        public string ExternalId { get; set; }
    }
}
