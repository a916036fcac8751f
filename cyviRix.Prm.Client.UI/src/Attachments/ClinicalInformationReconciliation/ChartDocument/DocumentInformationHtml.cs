/*
 * Renders the header details of a parsed chart document as an HTML table of labeled rows with
 * alternating colors: title, creation date, author person, represented organization name and
 * address, and document id. ViewHtml appends the rows in that fixed order. Each builder falls back
 * to "Unknown" when its value is missing, so every row is shown with a value. When there is no
 * document information at all, a plain message is returned instead of a table.
 */
using System.Text;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument
{
	class DocumentInformationHtml
	{
		private const string StartOfTable = "<table width='100%'>";
		private const string EndOfTable = "</table>";

		private readonly HtmlWriter _htmlWriter;
		private bool _oddRow;

		public DocumentInformationHtml(ChartDocument_DocumentInformation documentInformation)
		{
			DocumentInformation = documentInformation;
			_htmlWriter = new HtmlWriter();
		}

		public ChartDocument_DocumentInformation DocumentInformation { get; private set; }

		public string ViewHtml()
		{
			if (DocumentInformation == null)
			{
				// This message is plain text rather than HTML, and callers get it in place of the
				// table.
				return "No Document Information data available.";
			}

			StringBuilder sb = new StringBuilder();
			sb.Append(StartOfTable);
			sb.Append(DocumentTitle());
			sb.Append(CreationDate());
			sb.Append(Person());
			sb.Append(OrganizationName());
			sb.Append(OrganizationAddress());
			sb.Append(DocumentId());
			sb.Append(EndOfTable);

			return sb.ToString();
		}

		/// <summary>
		/// Flips _oddRow before choosing, so the first row is white and the next whitesmoke.
		/// </summary>
		private string RowColor()
		{
		    _oddRow = !_oddRow;
            return !_oddRow ? "whitesmoke" : "white";
		}

		private string Person()
		{
			string data = "Unknown";
			// Both the author person and its formatted name must be present; a null person or an
			// empty name keeps "Unknown".
			if (DocumentInformation.AssignedAuthor_Person != null && !string.IsNullOrEmpty(DocumentInformation.AssignedAuthor_Person.FormattedName))
			{
				data = DocumentInformation.AssignedAuthor_Person.FormattedName;
			}

			return FormatHtmlTableRow("Person", data);
		}

		private string OrganizationName()
		{
			string data = "Unknown";
			// Name and address each check the represented organization separately, so one can be
			// shown while the other reads "Unknown".
			if (DocumentInformation.AssignedAuthor_RepresentedOrg != null && !string.IsNullOrEmpty(DocumentInformation.AssignedAuthor_RepresentedOrg.Name))
			{
				data = DocumentInformation.AssignedAuthor_RepresentedOrg.Name;
			}

			return FormatHtmlTableRow("Organization Name", data);
		}

		private string OrganizationAddress()
		{
			string data = "Unknown";
			if (DocumentInformation.AssignedAuthor_RepresentedOrg != null && !string.IsNullOrEmpty(DocumentInformation.AssignedAuthor_RepresentedOrg.FullAddress))
			{
				data = DocumentInformation.AssignedAuthor_RepresentedOrg.FullAddress;
			}

			return FormatHtmlTableRow("Organization Address", data);
		}

		private string CreationDate()
		{
			string data = "Unknown";
			if (DocumentInformation.CreationDateTime != null)
			{
				data = DocumentInformation.CreationDateTime.Value.ToShortDateString() + " " + DocumentInformation.CreationDateTime.Value.ToShortTimeString();
			}
			return FormatHtmlTableRow("Document Date", data);
		}

		private string DocumentTitle()
		{
			string data = "Unknown";
			if (!string.IsNullOrEmpty(DocumentInformation.DocumentTitle))
			{
				data = DocumentInformation.DocumentTitle;
			}
			return FormatHtmlTableRow("Document Title", data);
		}

		private string DocumentId()
		{
			string data = "Unknown";
			if (!string.IsNullOrEmpty(DocumentInformation.DocumentID))
			{
				data = DocumentInformation.DocumentID;
			}
			return FormatHtmlTableRow("Document Id", data);
		}

		private string FormatHtmlTableRow(string title, string data)
		{
			string htmlRow;

			// Unlike the other renderers, this one treats empty data as missing too. Every builder
			// here defaults to "Unknown", so each row takes this branch. The data is HTML-encoded
			// and the title is not.
			if (!string.IsNullOrEmpty(data))
			{
				htmlRow = "<tr class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" + title + "</td>";
				htmlRow += "<td>" + _htmlWriter.HTMLEncode(data) + "</td>";
			}
			else
			{
				htmlRow = "<td>&nbsp;</td>";
			}

			return htmlRow;
		}
	}
}
