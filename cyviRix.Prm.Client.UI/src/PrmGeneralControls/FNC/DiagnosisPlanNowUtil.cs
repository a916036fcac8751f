using System;
using System.Data;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Plan-now helpers of the follow-up slider.
    /// </summary>
    public class DiagnosisPlanNowUtil : IDiagnosisPlanNowUtil
    {
        /// <summary>
        /// True when the current plans already hold the follow-up plan's template for a diagnosis
        /// with the same codes.
        /// </summary>
        public bool CurrentPlanIsFollowupPlan(IEntityObjectList<VisitDiagnosis> currentDiagnosisList,
            IEntityObjectList<VisitPlanDiagnosis> currentPlanList, VisitPlanDiagnosis followupPlan)
        {
            VisitDiagnosis followupDx = followupPlan?.VisitDiagnosis;
            if (followupDx == null || currentDiagnosisList == null || currentPlanList == null) return false;

            foreach (VisitPlanDiagnosis plan in currentPlanList)
            {
                if (plan.IsDelete || plan.DpnGroupUid != followupPlan.DpnGroupUid) continue;
                VisitDiagnosis dx = currentDiagnosisList.FirstOrDefault(d => d.VisitDiagnosisUid == plan.VisitDiagnosisUid);
                if (dx != null && dx.Code10 == followupDx.Code10 && dx.Code9 == followupDx.Code9) return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the visit comment column propName, as the note holds it now, to the stored
        /// comment row; a removal that leaves no text clears the column.
        /// </summary>
        public void SaveCommentToDatabase(string propName, string previewText, IVisitNote visitNote, bool remove, bool setExcludeValue = false)
        {
            VisitComment noteComment = FNCDefinition.GetLastVisitComment(visitNote.Visit);
            if (noteComment == null || noteComment.Row.RowState == DataRowState.Added) return;

            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                VisitComment stored = new VisitCommentFactory(context).FindObject(noteComment.VisitCommentUid);
                if (stored == null) return;
                object value = remove && string.IsNullOrWhiteSpace(previewText) ? null : noteComment.GetProperty(propName);
                stored.SetProperty(propName, value);
                if (context.HasChanges) context.SaveChanges();
            }
        }
    }
}
