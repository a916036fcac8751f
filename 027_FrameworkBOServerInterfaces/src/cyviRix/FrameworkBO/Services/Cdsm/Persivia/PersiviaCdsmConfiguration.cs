namespace cyviRix.FrameworkBO.Services.Cdsm.Persivia
{
    public class PersiviaCdsmConfiguration
    {
    }
}
