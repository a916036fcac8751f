/*
 * Requires a message implementation to render its content as HTML.
 */
namespace cyviRix.Prm.BusinessObject
{
	public interface IMessageImpl
	{
		string GetContentAsHtml();
	}
}
