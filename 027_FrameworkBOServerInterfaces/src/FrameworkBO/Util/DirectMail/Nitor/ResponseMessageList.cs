namespace FrameworkBO.Util.DirectMail.Nitor
{
    public class ResponseMessageList
    {
        public string description { get; set; }
        public int totalMessages { get; set; }
    }
}
