namespace AppService.Frameworks.Core.Services
{
    public interface ICompressionService
    {
        byte[] CompressFiles(string arg1);
    }
}
