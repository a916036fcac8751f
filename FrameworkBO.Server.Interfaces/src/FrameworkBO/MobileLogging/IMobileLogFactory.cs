/*
 * Contract for getting the current IMobileLog; MobileLogFactory returns MobileLogger.Current.
 */
namespace FrameworkBO.MobileLogging
{
    public interface IMobileLogFactory
    {
        IMobileLog GetCurrent();
    }
}
