/*
 * The status and identifiers of one invitation, with a receipt status for each prescription.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [XmlTypeAttribute(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class InvitationLocatorType
    {
        public StatusType Status { get; set; }
    
        /// <summary>
        /// ReferenceId, RecordLocator and InviteCode are not nillable, so a null value is left out
        /// of the XML instead of being written as a nil element.
        /// </summary>
        [XmlElement(IsNullable = false)]
        public string ReferenceId { get; set; }
    
        [XmlElement(IsNullable = false)]
        public string RecordLocator { get; set; }
    
        [XmlElement(IsNullable = false)]
        public string InviteCode { get; set; }
    
        [XmlArrayItem(IsNullable = false)]
        public PrescriptionReceiptStatusType[] PrescriptionReceiptStatus { get; set; }
    }
}
