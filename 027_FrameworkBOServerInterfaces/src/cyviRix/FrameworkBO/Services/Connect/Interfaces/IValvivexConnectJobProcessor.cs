namespace cyviRix.FrameworkBO.Services.Connect.Interfaces
{
    public interface IValvivexConnectJobProcessor
    {
    }
}
