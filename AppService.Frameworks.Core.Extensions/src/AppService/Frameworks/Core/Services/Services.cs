/*
 * Declares a service turning CompressionFile items into one byte array.
 */
namespace AppService.Frameworks.Core.Services
{
    public interface ICompressionService
    {
        byte[] CompressFiles(global::System.Collections.Generic.IEnumerable<global::AppService.Core.Models.FindControl.CompressionFile> files);
    }
}
