using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The visit note's Case tab: the case type modules of the visit's patient case.
    /// </summary>
    public class ControlCaseMgmt : PrmDOUserControl, IFNCControl
    {
        private readonly ControlCaseModuleMgr controlCaseModuleMgr;

        public ControlCaseMgmt()
        {
            this.controlCaseModuleMgr = new ControlCaseModuleMgr();
            this.SuspendLayout();
            this.controlCaseModuleMgr.Dock = DockStyle.Fill;
            this.controlCaseModuleMgr.Name = "controlCaseModuleMgr";
            this.Controls.Add(this.controlCaseModuleMgr);
            this.Name = "ControlCaseMgmt";
            this.Size = new System.Drawing.Size(784, 540);
            this.ResumeLayout(false);
        }

        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            // Init loads the patient case into the visit's context before the modules are built.
            this.controlCaseModuleMgr.Init(visitNote);
            // Binds the module manager (a child) to the visit as well.
            InitDOControl(new PrmDataObject(visitNote.Visit));
        }

        public void Reload()
        {
            LoadData();
        }

        public Control InitalFocusControl
        {
            get { return this.controlCaseModuleMgr; }
        }

        string IFNCControl.Name
        {
            get { return Name; }
        }
    }
}
