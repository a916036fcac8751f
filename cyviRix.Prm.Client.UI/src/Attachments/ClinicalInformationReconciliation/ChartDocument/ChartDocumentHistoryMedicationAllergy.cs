/*
 * Wraps a parsed chart-document medication allergy together with information about the document it
 * came from, so the reconciliation UI can list, sort and display it. GetAsTextString builds a
 * one-line summary that both comparison methods reuse. CompareByName sorts by that text and then
 * by onset date, while CompareByDate sorts by onset date and then by text. ViewHtml hands the item
 * to ChartDocumentHistoryMedicationAllergyHtml, which reads the same two objects and renders them
 * as a two-column HTML table with alternating row colors.
 */
using System;
using System.Collections.Generic;
using FrameworkBO.Util.ChartDocParsing;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using System.Text;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument
{
	public class ChartDocumentHistoryMedicationAllergy : IPrmComparable
	{
		/// <summary>
		/// Each instance starts with its own new Guid in MyUid. The import question id is derived
		/// once here from the allergy, and MedicationAllergy has a private setter, so the two stay
		/// paired for the object's lifetime.
		/// </summary>
		public ChartDocumentHistoryMedicationAllergy(ChartDocument_MedicationAllergy medicationAllergy, ChartDocument_DocumentInformation documentInformation)
		{
			MedicationAllergy = medicationAllergy;
			DocumentInformation = documentInformation;
			MyUid = Guid.NewGuid();

			MapImportQuestionId = MedicationAllergyMappedImportQuestions.CreateMapImportQuestionId(MedicationAllergy);
		}

		public string MapImportQuestionId { get; private set; }

		public ChartDocument_MedicationAllergy MedicationAllergy { get; private set; }
        public ChartDocument_DocumentInformation DocumentInformation { get; private set; }
		
		#region IColorSubsection Members

		public Guid MyUid { get; set; }

		#endregion

		#region IPrmComparable Members

		/// <summary>
		/// The summary starts with the description if present, else the allergen display name, else
		/// it returns an empty string at once, which skips Normalize and so yields "" rather than
		/// null. Reactions follow, then the onset date in brackets. A null allergy leaves the
		/// builder empty, and Normalize turns that into null.
		/// </summary>
		public string GetAsTextString()
		{
			StringBuilder s = new StringBuilder();
			if (MedicationAllergy != null)
			{
				if (!string.IsNullOrEmpty(MedicationAllergy.Description))
				{
					s.Append(MedicationAllergy.Description).Append(" ");
				}
				else if (MedicationAllergy.Allergen != null && !string.IsNullOrEmpty(MedicationAllergy.Allergen.DisplayName))
				{
					s.Append(MedicationAllergy.Allergen.DisplayName).Append(" ");
				}
				else
				{
					return "";
				}

				// length marks the end of the name, so the 30-character budget counts reaction
				// text only. The check runs before each append, so the last reaction can
				// overshoot. With "Penicillin " (11 characters), reactions are added while the
				// text is at most 41 characters long; at the next reaction after that, "..." is
				// added and the loop stops. "..." appears only when a further reaction is left
				// over.
				int length = s.Length;
				foreach (CodedValue codedValue in MedicationAllergy.CodedReactionList)
				{
					if (s.Length > length + 30)
					{
						s.Append("...");
						break;
					}
					string text = codedValue.DisplayableText();
					if (!string.IsNullOrEmpty(text))
					{
						s.Append(text).Append(" ");
					}
				}

				// The date uses the current culture's short date format, and the leading space
				// follows the trailing space of the last reaction.
				if (MedicationAllergy.OnsetDate != null)
				{
					s.Append(" [" + MedicationAllergy.OnsetDate.Value.ToShortDateString() + "]");
				}
			}

			// Normalize strips the trailing space left by the appends.
			return Normalize(s.ToString());
		}

		/// <summary>
		/// Orders by summary text ignoring case, then by onset date ascending, with a missing date
		/// placed before any present one. rightSide must be a
		/// ChartDocumentHistoryMedicationAllergy, because the casts throw InvalidCastException for
		/// any other IPrmComparable.
		/// </summary>
		public int CompareByName(IPrmComparable rightSide)
		{
			if (rightSide == null)
			{
				return 1;
			}
			int num = string.Compare(GetAsTextString(), ((ChartDocumentHistoryMedicationAllergy)rightSide).GetAsTextString(), true);
			if (num != 0)
			{
				return num;
			}

			DateTime? onsetDate = MedicationAllergy.OnsetDate;
			DateTime? onsetDate2 = ((ChartDocumentHistoryMedicationAllergy)rightSide).MedicationAllergy.OnsetDate;
			// True when both dates are missing, or both are present and equal; either way the
			// items tie.
			if (onsetDate == null == (onsetDate2 == null)
				&& (onsetDate == null || onsetDate.GetValueOrDefault() == onsetDate2.GetValueOrDefault())
				)
			{
				return 0;
			}
			if (onsetDate == null)
			{
				return -1;
			}
			if (onsetDate2 == null)
			{
				return 1;
			}
			return DateTime.Compare(Convert.ToDateTime(onsetDate), Convert.ToDateTime(onsetDate2));
		}

		/// <summary>
		/// Orders by onset date descending: the other item's date is compared to this one's, so a
		/// later onset sorts first. When only one date is missing, the undated item comes first
		/// (-1). Ties, including both undated, fall back to the case-insensitive summary text. For
		/// example, if this onset is later than the other's, Compare(other, this) is negative and
		/// this item sorts first.
		/// </summary>
		public int CompareByDate(IPrmComparable rightSide)
		{
			if (rightSide == null)
			{
				return 1;
			}
			DateTime? onsetDate = MedicationAllergy.OnsetDate;
			DateTime? onsetDate2 = ((ChartDocumentHistoryMedicationAllergy)rightSide).MedicationAllergy.OnsetDate;
			int num = 0;
			if (onsetDate != null && onsetDate2 != null)
			{
				num = DateTime.Compare(Convert.ToDateTime(onsetDate2), Convert.ToDateTime(onsetDate));
			}
			else
			{
				if (onsetDate == null && onsetDate2 == null)
				{
					num = 0;
				}
				if (onsetDate == null && onsetDate2 != null)
				{
					num = -1;
				}
				if (onsetDate != null && onsetDate2 == null)
				{
					num = 1;
				}
			}
			if (num == 0)
			{
				return string.Compare(GetAsTextString(), ((ChartDocumentHistoryMedicationAllergy)rightSide).GetAsTextString(), true);
			}
			return num;
		}

		#endregion

		/// <summary>
		/// A new renderer is built per call, so row striping starts over with white each time.
		/// </summary>
		public static string ViewHtml(ChartDocumentHistoryMedicationAllergy medicationAllergy, ObjectContext objectContext)
		{
			ChartDocumentHistoryMedicationAllergyHtml chartDocumentHistoryMedicationAllergyHtml = new ChartDocumentHistoryMedicationAllergyHtml(medicationAllergy);

			return chartDocumentHistoryMedicationAllergyHtml.GetAsHtml();
		}

		/// <summary>
		/// Returns null for null, empty or whitespace-only text, otherwise the text with trailing
		/// whitespace removed; leading whitespace is kept.
		/// </summary>
		static string Normalize(string s)
		{
			if (s == null)
			{
				return null;
			}
			return s.TrimEnd() == String.Empty ? null : s.TrimEnd();
		}
	}

	/// <summary>
	/// Renders one allergy as table rows in a fixed order. Each rendered row toggles _oddRow, so
	/// the striping follows that order.
	/// </summary>
	class ChartDocumentHistoryMedicationAllergyHtml
	{

		private const string StartOfTable = "<table width='100%'>";
		private const string EndOfTable = "</table>";

		private readonly cyviRix.Prm.Client.UI.Report.HtmlWriter _htmlWriter;
		/// <summary>
		/// Starts false, so the first rendered row is white and the next whitesmoke.
		/// </summary>
		private bool _oddRow;

		public ChartDocumentHistoryMedicationAllergyHtml(ChartDocumentHistoryMedicationAllergy chartDocumentHistoryMedicationAllergy)
		{
			MedicationAllergy = chartDocumentHistoryMedicationAllergy.MedicationAllergy;
			DocumentInformation = chartDocumentHistoryMedicationAllergy.DocumentInformation;
			_htmlWriter = new cyviRix.Prm.Client.UI.Report.HtmlWriter();
		}

		public ChartDocument_MedicationAllergy MedicationAllergy { get; private set; }
		public ChartDocument_DocumentInformation DocumentInformation { get; private set; }

		public string GetAsHtml()
		{
			// A null allergy yields an empty string, not an empty table.
			if (MedicationAllergy == null)
			{
				return String.Empty;
			}

			StringBuilder sb = new StringBuilder();
			sb.Append(StartOfTable);
			sb.Append(Source());
			sb.Append(SourceDate());
			sb.Append(Description());
			sb.Append(Code());
			sb.Append(CodingSystemName());
			sb.Append(OnsetDate());
			sb.Append(ResolvedDate());

			// Each reaction becomes its own Reaction row after the fixed rows.
			foreach (CodedValue codedValue in MedicationAllergy.CodedReactionList)
			{
				string reaction = CodedReaction(codedValue);
				if (!String.IsNullOrEmpty(reaction))
				{
					sb.Append(reaction);
				}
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

		private string Description()
		{
			string data = "";
			if (MedicationAllergy.Description != null)
			{
				data = MedicationAllergy.Description;
			}
			return FormatHtmlTableRow("Description", data);
		}

		/// <summary>
		/// Builds text such as "Rash (Code: R1 Sys)" from display text "Rash", code "R1" and system
		/// name "Sys". A code system name takes precedence over the identifier, which CcdCodes
		/// turns into a name. Without a code, " (Code: unknown)" is appended instead.
		/// </summary>
		private string CodedReaction(CodedValue cv)
		{
			string reaction = cv.DisplayableText();
			if (!String.IsNullOrEmpty(cv.Code))
			{
				reaction += " (Code: ";
				reaction += cv.Code;
				if (!String.IsNullOrEmpty(cv.CodeSystemName))
				{
					reaction += " " + cv.CodeSystemName;
				}
				else if (!String.IsNullOrEmpty(cv.CodeSystemIdentifier))
				{
					reaction += " " + CcdCodes.GetCodingSystemName(cv.CodeSystemIdentifier);
				}
				reaction += ")";
			}
			else
			{
				reaction += " (Code: unknown)";
			}

			if (String.IsNullOrEmpty(reaction))
			{
				return "";
			}
			return FormatHtmlTableRow("Reaction", reaction);
		}

		private string OnsetDate()
		{
			string data = "";
			if (MedicationAllergy.OnsetDate != null)
			{
				data = MedicationAllergy.OnsetDate.Value.ToShortDateString();
			}
			return FormatHtmlTableRow("Onset Date", data);
		}

		private string ResolvedDate()
		{
			string data = "";
			if (MedicationAllergy.ResolvedDate != null)
			{
				data = MedicationAllergy.ResolvedDate.ToShortDateString();
			}
			return FormatHtmlTableRow("Resolved Date", data);
		}

		private string Code()
		{
			string data = "";
			if (MedicationAllergy.Allergen != null)
			{
				data = MedicationAllergy.Allergen.Code;
			}
			return FormatHtmlTableRow("Code", data);
		}

		private string CodingSystemName()
		{
			string data = "";
			if (MedicationAllergy.Allergen != null)
			{
				data = MedicationAllergy.Allergen.CodeSystemName;
			}
			return FormatHtmlTableRow("Coding System Name", data);
		}

		private string AllergenName()
		{
			string data = "";
			if (MedicationAllergy.Allergen != null)
			{
				data = MedicationAllergy.Allergen.DisplayName;
			}
			return FormatHtmlTableRow("Allergen Name", data);
		}

		#region Helpers

		/// <summary>
		/// The data is HTML-encoded through HtmlWriter, and the row carries mouseover and mouseout
		/// handlers calling hiliteRow and setTrBgColor. RowColor is called only when data is
		/// non-null, so only those rows advance the striping.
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

		/// <summary>
		/// Flips _oddRow and then picks the color, so successive calls return white, whitesmoke,
		/// white and so on.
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

		#endregion
	}
}
