/*
 * Contract for a message carrying a file name and error text.
 */
namespace FrameworkBO.FNC
{
    public interface IEventMessage
    {
        string FileName { get; set; }
        string ErrorText { get; set; }
    }
}
