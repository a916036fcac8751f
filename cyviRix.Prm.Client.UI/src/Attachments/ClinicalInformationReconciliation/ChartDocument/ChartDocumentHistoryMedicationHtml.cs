/*
 * Renders a chart-document medication and its source document as an HTML table of labeled rows for
 * the reconciliation view. GetAsHtml calls the row builders in a fixed order. Each row goes
 * through FormatHtmlTableRow, which encodes the value and takes the next alternating background
 * from RowColor, so the instance field _oddRow ties row colors to that order. Drug codes are shown
 * for NDC and RxNorm when present, otherwise for one code from another system.
 */
using System;
using System.Linq;
using System.Text;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocumentHistory;
using FrameworkBO.Util.ChartDocParsing;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument
{
	class ChartDocumentHistoryMedicationHtml
	{
		private const string StartOfTable = "<table width='100%'>";
		private const string EndOfTable = "</table>";

		/// <summary>
		/// Toggled by each rendered row; it starts false, so the first row is white.
		/// </summary>
		private bool _oddRow;

		private readonly HtmlWriter _htmlWriter;

		public ChartDocumentHistoryMedicationHtml(ChartDocumentHistoryMedication chartDocumentHistoryMedication)
		{
			Medication = chartDocumentHistoryMedication.Medication;
			DocumentInformation = chartDocumentHistoryMedication.DocumentInformation;
			_htmlWriter = new HtmlWriter();
		}

		public ChartDocument_Medication Medication { get; private set; }
		public ChartDocument_DocumentInformation DocumentInformation { get; private set; }

		public string GetAsHtml()
		{
			if (Medication == null)
			{
				return String.Empty;
			}

			StringBuilder sb = new StringBuilder();
			sb.Append(StartOfTable);
			sb.Append(Source());
			sb.Append(SourceDate());
			sb.Append(Description());
			// The SIG row is added only when the medication has sig text, so leaving it out shifts
			// the colors of every later row.
			if (!String.IsNullOrEmpty(Medication.Sig))
			{
				sb.Append(Sig());
			}
			sb.Append(StartDate());
			sb.Append(EndDate());
			sb.Append(Status());

			// Looks up the code under the NDC code system OID; a match adds an "NDC Code" row and
			// an "NDC Drug Name" row.
			CodedValue ndcCodedValue = Medication.CodedValue("2.16.840.1.113883.6.69");
			if (ndcCodedValue != null)
			{
				sb.Append(Code(ndcCodedValue, "NDC"));
				sb.Append(DrugName(ndcCodedValue, "NDC"));
			}

			CodedValue rxNormCodedValue = Medication.CodedValue("2.16.840.1.113883.6.88");
			if (rxNormCodedValue != null)
			{
				sb.Append(Code(rxNormCodedValue, "RxNorm"));
				sb.Append(DrugName(rxNormCodedValue, "RxNorm"));
			}
			
			// Only when neither NDC nor RxNorm matched does this branch add an unprefixed Code
			// row, a Code System row and a Drug Name row.
			if (ndcCodedValue == null && rxNormCodedValue == null)
			{
				//	One of the unsupported codes is good enough to use.
				var unsupportedCode = Medication.GetUnsupportedCodeIfNoSupportedCodesFound();

				sb.Append(Code(unsupportedCode, null));
				sb.Append(CodeSystem(unsupportedCode.CodeSystemName));
				sb.Append(DrugName(unsupportedCode, null));
			}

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

		/// <summary>
		/// Currently not used.
		/// </summary>
		private string Provider()
		{
			return FormatHtmlTableRow("Provider", "Unknown");
		}

		/// <summary>
		/// Prefixes the title with the system name and a space when one is given: "RxNorm" gives
		/// "RxNorm Code", while null or empty gives "Code". title.Any() tests whether the string
		/// has any character.
		/// </summary>
		private string Code(CodedValue codedValue, string codeSystemName)
		{
			string title = codeSystemName ?? "";
			if (title.Any()) { title += " "; }
			title += "Code";
			return FormatHtmlTableRow(title, codedValue.Code);
		}

		private string CodeSystem(string codeSystemName)
		{
			return FormatHtmlTableRow("Code System", codeSystemName);
		}

		private string DrugName(CodedValue codedValue, string codeSystemName)
		{
			string title = codeSystemName ?? "";
			if (title.Any()) { title += " "; }
			title += "Drug Name";
			return FormatHtmlTableRow(title, codedValue.DisplayableText());
		}

		private string Description()
		{
			string data = Medication.Description;
			return FormatHtmlTableRow("Description", data);
		}

		private string Sig()
		{
			return FormatHtmlTableRow("SIG", Medication.Sig);
		}

		private string StartDate()
		{
			string data = "";
			if (Medication.StartDate != null)
			{
				// Start and end dates show the short date plus short time in the current culture.
				data = Medication.StartDate.Value.ToShortDateString() + " " + Medication.StartDate.Value.ToShortTimeString();
			}
			return FormatHtmlTableRow("Start Date", data);
		}

		private string EndDate()
		{
			string data = "";
			if (Medication.EndDate != null)
			{
				data = Medication.EndDate.Value.ToShortDateString() + " " + Medication.EndDate.Value.ToShortTimeString();
			}
			return FormatHtmlTableRow("End Date", data);
		}

		private string Status()
		{
			string data = "";
			if (Medication.CodedStatus != null)
			{
				data = Medication.CodedStatus.DisplayName;
			}
			return FormatHtmlTableRow("Status", data);
		}

		#region Helpers

		/// <summary>
		/// Only rows with non-null data call RowColor, so only those rows advance the stripe.
		/// </summary>
		private string FormatHtmlTableRow(string title, string data)
		{
			string htmlRow;

            if (data != null)
			{
				htmlRow = String.Format("<tr class='small' bgcolor='{0}' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>{1}</td>", RowColor(), title);
				htmlRow += "<td>" + _htmlWriter.HTMLEncode(data) + "</td>";
			}
			else
			{
				htmlRow = "<td>&nbsp;</td>";
			}

			return htmlRow;
		}

		private string RowColor()
		{
			_oddRow = !_oddRow;
			if (_oddRow == false)
			{
				return "whitesmoke";
			}
			return "white";
		}

		#endregion
	}
}
