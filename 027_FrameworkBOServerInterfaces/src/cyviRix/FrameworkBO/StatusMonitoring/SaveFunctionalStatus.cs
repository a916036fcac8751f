namespace cyviRix.FrameworkBO.StatusMonitoring
{
    public class SaveFunctionalStatus
    {
    }
}
