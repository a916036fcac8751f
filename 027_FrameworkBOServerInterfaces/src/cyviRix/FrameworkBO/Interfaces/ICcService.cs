namespace cyviRix.FrameworkBO.Interfaces
{
    public interface ICcService
    {
    }
}
