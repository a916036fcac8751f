namespace FrameworkBO.Util.DiagnosisOne
{
    /// <summary>The patient evaluation service's reply: its acknowledgement and the rows it returned.</summary>
    public class PESResponse
    {
        public bool HasError { get; set; }
        public PESRespAck PESRespAck { get; set; } = new PESRespAck();
        public object PESRespData { get; set; }
    }

    /// <summary>The service's acknowledgement code and its text.</summary>
    public class PESRespAck
    {
        public string CODE { get; set; }
        public string DESCRIPTION { get; set; }
    }
}
