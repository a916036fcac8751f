/*
 * Declares no members, so code holding one can only pass it on as a type.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IConvertedAttachment
    {
    }
}
