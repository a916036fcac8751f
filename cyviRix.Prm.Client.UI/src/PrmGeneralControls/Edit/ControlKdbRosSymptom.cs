/*
 * Edits which ROS system a ROS symptom relation belongs to, on top of the shared ControlKdbBaseNew
 * editor. LoadData locks the system picker on an existing record when the user lacks the
 * EveryoneFilters permission, then shows the relation's current system. SaveData copies the picked
 * system back onto the relation before the base save runs. Whenever the pick changes, the relation
 * table is queried again, so a second relation of the same symptom to the same system is refused
 * and the picker is cleared.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits a ROS symptom of a system (RelRosSystemSymptom); the ROS counterpart of ControlKdbCCSymptom.
    /// </summary>
    public class ControlKdbRosSymptom : ControlKdbBaseNew
    {
        private FindTextControl findRosSystem;

        public ControlKdbRosSymptom()
        {
            InitializeComponent();
            // These are set after InitializeComponent; securityId is the key whose permission
            // LoadData checks.
            this.groupItemRelation = "RosSymptom";
            this.groupColumnName = "RosSystemUid";
            this.securityId = "rossystemsymptom";
        }

        protected override string BaseHideName
        {
            get { return "RosSymptom"; }
        }

        public override void LoadData()
        {
            base.LoadData();
            // Without the EveryoneFilters permission the system of an existing record is locked.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityId).EveryoneFilters && !ParentDOForm.IsNew)
            {
                this.findRosSystem.ReadOnly = true;
            }
            RelRosSystemSymptom rel = this.DataObject.GO as RelRosSystemSymptom;
            findRosSystem.LoadData(rel.RosSystemUid);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            RelRosSystemSymptom rel = (RelRosSystemSymptom)this.DataObject.GO;
            // Assigned before base.SaveData, so the relation already carries the chosen system
            // when the base save runs.
            rel.RosSystemUid = findRosSystem.SelectedGuid;
            return base.SaveData(bBypassRequiredCheck);
        }

        private void findRosSystem_SelectionChanged(object sender, EventArgs e)
        {
            RelRosSystemSymptom rel = this.DataObject.GO as RelRosSystemSymptom;
            var context = rel.Context;
            context.UnMarkAsLoaded(typeof(RelRosSystemSymptom));
            RelRosSystemSymptom symptom = new RelRosSystemSymptomFactory(context).FindFirst("RosSymptomUid={0} AND RosSystemUid={1}", rel.RosSymptomUid, this.findRosSystem.SelectedGuid);
            // A match with the same RelRosSystemSymptomUid is the record being edited, not a
            // duplicate; re-picking the system it already has finds itself and passes.
            if (symptom != null && symptom.RelRosSystemSymptomUid != rel.RelRosSystemSymptomUid)
            {
                MessageBox.Show(this, "This Symptom is already in the selected System", "Duplicate Symptom");
                this.findRosSystem.Clear();
                this.findRosSystem.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.findRosSystem = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findRosSystem)).BeginInit();
            this.SuspendLayout();
            this.panelBase.ColumnName = "RosSymptom";
            this.panelBase.ControlContextKey = "RosSymptom";
            this.findRosSystem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findRosSystem.BackColor = System.Drawing.Color.White;
            this.findRosSystem.BorderStyle = BorderStyle.None;
            this.findRosSystem.FindTableName = "RosSystem";
            this.findRosSystem.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findRosSystem.LabelText = "ROS System";
            this.findRosSystem.LeftSideOffset = 140;
            this.findRosSystem.Location = new System.Drawing.Point(7, 210);
            this.findRosSystem.Name = "findRosSystem";
            this.findRosSystem.Required = true;
            this.findRosSystem.Size = new System.Drawing.Size(448, 22);
            this.findRosSystem.TabIndex = 30;
            this.findRosSystem.SelectionChanged += new EventHandler(this.findRosSystem_SelectionChanged);
            this.Controls.Add(this.findRosSystem);
            this.Controls.SetChildIndex(this.findRosSystem, 0);
            this.Name = "ControlKdbRosSymptom";
            this.Size = new System.Drawing.Size(463, 300);
            ((System.ComponentModel.ISupportInitialize)(this.findRosSystem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
