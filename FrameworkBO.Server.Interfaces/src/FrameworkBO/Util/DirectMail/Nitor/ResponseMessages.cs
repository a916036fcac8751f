namespace FrameworkBO.Util.DirectMail.Nitor
{
    /// <summary>
    /// One message header of a Nitor message list.
    /// </summary>
    public class ResponseMessages
    {
        public string messageID { get; set; }
        public string[] from { get; set; }
        public string to { get; set; }
        public string subject { get; set; }
        public string receivedDate { get; set; }
        public string sentDate { get; set; }
    }
}
