/*
 * Enum of CPP kinds, with UserDefined as its only member.
 */
namespace cyviRix.FrameworkBO.FNC
{
    public enum CppType
    {
        UserDefined
    }
}
