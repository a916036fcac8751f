namespace cyviRix.FrameworkBO.Util.Patient.Models.Interfaces
{
    public interface ISendMessagesToSelectedPatientsCommandDto
    {
    }
}
