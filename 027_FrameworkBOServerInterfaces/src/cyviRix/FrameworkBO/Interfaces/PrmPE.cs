namespace cyviRix.FrameworkBO.Interfaces
{
    public class PrmPE
    {
        public short FollowUpFlagNull { get; set; }
        public string Notes { get; set; }
    }
}
