namespace FrameworkBO.Util.DirectMail.Normailized
{
    public class ListAcctResponse
    {
        public string description { get; set; }
        public string state { get; set; }
    }
}
