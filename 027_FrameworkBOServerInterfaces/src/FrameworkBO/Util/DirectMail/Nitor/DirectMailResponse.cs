namespace FrameworkBO.Util.DirectMail.Nitor
{
    public class DirectMailResponse
    {
        public string description { get; set; }
        public string messageID { get; set; }
        public string state { get; set; }
    }
}
