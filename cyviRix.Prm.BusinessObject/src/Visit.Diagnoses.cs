using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A diagnosis added to or removed from the visit's note, with the patient's problem/diagnosis
	/// history entry of the visit (as the note's Dx list changes a code).
	/// </summary>
	public partial class Visit
	{
		/// <summary>
		/// The visit's diagnosis of the codes when checkExists finds one (added false); else a new
		/// one from dx, first in the list or (add2Bottom) last, with its history entry (the problem it is
		/// linked to, unless auto-linking found one), queued on the visit's background save when it has
		/// one. The user is named on the rows.
		/// </summary>
		public VisitDiagnosis AddDiagnosis(DxDto dx, bool add2Bottom, bool checkExists, CurrentUserDto user, out bool added)
		{
			added = false;
			VisitDiagnosis visitDiagnosis = checkExists ? FindVisitDiagnosis(dx.Code9, dx.Code10) : null;
			if (visitDiagnosis != null)
				return visitDiagnosis;

			List<VisitDiagnosis> current = VisitDiagnosisVisit.Cast<VisitDiagnosis>().Where(d => !d.IsDeleted).ToList();
			visitDiagnosis = VisitItemCreate<VisitDiagnosis>(user?.Login, user?.UserUid ?? Guid.Empty);
			visitDiagnosis.Code9 = dx.Code9;
			visitDiagnosis.Code10 = dx.Code10;
			visitDiagnosis.CodeDescription = dx.CodeDescription;
			visitDiagnosis.DSMAxis = dx.DSMAxis;
			visitDiagnosis.LifeLong = dx.LifeLong ?? false;
			visitDiagnosis.SortToBottom = dx.Sort2Bottom ?? false;
			visitDiagnosis.FollowupFlagNull = dx.FollowUpFlagNull;
			visitDiagnosis.Notes = dx.Notes;
			visitDiagnosis.DiagnosisPanelUid = dx.PanelUid;
			visitDiagnosis.LexicalCodeNull = dx.LexicalCodeNull;
			visitDiagnosis.ParentLexicalCodeNull = dx.ParentLexicalCodeNull;
			visitDiagnosis.LexicalDescription = dx.PrimaryLexicalDescription;
			visitDiagnosis.SnomedCTConceptIdNull = dx.SnomedCTConceptIdNull;
			visitDiagnosis.HccModelCatNull = dx.HccModelCatNull;
			if (dx.SetHcc)
				visitDiagnosis.HccCommunityFactorsNull = dx.HccCommunityFactorsNull;
			if (add2Bottom)
			{
				visitDiagnosis.DisplayOrder = current.Count == 0 ? 1 : current.Max(d => d.DisplayOrder) + 1;
			}
			else
			{
				foreach (VisitDiagnosis other in current)
					other.DisplayOrder++;
				visitDiagnosis.DisplayOrder = 1;
			}

			ProblemDiagnosisUtility problems = new ProblemDiagnosisUtility(this, user);
			PatientProblemDiagnosisHistory history = problems.AddProblemDiagnosis(visitDiagnosis, true);
			if (history != null && Provider != null && Provider.AutoLinkingDiagnosisProblem)
				problems.AddFindProblemDiagnosisForVisitDiagnosis(visitDiagnosis, history);
			if (history != null && visitDiagnosis.PatientProblemDiagnosisHistoryUid == Guid.Empty)
			{
				visitDiagnosis.PatientProblemDiagnosisHistoryUid = history.PatientProblemDiagnosisHistoryUid;
				visitDiagnosis.ProblemGroupingUid = history.GroupingUid;
			}
			VisitComplexity.ComplexityChanged(this, new ListHistoryGroupFactory(Context).FindObject(SystemGuid.HistoryGroupProblemDiagnosis), true);
			if (BackgroundSave != null)
			{
				BackgroundSave.Add(visitDiagnosis);
				BackgroundSave.Add(problems.SavedList.ToArray());
				BackgroundSave.Add(problems.DeleteEOs.ToArray());
			}
			added = true;
			return visitDiagnosis;
		}

		/// <summary>
		/// Takes the diagnosis off the visit (struck out on a completed one); its history entry of
		/// the visit goes with it (VisitDiagnosis.Delete). True when it was deleted.
		/// </summary>
		public bool RemoveDiagnosis(VisitDiagnosis visitDiagnosis, CurrentUserDto user)
		{
			return VisitItemDelete(visitDiagnosis, user?.Login, user?.UserUid ?? Guid.Empty);
		}
	}
}
