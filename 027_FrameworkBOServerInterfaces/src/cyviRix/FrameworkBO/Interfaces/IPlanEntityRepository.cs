namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IPlanEntityRepository
    {
    }
}
