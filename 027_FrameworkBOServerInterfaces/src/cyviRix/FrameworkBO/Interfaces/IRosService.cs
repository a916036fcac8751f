namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IRosService
    {
    }
}
