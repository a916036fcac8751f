/*
 * Wraps a patient problem/diagnosis history row so it can be listed and sorted next to problems
 * imported from a received document. An instance either wraps an existing row from the
 * constructor, or starts empty and gets a new row from CreateProblem. Its text and date
 * comparisons use the same summary format and date ordering as the imported problems, so both
 * sides line up. The disease tracker supplies diseases for problems with no ICD code; DeleteObject
 * removes only rows this import created.
 */
using System;
using FrameworkBO.Util.ChartDocParsing;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmProblem
{
	/// <summary>
	/// A problem in the patient's record (a current problem/diagnosis history row), or one created
	/// from a received document's problem.
	/// </summary>
	public class PrmHistoryProblem : IPrmComparable, IDeletable
	{
		/// <summary>
		/// Diseases this tracker creates for uncoded problems are later deleted by its cleanup if
		/// no problem row ends up using them.
		/// </summary>
		private readonly DiseaseTracker diseaseTracker;
		private readonly PatientProblemDiagnosisUtility ppdu;

		public PrmHistoryProblem(DiseaseTracker diseaseTracker, PatientProblemDiagnosisUtility ppdu)
		{
			this.diseaseTracker = diseaseTracker;
			this.ppdu = ppdu;
		}

		public PrmHistoryProblem(DiseaseTracker diseaseTracker, PatientProblemDiagnosisUtility ppdu, PatientProblemDiagnosisHistory problem)
			: this(diseaseTracker, ppdu)
		{
			Problem = problem;
			// With a null row MyUid stays Guid.Empty.
			if (problem != null) MyUid = problem.PatientProblemDiagnosisHistoryUid;
		}

		public PatientProblemDiagnosisHistory Problem { get; private set; }
		public Guid MyUid { get; set; }

		/// <summary>
		/// Adds the received problem to the patient's problems: by its ICD-9 or ICD-10 code when it
		/// has one, else as a disease of its description; dated by the document's start and end.
		/// </summary>
		public void CreateProblem(ChartDocumentHistoryProblem chartDoc, Guid patientUid, ObjectContext context)
		{
			ChartDocument_Problem received = chartDoc.Problem;
			CodedValue code = received.Problem;
			// The code system OID picks the path: an OID in the ICD-9 list fills the first code
			// argument, one in the ICD-10 list (e.g. 2.16.840.1.113883.6.90) fills the second, and
			// anything else, including SNOMED CT or no code at all, becomes a disease named by the
			// description.
			if (code != null && Array.IndexOf(CcdCodes.Icd9CodeSystem, code.CodeSystemIdentifier) >= 0)
			{
				Problem = this.ppdu.AddProblemDiagnosis(code.Code, null, received.Description);
			}
			else if (code != null && Array.IndexOf(CcdCodes.Icd10CodeSystem, code.CodeSystemIdentifier) >= 0)
			{
				Problem = this.ppdu.AddProblemDiagnosis(null, code.Code, received.Description);
			}
			else
			{
				Problem = this.ppdu.AddProblemDiagnosis(this.diseaseTracker.FindOrCreate(context, received.Description).DiseaseUid);
			}

			if (Problem == null)
			{
				// A null row from the utility aborts the import with the document item's uid, so
				// the failing problem can be identified.
				throw new ReconcileException(chartDoc.MyUid, received.Description + " Unable to import the problem.");
			}

			Problem.PatientUid = patientUid;
			// Missing document dates leave the new row's dates at their defaults.
			if (received.StartDate.HasValue) Problem.ActiveDate = (NeoDate)received.StartDate.Value;
			if (received.EndDate.HasValue) Problem.InactiveDate = (NeoDate)received.EndDate.Value;
			// From here MyUid identifies the new record instead of the document item.
			MyUid = Problem.PatientProblemDiagnosisHistoryUid;
		}

		public string GetAsTextString()
		{
			if (Problem == null) return null;
			// Name, two spaces and the bracketed short date match the imported summary format, so
			// the same problem and date compare as equal, ignoring case.
			return Problem.ActiveDate.HasValue ? Problem.Name + "  [" + Problem.ActiveDate.DateTime.ToShortDateString() + "]" : Problem.Name;
		}

		public int CompareByName(IPrmComparable rightSide)
		{
			if (rightSide == null) return 1;
			int compare = string.Compare(GetAsTextString(), rightSide.GetAsTextString(), true);
			return compare != 0 ? compare : CompareActiveDate(rightSide, false);
		}

		public int CompareByDate(IPrmComparable rightSide)
		{
			if (rightSide == null) return 1;
			int compare = CompareActiveDate(rightSide, true);
			return compare != 0 ? compare : string.Compare(GetAsTextString(), rightSide.GetAsTextString(), true);
		}

		private int CompareActiveDate(IPrmComparable rightSide, bool descending)
		{
			PrmHistoryProblem other = rightSide as PrmHistoryProblem;
			bool left = Problem != null && Problem.ActiveDate.HasValue;
			bool right = other != null && other.Problem != null && other.Problem.ActiveDate.HasValue;
			// Missing dates are not reversed by descending: both missing gives 0, only this side
			// missing gives -1, so an undated problem sorts before a dated one in both orders.
			if (!left || !right) return left == right ? 0 : (left ? 1 : -1);
			int compare = DateTime.Compare(Problem.ActiveDate.DateTime, other.Problem.ActiveDate.DateTime);
			// Negating the result puts later dates first, e.g. 2021 before 2019.
			return descending ? -compare : compare;
		}

		/// <summary>Deletes a problem this import created; existing records are left alone.</summary>
		public void DeleteObject(ObjectContext context)
		{
			// Only rows created in this context and not yet deleted are removed, so records loaded
			// from the patient's history are kept and repeated calls do nothing.
			if (Problem == null || !Problem.IsCreated || Problem.IsDeleted) return;
			Problem.Delete();
		}
	}
}
