/*
 * Renders one chart-document problem and its source document as an HTML table of labeled rows.
 * GetAsHtml appends the rows in a fixed order, from Source through Problem Name. Each row built by
 * FormatHtmlTableRow takes the next color from RowColor, so the instance field _oddRow alternates
 * colors in that order. Values come from the Problem and DocumentInformation captured in the
 * constructor from a ChartDocumentHistoryProblem.
 */
using System.Text;
using cyviRix.Prm.Client.UI.Report;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocumentHistory;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument
{
	class ChartDocumentHistoryProblemHtml
	{
		private const string StartOfTable = "<table width='100%'>";
		private const string EndOfTable = "</table>";

		private bool _oddRow;
		private readonly HtmlWriter _htmlWriter;

		public ChartDocumentHistoryProblemHtml(ChartDocumentHistoryProblem chartDocumentHistoryProblem)
		{
			Problem = chartDocumentHistoryProblem.Problem;
			DocumentInformation = chartDocumentHistoryProblem.DocumentInformation;
			_htmlWriter = new HtmlWriter();
		}

		public ChartDocument_Problem Problem { get; private set; }
		public ChartDocument_DocumentInformation DocumentInformation { get; private set; }


		public string GetAsHtml()
		{
			// A null problem yields an empty string, not an empty table.
			if (Problem == null)
			{
				return string.Empty;
			}

			StringBuilder sb = new StringBuilder();
			sb.Append(StartOfTable);
			sb.Append(Source());
			sb.Append(SourceDate());
			sb.Append(Description());
			sb.Append(StartDate());
			sb.Append(EndDate());
			sb.Append(Status());
			sb.Append(Code());
			sb.Append(CodingSystemName());
			sb.Append(ProblemName());
			sb.Append(EndOfTable);

			return sb.ToString();
		}

		private string Source()
		{
			string data = "";
			if (DocumentInformation != null)
			{
				data = DocumentInformation.DocumentTitle;
			}
			return FormatHtmlTableRow("Source", data);
		}

		private string SourceDate()
		{
			string data = "";
			if (DocumentInformation != null)
			{
				if (DocumentInformation.CreationDateTime != null)
				{
					data += DocumentInformation.CreationDateTime.Value.ToShortDateString() + " " +
					        DocumentInformation.CreationDateTime.Value.ToShortTimeString();
				}
			}
			return FormatHtmlTableRow("Source Date", data);
		}

		private string Description()
		{
			string data = "";
			// An empty description still renders a labeled row with an empty cell, because the row
			// is built for any non-null data.
			if (!string.IsNullOrEmpty(Problem.Description))
			{
				data = Problem.Description;
			}
			return FormatHtmlTableRow("Description", data);
		}

		private string StartDate()
		{
			string data = string.Empty;
			// A parsed date shows as short date and time. Otherwise the raw StartDateString from
			// the document is shown as is, and with neither the cell is empty.
			if (Problem.StartDate != null)
			{
				data = Problem.StartDate.Value.ToShortDateString() + " " + Problem.StartDate.Value.ToShortTimeString();
			}
			else if (!string.IsNullOrEmpty(Problem.StartDateString))
			{
				data = Problem.StartDateString;
			}
			return FormatHtmlTableRow("Start Date", data);
		}

		private string EndDate()
		{
			string data = string.Empty;
			if (Problem.EndDate != null)
			{
				data = Problem.EndDate.Value.ToShortDateString() + " " + Problem.EndDate.Value.ToShortTimeString();
			}
			else if (!string.IsNullOrEmpty(Problem.EndDateString))
			{
				data = Problem.EndDateString;
			}

			return FormatHtmlTableRow("End Date", data);
		}

		private string Status()
		{
			string data = "";
			if (Problem.Status.DisplayName != null)
			{
				data = Problem.Status.DisplayName;
			}
			return FormatHtmlTableRow("Status", data);
		}

		/// <summary>
		/// Code, coding system and problem name all read the same coded value, Problem.Problem;
		/// when it is null, each of those rows shows an empty cell.
		/// </summary>
		private string Code()
		{
			string data = "";
			if (Problem.Problem != null)
			{
				data = Problem.Problem.Code;
			}
			return FormatHtmlTableRow("Code", data);
		}
		
		private string ProblemName()
		{
			string data = "";
			if (Problem.Problem != null)
			{
				data = Problem.Problem.DisplayName;
			}
			return FormatHtmlTableRow("Problem Name", data);
		}

		private string CodingSystemName()
		{
			string data = "";
			if (Problem.Problem != null)
			{
				data = Problem.Problem.CodeSystemName;
			}
			return FormatHtmlTableRow("Coding System Name", data);
		}

		private string FormatHtmlTableRow(string title, string data)
		{
			string htmlRow;

			if (data != null)
			{
				// The data is HTML-encoded through HtmlWriter, while the title is inserted as
				// given.
				htmlRow = "<tr class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" + title + "</td>";
				htmlRow += "<td>" + _htmlWriter.HTMLEncode(data) + "</td>";
			}
			else
			{
				htmlRow = "<td>&nbsp;</td>";
			}

			return htmlRow;
		}

		/// <summary>
		/// The first call returns white, then whitesmoke, alternating after that.
		/// </summary>
		private string RowColor()
		{
			_oddRow = !_oddRow;
			if (_oddRow == false)
			{
				return "whitesmoke";
			}
			return "white";
		}
	}
}
