/*
 * Contract for the host that IFNC controls, sliders and helper utilities are initialized with. It
 * is an IWin32Window that exposes the visit note, tool strips, note tabs and several utilities. It
 * finds or creates sliders, finds and switches tabs, saves data and shows control warnings. It
 * mirrors the WinForms Invoke members for cross-thread calls and tracks background tasks
 * registered with a description.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCParent : IWin32Window
    {
        IVisitNote VisitNote { get; }
        ToolStripMenuItem SliderMenu { get; }
        List<System.Guid> PatientInstructionUserNotesUids { get; }
        List<System.Guid> VisitUserNotesUids { get; }
        IChartAccessUtilities RestrictedPatientChart { get; }
        bool EnforceVisitSecurity { get; }

        /// <summary>
        /// Takes the request carrying selected history medications, defined under the Mobile
        /// namespace.
        /// </summary>
        void CompleteRefillFromHxOnly(RefillFromHxOnlyRequest request);

        /// <summary>
        /// Generic lookup constrained to IFNCSliderBase types, with a flag that allows creating a
        /// slider by name.
        /// </summary>
        IPrmSlider GetFNCSlider<T>(string name, bool create)
            where T : IFNCSliderBase;

        /// <summary>
        /// Tabs are looked up by data tag string or by Type. HasTab checks by Type only.
        /// </summary>
        IFNCTabPage GetFNCTab(string dataTag);
        IFNCTabPage GetFNCTab(System.Type type);

        bool HasTab(System.Type type);

        void SwitchTab(IFNCTabPage newTabPage);

        /// <summary>
        /// The three parameters match the Clear, Title and Warning properties of
        /// ControlWarningEventArgs.
        /// </summary>
        void UpdateControlWarningMessage(bool bClear, string sTitle, string sWarnMsg);

        ToolStrip ToolStripFNC { get; }
        ToolStrip ToolStripGeneral { get; }

        /// <summary>
        /// Same bypass flag as the control and slider SaveData calls.
        /// </summary>
        bool SaveData(bool bBypassRequiredCheck);

        IProcessReimbursementRules ProcessReimbursementRules { get; }

        bool Modified { get; set; }

        NoteTabs NoteTabs { get; }
        IVisitProcedureUtil VisitProcedureUtil { get; }

        IAddInNoteProcessorManager AddInNoteProcessorManager { get; }
        IPrmForm ParentForm { get; }
        string InputDateField();
        INoteBusinessObject NoteBusinessObject { get; }
        /// <summary>
        /// These members share their names and signatures with System.Windows.Forms.Control, so a
        /// Control-derived implementer already provides them.
        /// </summary>
        bool InvokeRequired { get; }
        System.IAsyncResult BeginInvoke(System.Delegate method);
        System.IAsyncResult BeginInvoke(System.Delegate method, params object[] args);
        object Invoke(System.Delegate method);
        object Invoke(System.Delegate method, params object[] args);

        /// <summary>
        /// A task is registered with a description and removed by the same Task instance.
        /// IsTaskBusy returns a string rather than a bool.
        /// </summary>
        void AddTask(Task t, string taskDescription);
        void RemoveTask(Task t);
        string IsTaskBusy { get; }
    }
}
