namespace cyviRix.FrameworkBO.FNC
{
    public class ListDataLibrary
    {
        public string UserNote { get; set; }
        public string VisitNote { get; set; }
    }
}
