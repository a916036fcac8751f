/*
 * Checks a follow-up plan entry against the current diagnosis and plan lists, and stores comment
 * text for a named property on a visit note.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.Interfaces
{
	public interface IDiagnosisPlanNowUtil
	{
		bool CurrentPlanIsFollowupPlan(
			IEntityObjectList<VisitDiagnosis> currentDiagnosisList,
			IEntityObjectList<VisitPlanDiagnosis> currentPlanList,
			VisitPlanDiagnosis followupPlan);
        /// <summary>
        /// remove and setExcludeValue adjust the write, and setExcludeValue is false when omitted.
        /// </summary>
        void SaveCommentToDatabase(string propName, string previewText, IVisitNote visitNote, bool remove, bool setExcludeValue = false);
	}
}
