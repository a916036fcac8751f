using System.Xml;

namespace DALNELIO.Bridge
{
	/// <summary>
	/// Reads one value out of request, response and cache XML.
	/// </summary>
	public static class XmlBinder
	{
		/// <summary>
		/// The text of the first node the XPath selects, or "" when there is none.
		/// </summary>
		public static string Eval(XmlNode node, string xpath)
		{
			XmlNode found = node == null ? null : node.SelectSingleNode(xpath);
			return found == null ? "" : found.InnerText;
		}
	}
}
