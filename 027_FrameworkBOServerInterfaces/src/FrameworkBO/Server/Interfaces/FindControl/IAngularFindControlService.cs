namespace FrameworkBO.Server.Interfaces.FindControl
{
    public interface IAngularFindControlService
    {
    }
}
