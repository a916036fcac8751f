/*
 * Names three kinds of change to a user.
 */
namespace FrameworkBO.InstantMessaging
{
    public enum UserChangeType
    {
        Added,
        Deleted,
        Updated
    }
}
