using System;
using FrameworkBO.Util.ChartDocParsing;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument
{
	/// <summary>
	/// An imported problem with its source document, summarised and ordered like the imported
	/// allergies: by summary text, then by start date.
	/// </summary>
	public class ChartDocumentHistoryProblemCommon : IPrmComparable
	{
		public ChartDocument_Problem Problem { get; protected set; }
		public ChartDocument_DocumentInformation DocumentInformation { get; protected set; }
		public Guid MyUid { get; set; }

		/// <summary>
		/// Description (or the problem's name), then the start date in brackets; null when empty.
		/// </summary>
		public string GetAsTextString()
		{
			if (Problem == null)
			{
				return null;
			}

			string text = !string.IsNullOrEmpty(Problem.Description) ? Problem.Description
				: Problem.Problem != null ? Problem.Problem.DisplayName : null;
			if (string.IsNullOrWhiteSpace(text))
			{
				return null;
			}

			return Problem.StartDate != null ? text.TrimEnd() + "  [" + Problem.StartDate.Value.ToShortDateString() + "]" : text.TrimEnd();
		}

		public int CompareByName(IPrmComparable rightSide)
		{
			if (rightSide == null)
			{
				return 1;
			}
			int num = string.Compare(GetAsTextString(), rightSide.GetAsTextString(), true);
			return num != 0 ? num : CompareStartDate(rightSide, false);
		}

		/// <summary>
		/// Later start dates first, a missing date before a present one; ties by summary text.
		/// </summary>
		public int CompareByDate(IPrmComparable rightSide)
		{
			if (rightSide == null)
			{
				return 1;
			}
			int num = CompareStartDate(rightSide, true);
			return num != 0 ? num : string.Compare(GetAsTextString(), rightSide.GetAsTextString(), true);
		}

		private int CompareStartDate(IPrmComparable rightSide, bool descending)
		{
			DateTime? left = Problem == null ? null : Problem.StartDate;
			ChartDocumentHistoryProblemCommon other = rightSide as ChartDocumentHistoryProblemCommon;
			DateTime? right = other == null || other.Problem == null ? null : other.Problem.StartDate;
			if (left == null || right == null)
			{
				return left == null ? (right == null ? 0 : -1) : 1;
			}
			return descending ? DateTime.Compare(right.Value, left.Value) : DateTime.Compare(left.Value, right.Value);
		}
	}
}
