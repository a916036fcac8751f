namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class NewSelfRegistrationDto
    {
        public string MatchedPatientGuids { get; set; }
    }
}
