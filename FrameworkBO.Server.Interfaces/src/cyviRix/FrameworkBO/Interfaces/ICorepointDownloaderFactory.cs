/*
 * Declares no members; it marks a type and offers callers nothing to call.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface ICorepointDownloaderFactory
    {
    }
}
