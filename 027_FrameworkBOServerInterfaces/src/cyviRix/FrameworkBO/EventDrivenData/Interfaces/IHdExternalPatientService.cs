namespace cyviRix.FrameworkBO.EventDrivenData.Interfaces
{
    public interface IHdExternalPatientService
    {
    }
}
