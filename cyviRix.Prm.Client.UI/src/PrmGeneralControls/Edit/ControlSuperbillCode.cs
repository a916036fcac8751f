using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The superbill's diagnoses (checked ones are the pointers new procedure lines take) over the
    /// procedure lines, one ControlSuperbillProcedureSpread per line, with the total charge.
    /// </summary>
    public class ControlSuperbillCode : PrmDOUserControl
    {
        private const int MAX_DIAGS = 24;

        private Superbill superbill;
        private CheckedListBox checkedListDiagnoses;
        private PrmUserControlSpread spreadProcedures;
        private Label labelTotal;

        public ControlSuperbillCode()
        {
            InitializeComponent();
        }

        public bool ShowVoided { get; set; }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            if (dataObjectParm != null)
            {
                superbill = (Superbill)dataObjectParm.GO;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            LoadDiagnosisList();
            LoadProcedureList();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            SaveAllDiagPointers();
            return base.SaveData(bBypassRequiredCheck);
        }

        private void LoadDiagnosisList()
        {
            checkedListDiagnoses.Items.Clear();
            if (superbill == null) return;
            foreach (SuperbillDiagnosis dx in superbill.SuperbillDiagnosisSuperbill.GetSortedList("DisplayOrder", SortDirection.Ascending))
            {
                string code = string.IsNullOrEmpty(dx.Code10) ? dx.Code9 : dx.Code10;
                checkedListDiagnoses.Items.Add(code + " " + dx.CodeDescription, true);
            }
        }

        /// <summary>
        /// One entry per diagnosis position (at least MAX_DIAGS): the code of a checked diagnosis, null otherwise.
        /// </summary>
        public string[] GetSelectedDiagnosisCodes()
        {
            string[] codes = new string[Math.Max(MAX_DIAGS, checkedListDiagnoses.Items.Count)];
            foreach (int i in checkedListDiagnoses.CheckedIndices)
            {
                codes[i] = Convert.ToString(checkedListDiagnoses.Items[i]);
            }
            return codes;
        }

        public void SaveAllDiagPointers()
        {
            foreach (PrmDOUserControl ctrl in spreadProcedures.PrmDOUserControls)
            {
                if (ctrl is ControlSuperbillProcedureSpread line)
                {
                    line.SaveDiagPointers();
                }
            }
        }

        public void LoadProcedureList()
        {
            if (superbill == null) return;
            spreadProcedures.EntityObjectList = superbill.SuperbillProcedureSuperbill;
            CalculateProcedureTotals();
        }

        public void CalculateProcedureTotals()
        {
            decimal total = 0;
            if (superbill != null)
            {
                foreach (SuperbillProcedure proc in superbill.SuperbillProcedureSuperbill)
                {
                    total += proc.TotalCharge;
                }
            }
            labelTotal.Text = "Total: " + total.ToString("C");
        }

        private void InitializeComponent()
        {
            this.checkedListDiagnoses = new CheckedListBox();
            this.spreadProcedures = new PrmUserControlSpread();
            this.labelTotal = new Label();
            this.SuspendLayout();
            this.checkedListDiagnoses.Dock = DockStyle.Top;
            this.checkedListDiagnoses.Height = 90;
            this.checkedListDiagnoses.CheckOnClick = true;
            this.checkedListDiagnoses.Name = "checkedListDiagnoses";
            this.spreadProcedures.Dock = DockStyle.Fill;
            this.spreadProcedures.AutoScroll = true;
            this.spreadProcedures.DisplayOrderColumnName = "DisplayOrder";
            this.spreadProcedures.EnableDelete = true;
            this.spreadProcedures.EnableNew = true;
            this.spreadProcedures.IncludeHeader = true;
            this.spreadProcedures.EntityObjectType = typeof(SuperbillProcedure);
            // The blank line for a new procedure belongs to the superbill, whose batch and context its row reads.
            this.spreadProcedures.RelationColumnName = "SuperbillUid";
            this.spreadProcedures.UserControlType = typeof(ControlSuperbillProcedureSpread);
            this.spreadProcedures.Name = "spreadProcedures";
            this.labelTotal.Dock = DockStyle.Bottom;
            this.labelTotal.TextAlign = ContentAlignment.MiddleRight;
            this.labelTotal.Name = "labelTotal";
            this.Controls.Add(this.spreadProcedures);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.checkedListDiagnoses);
            this.Name = "ControlSuperbillCode";
            this.Size = new Size(912, 388);
            this.ResumeLayout(false);
        }
    }
}
