namespace FrameworkBO.Util.DirectMail.Nitor
{
    public class ResponseMessageBody
    {
        public string description { get; set; }
        public object[] from { get; set; }
        public object[] messageID { get; set; }
        public object[] to { get; set; }
    }
}
