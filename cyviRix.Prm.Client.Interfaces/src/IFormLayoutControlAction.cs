/*
 * Declares actions that layout-driven form controls can trigger. ExecuteActions receives an
 * ObjectContext, a source control, the form's control collection, lists of visit procedures and
 * diagnoses, and a callback that takes a control list and a bool flag. SetControlStatus takes the
 * same callback, and the remaining members query or reset individual controls.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IFormLayoutControlAction {
        /// <summary>
        /// The call is asynchronous, so callers must await the returned Task before relying on
        /// changes it made to the procedure and diagnosis lists.
        /// </summary>
        Task ExecuteActions(ObjectContext oc, Control sourceControl, Control.ControlCollection controls, System.Action<List<Control>, bool> ManageOnClickEvent, IEntityObjectList<VisitProcedure> vpList, IEntityObjectList<VisitDiagnosis> vdList);
        void ProcessBillTime(Dictionary<System.Guid, List<string>> actionMap, Control.ControlCollection cc);
        void RemoveAssociatedVisitProcedure(ObjectContext oc, System.Guid vpUid);
        void RemoveAssociatedVisitDiagnosis(ObjectContext oc, System.Guid vdUid);
        void SetControlStatus(Control control, bool status, System.Action<List<Control>, bool> ManageOnClickEvent);
        bool ControlIsCleared(Control ctrl);
        bool ControlIsMappedForDiagnosis(Control sourceControl);
        /// <summary>
        /// This overload also takes two code strings to check against the source control.
        /// </summary>
        bool ControlIsMappedForDiagnosis(Control sourceControl, string code9, string code10);
        bool ControlSupportsActions(Control ctrl);
        List<Control> ReflectDiagnosis_Procedures(System.Guid actionUid, Control.ControlCollection controls, List<System.Guid> vItemList);
        bool ControlNeedsReset(Control ctrl);
        List<Control> GetAllControlsOnForm(Control parentControl);
    }
}
