/*
 * A run-time user-defined field that wraps a drug-find group control filling its whole area. Init
 * connects the group to a visit note and procedure, or disables it when either is missing. When
 * the group reports a selection, the drug description becomes this field's Answer and
 * SelectionChanged is raised to the parent. SaveUserDefinedData rebuilds the XML with type FIND
 * DRUG, Name and Answer. The data-string methods pass straight through to the base class.
 */
using System;
using System.Runtime.InteropServices;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit; 
using cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls;

using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    /// <summary>
    /// This user defined record field control allows the user to specify a prescription drug select control.  
    /// </summary>
    public class UserDefinedFindDrugControlRunTime : UserDefinedCustomControl 
    {        
        private System.ComponentModel.IContainer components;
        ControlDrugFindGroup controlDrugFindGroup1;

        public UserDefinedFindDrugControlRunTime()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public void Init(IVisitNote visitNote, System.Guid visitProcedureUid)
        {
            // Both values are needed. A null note or Guid.Empty leaves the group disabled instead
            // of half set up.
            if (visitNote != null && visitProcedureUid != System.Guid.Empty)
            {
                this.controlDrugFindGroup1.Init(visitNote, visitProcedureUid);
            }
            else
            {
                controlDrugFindGroup1.Enabled = false;
            }
        }
        
        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            return base.SaveDataString(bBypassRequiredCheck, out strData);
        }

        public override string SaveUserDefinedData()
        {
            // The document is reset and a new skeleton created before the three elements are
            // written, so the output is built only from what is set here.
            ResetXmlDoc();

            CreateControlDefSkeleton(false);
            SetElementValueForSingleControl("ControlType", "FIND DRUG");
            SetElementValueForSingleControl("Name", this.Name);
            // Answer holds the description of the last selected drug, set by the selection handler
            // below.
            SetElementValueForSingleControl("Answer", this.Answer);

            string answer = base.GetInnerXml();
            return answer;
        }

        private void controlDrugFindGroup1_SelectionChanged(object sender, SelectedDrugChangeEventArgs e)
        {
            // Answer is updated before the event is raised, so listeners that read Answer see the
            // new description.
            this.Answer = e.DrugItem.Description;
            // The group's SelectedDrugChangeEventArgs is passed on as is, so a parent handler can
            // cast it back to reach the drug item.
            OnChanged(e); 
        }

        /// <summary>
        /// A pass-through to the group's mode; this class keeps no copy of it.
        /// </summary>
        public DrugFindGroupMode DrugGroupMode
        {
            get
            {
                return controlDrugFindGroup1.DrugFindGroupMode; 
            }
            set
            {
                controlDrugFindGroup1.DrugFindGroupMode = value; 
            }
        }

        // Create an event to let the parent know when the selection changes 
        public event System.EventHandler SelectionChanged;

        protected virtual void OnChanged(EventArgs e)
        {
            // With no subscribers the event is simply not raised.
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlDrugFindGroup1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlDrugFindGroup();
            this.SuspendLayout();
            // 
            // controlDrugFindGroup1
            // 
            this.controlDrugFindGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlDrugFindGroup1.Location = new System.Drawing.Point(0, 0);
            this.controlDrugFindGroup1.Name = "controlDrugFindGroup1";
            this.controlDrugFindGroup1.Size = new System.Drawing.Size(213, 91);
            this.controlDrugFindGroup1.TabIndex = 0;
            this.controlDrugFindGroup1.SelectionChanged += new System.EventHandler<cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.SelectedDrugChangeEventArgs>(this.controlDrugFindGroup1_SelectionChanged);
            // 
            // UserDefinedFindDrugControlRunTime
            // 
            this.Controls.Add(this.controlDrugFindGroup1);
            this.Name = "UserDefinedFindDrugControlRunTime";
            this.Size = new System.Drawing.Size(213, 91);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
