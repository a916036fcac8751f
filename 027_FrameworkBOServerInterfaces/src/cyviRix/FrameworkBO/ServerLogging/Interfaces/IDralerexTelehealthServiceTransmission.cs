namespace cyviRix.FrameworkBO.ServerLogging.Interfaces
{
    public interface IDralerexTelehealthServiceTransmission
    {
    }
}
