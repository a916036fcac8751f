namespace FrameworkBO.Server.Interfaces.Security
{
    public interface IFormGenerateFromTemplateService
    {
    }
}
