/*
 * Declares no members; it names a type without giving callers anything to call.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface ICorepointDownloadProcessorFactory
    {
    }
}
