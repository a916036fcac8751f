namespace cyviRix.FrameworkBO.Util
{
    public class EnglishTextFormatter
    {
        public object Provider_OutputXml { get; set; }
        public object XML { get; set; }
    }
}
