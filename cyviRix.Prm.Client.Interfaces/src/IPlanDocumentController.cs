/*
 * Controller contract for plan documents. It loads an educational report document model from a
 * file and runs edu form, outside report and structured refill plan actions. Each action reports
 * through an out ActionResult. It also exposes the parent form, follow-up panel visibility and a
 * local follow-up date.
 */
using cyviRix.Framework.Launcher;
using SystemBase;
using System;
using cyviRix.Prm.Client.Interfaces.Mobile;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPlanDocumentController
    {
        /// <summary>
        /// whereFileIsInDucDataFolder defaults to false when omitted.
        /// </summary>
        void LoadEducationalReportDocumentModel(string fileName, bool whereFileIsInDucDataFolder = false);
        void PerformPlanActionEduForm(Guid documentUid, EduFormVariation variation, bool noPrompts, out ActionResult result);
        void PerformPlanActionOutsideReport(PlanDocumentParms parms, bool forceDialog, bool noPrompts, out ActionResult result);
        void PerformPlanActionStructuredRefill(bool forceDialog, bool noPrompts, out ActionResult result);
        IPrmForm ParentForm { get; set; }
        bool FollowupPanelVisible { get; }
        DateTime LocalFollowUpDate { get; }
    }
}
