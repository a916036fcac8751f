namespace FrameworkBO.Util.DirectMail.Nitor
{
    public class ResponseAttachmentInfo
    {
        public object[] attachmentID { get; set; }
        public object[] filename { get; set; }
        public string mimeType { get; set; }
    }
}
