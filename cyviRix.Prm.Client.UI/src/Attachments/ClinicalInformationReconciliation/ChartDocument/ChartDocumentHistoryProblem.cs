/*
 * Wraps a parsed chart-document problem with its source document information for the
 * reconciliation UI, taking its members from ChartDocumentHistoryProblemCommon, and renders it
 * through ChartDocumentHistoryProblemHtml.
 */
using System;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument
{
	public class ChartDocumentHistoryProblem :ChartDocumentHistoryProblemCommon
	{
		public ChartDocumentHistoryProblem(ChartDocument_Problem problem, ChartDocument_DocumentInformation documentInformation)
		{
			Problem = problem;
			DocumentInformation = documentInformation;
			MyUid = Guid.NewGuid();
		}

		/// <summary>
		/// A new renderer per call restarts the row striping.
		/// </summary>
		public static string ViewHtml(ChartDocumentHistoryProblem problem, ObjectContext objectContext)
		{
			ChartDocumentHistoryProblemHtml chartDocumentHistoryProblemHtml = new ChartDocumentHistoryProblemHtml(problem);

			return chartDocumentHistoryProblemHtml.GetAsHtml();
		}
	}
}
