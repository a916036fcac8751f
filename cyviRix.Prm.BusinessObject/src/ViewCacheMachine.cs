/*
 * Turns the XML stored in DownloadFailureDetail and UploadFailureDetail into text notes that list
 * the name attribute of each table element, one per line. GetProperty exposes both notes by name.
 */
using Neo.Core;
using System.Xml;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewCacheMachine : ViewCacheMachineBase
	{
		protected internal ViewCacheMachine(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "DownloadFailureNote":
					return DownloadFailureNote;
				case "UploadFailureNote":
					return UploadFailureNote;
				default:
					return base.GetProperty(propName);
			}
		}

		public string DownloadFailureNote
		{
			get
			{
				// A null or empty detail gives null; malformed XML throws XmlException.
				if (string.IsNullOrEmpty(DownloadFailureDetail))
					return null;
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(DownloadFailureDetail);
				StringBuilder stringBuilder = new StringBuilder();
				// The path is relative to the document, so the root must be tables. For example,
				// <tables><table name="A"/><table name="B"/></tables> gives "A" and "B", each
				// followed by a newline; a table without a name adds an empty line.
				foreach (XmlElement firstNode in xmlDocument.SelectNodes("./tables/table"))
				{
					stringBuilder.AppendLine(firstNode.GetAttribute("name"));
				}
				return stringBuilder.ToString();
			}
		}

		public string UploadFailureNote
		{
			get
			{
				if (string.IsNullOrEmpty(UploadFailureDetail))
					return null;
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(UploadFailureDetail);
				StringBuilder stringBuilder = new StringBuilder();
				// Same parsing as the download note, applied to the upload detail.
				foreach (XmlElement firstNode in xmlDocument.SelectNodes("./tables/table"))
				{
					stringBuilder.AppendLine(firstNode.GetAttribute("name"));
				}
				return stringBuilder.ToString();
			}
		}
	}
}
