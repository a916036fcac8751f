/*
 * Renders the content of a given message as an HTML string.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IMessageDataImpl
    {
        string GetContentAsHtml(IMessage message);
    }
}
