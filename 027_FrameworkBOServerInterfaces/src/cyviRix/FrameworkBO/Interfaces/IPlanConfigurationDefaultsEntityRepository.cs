namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IPlanConfigurationDefaultsEntityRepository
    {
    }
}
