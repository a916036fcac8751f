/*
 * A job state enumeration whose only member is Error.
 */
namespace FrameworkBO.Server.PlatformRx
{
    public enum JobState
    {
        Error
    }
}
