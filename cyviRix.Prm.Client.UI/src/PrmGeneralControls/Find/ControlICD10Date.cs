using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Asks for the ICD-10 start date to give the insurance payers; an empty date means clearing it.
    /// </summary>
    public class ControlICD10Date : PrmDOUserControl
    {
        private PrmLabel labelDate;
        private FindDateBox findDateICD10;

        public ControlICD10Date()
        {
            InitializeComponent();
        }

        /// <summary>The date entered; without a value when the box is empty.</summary>
        public NeoDate Icd10Date
        {
            get { return findDateICD10.Date; }
        }

        private void InitializeComponent()
        {
            this.labelDate = new PrmLabel();
            this.findDateICD10 = new FindDateBox();
            this.SuspendLayout();
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new Point(8, 12);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = "ICD-10 Start Date";
            this.findDateICD10.Label = this.labelDate;
            this.findDateICD10.Location = new Point(140, 8);
            this.findDateICD10.Name = "findDateICD10";
            this.findDateICD10.Size = new Size(160, 24);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.findDateICD10);
            this.Name = "ControlICD10Date";
            this.Size = new Size(320, 44);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
