namespace FrameworkBO.Util.DiagnosisOne
{
    public class PESResponse
    {
        public bool HasError { get; set; }
        public string PESRespData { get; set; }
    }
}
