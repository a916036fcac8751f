namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IHpiService
    {
    }
}
