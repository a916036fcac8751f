/*
 * Describes an invitation by status, identifiers and invite code, plus a receipt status per
 * prescription; null string fields are omitted from the XML.
 */
using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    [XmlTypeAttribute(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class InvitationLocatorType
    {
        public StatusType Status { get; set; }
        [XmlElement(IsNullable = false)]
        public string ReferenceId { get; set; }
        [XmlElement(IsNullable = false)]
        public string RecordLocator { get; set; }
        [XmlElement(IsNullable = false)]
        public string InviteCode { get; set; }
        /// <summary>
        /// Written as a wrapper element holding one item element per entry; null entries are
        /// skipped.
        /// </summary>
        [XmlArrayItem(IsNullable = false)]
        public PrescriptionReceiptStatusType[] PrescriptionReceiptStatus { get; set; }
    }
}
