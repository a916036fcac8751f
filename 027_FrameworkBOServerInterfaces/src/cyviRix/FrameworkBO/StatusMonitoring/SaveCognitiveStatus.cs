namespace cyviRix.FrameworkBO.StatusMonitoring
{
    public class SaveCognitiveStatus
    {
    }
}
