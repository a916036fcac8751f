namespace cyviRix.FrameworkBO.Util.Patient.Models.Interfaces
{
    public class PatientMarketingDoumentResponseDto
    {
        public string ContentAsPdf { get; set; }
        public string Details { get; set; }
        public bool IsSuccess { get; set; }
        public string Summary { get; set; }
    }
}
