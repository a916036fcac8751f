namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface ISelfRegisteredAccountPatientMatchService
    {
    }
}
