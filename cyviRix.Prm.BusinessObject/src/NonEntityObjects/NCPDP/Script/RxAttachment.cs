/*
 * Carries one attachment for PA messages and question answers: raw bytes in AttachmentData
 * alongside MIMEType, CCR and CDA text fields.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxAttachment
    {
        public string AttachmentControlNumber { get; set; }
        public byte[] AttachmentData { get; set; }
        public string AttachmentSource { get; set; }
        public string CCR { get; set; }
        public string[] CDA { get; set; }
        public string MIMEType { get; set; }
        public string[][] Extension { get; set; }
    }
}
