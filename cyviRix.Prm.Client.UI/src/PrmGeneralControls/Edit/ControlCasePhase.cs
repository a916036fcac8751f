/*
 * Provides one row of a spread editor for case type phases, holding the phase number, name,
 * duration, time type, education forms and lab templates, each tied to a data column by ColumnName
 * and ControlContextKey. Init sets whether the row is a header, and LoadData then shows either the
 * caption labels or the input controls, never both. Because LoadData and InitDOControl both read
 * drawHeader, Init must run before them. SaveData blocks a blank phase name, and leaving the name
 * box raises DataValidated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlCasePhase : PrmDOUserControl, ISpreadable
    {
        private PrmTextBox textPhase;
        private FindTextControl findTextControlTimeType;
        private FindTextControl findTextControlEduForm;
        private FindTextControl findTextControlLabTemplate;
        private System.ComponentModel.IContainer components = null;
        private PrmNumericUpDown prmNumericUpDownDuration;
        private PrmLabel prmLabelPhaseNo;
        private PrmLabel prmLabelPhaseName;
        private PrmLabel prmLabelDuration;
        private PrmLabel prmLabelTime;
        private PrmLabel prmLabelEduForm;
        private PrmLabel prmLabelLabTemplate;
        private PrmNumericUpDown prmNumericUpDownPhaseNumber;

        public event System.EventHandler DataValidated;

        /// <summary>
        /// True marks the row as a header; set through Init and read by LoadData and InitDOControl.
        /// </summary>
        public bool drawHeader;

        public ControlCasePhase()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Each caption label shares its input's x position (53, 222, 330, 475, with 180 against
        /// 179), so a header row's captions line up over the columns of the data rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.findTextControlTimeType = new FindTextControl();
            this.findTextControlEduForm = new FindTextControl();
            this.findTextControlLabTemplate = new FindTextControl();
            this.prmNumericUpDownDuration = new PrmNumericUpDown();
            this.prmNumericUpDownPhaseNumber = new PrmNumericUpDown();
            this.textPhase = new PrmTextBox();
            this.prmLabelPhaseNo = new PrmLabel();
            this.prmLabelPhaseName = new PrmLabel();
            this.prmLabelDuration = new PrmLabel();
            this.prmLabelTime = new PrmLabel();
            this.prmLabelEduForm = new PrmLabel();
            this.prmLabelLabTemplate = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTimeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlEduForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlLabTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownPhaseNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhase)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlTimeType
            // 
            this.findTextControlTimeType.BackColor = System.Drawing.Color.White;
            this.findTextControlTimeType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlTimeType.ColumnName = "TimeTypeUid";
            this.findTextControlTimeType.ControlContextKey = "TimeTypeUid";
            this.findTextControlTimeType.DisplayOrderColumn = null;
            this.findTextControlTimeType.FindTableName = "ListTimeType";
            this.findTextControlTimeType.LabelText = " ";
            this.findTextControlTimeType.Location = new System.Drawing.Point(222, 0);
            this.findTextControlTimeType.Name = "findTextControlTimeType";
            this.findTextControlTimeType.Size = new System.Drawing.Size(102, 22);
            this.findTextControlTimeType.TabIndex = 3;
            this.findTextControlTimeType.ToolTipText = "";
            // 
            // findTextControlEduForm
            // 
            this.findTextControlEduForm.BackColor = System.Drawing.Color.White;
            this.findTextControlEduForm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlEduForm.ColumnName = "EduFormUid";
            this.findTextControlEduForm.ControlContextKey = "EduFormUid";
            this.findTextControlEduForm.DisplayOrderColumn = null;
            this.findTextControlEduForm.FindTableName = "ListEduForm";
            this.findTextControlEduForm.LabelText = " ";
            this.findTextControlEduForm.Location = new System.Drawing.Point(330, 0);
            this.findTextControlEduForm.MultiSelect = true;
            this.findTextControlEduForm.Name = "findTextControlEduForm";
            this.findTextControlEduForm.NameColumnName = "Name";
            this.findTextControlEduForm.RelationTable = "RelCaseTypePhaseEduFormCaseTypePhase";
            this.findTextControlEduForm.Size = new System.Drawing.Size(141, 22);
            this.findTextControlEduForm.TabIndex = 4;
            this.findTextControlEduForm.ToolTipText = "";
            // 
            // findTextControlLabTemplate
            // 
            this.findTextControlLabTemplate.BackColor = System.Drawing.Color.White;
            this.findTextControlLabTemplate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlLabTemplate.ColumnName = "ObservationUid";
            this.findTextControlLabTemplate.ControlContextKey = "ObservationUid";
            this.findTextControlLabTemplate.DisplayOrderColumn = null;
            this.findTextControlLabTemplate.FindTableName = "ListObservation";
            this.findTextControlLabTemplate.LabelText = " ";
            this.findTextControlLabTemplate.Location = new System.Drawing.Point(475, 0);
            this.findTextControlLabTemplate.MultiSelect = true;
            this.findTextControlLabTemplate.Name = "findTextControlLabTemplate";
            this.findTextControlLabTemplate.NameColumnName = "Name";
            this.findTextControlLabTemplate.RelationTable = "RelCaseTypePhaseLabTemplateCaseTypePhase";
            this.findTextControlLabTemplate.Size = new System.Drawing.Size(157, 22);
            this.findTextControlLabTemplate.TabIndex = 5;
            this.findTextControlLabTemplate.ToolTipText = "";
            // 
            // prmNumericUpDownDuration
            // 
            this.prmNumericUpDownDuration.ColumnName = "Duration";
            this.prmNumericUpDownDuration.ControlContextKey = "Duration";
            this.prmNumericUpDownDuration.IsZeroValidValue = false;
            this.prmNumericUpDownDuration.Location = new System.Drawing.Point(179, 0);
            this.prmNumericUpDownDuration.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.prmNumericUpDownDuration.Name = "prmNumericUpDownDuration";
            this.prmNumericUpDownDuration.Size = new System.Drawing.Size(38, 20);
            this.prmNumericUpDownDuration.TabIndex = 1;
            this.prmNumericUpDownDuration.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // prmNumericUpDownPhaseNumber
            // 
            this.prmNumericUpDownPhaseNumber.ColumnName = "PhaseNumber";
            this.prmNumericUpDownPhaseNumber.ControlContextKey = "PhaseNumber";
            this.prmNumericUpDownPhaseNumber.IsZeroValidValue = false;
            this.prmNumericUpDownPhaseNumber.Location = new System.Drawing.Point(0, 0);
            this.prmNumericUpDownPhaseNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.prmNumericUpDownPhaseNumber.Name = "prmNumericUpDownPhaseNumber";
            this.prmNumericUpDownPhaseNumber.Size = new System.Drawing.Size(47, 20);
            this.prmNumericUpDownPhaseNumber.TabIndex = 0;
            this.prmNumericUpDownPhaseNumber.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // textPhase
            // 
            this.textPhase.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.textPhase.ColumnName = "Name";
            this.textPhase.ControlContextKey = "Name";
            this.textPhase.Label = null;
            this.textPhase.Location = new System.Drawing.Point(53, 0);
            this.textPhase.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textPhase.Mask = null;
            this.textPhase.MaximumSize = new System.Drawing.Size(25600, 18);
            this.textPhase.Name = "textPhase";
            this.textPhase.OnEnterValue = null;
            this.textPhase.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.textPhase.Required = true;
            this.textPhase.Size = new System.Drawing.Size(122, 18);
            this.textPhase.TabIndex = 1;
            this.textPhase.Leave += new System.EventHandler(this.textPhase_Leave);
            // 
            // prmLabelPhaseNo
            // 
            this.prmLabelPhaseNo.AutoSize = true;
            this.prmLabelPhaseNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelPhaseNo.Location = new System.Drawing.Point(-2, 6);
            this.prmLabelPhaseNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelPhaseNo.Name = "prmLabelPhaseNo";
            this.prmLabelPhaseNo.Size = new System.Drawing.Size(57, 13);
            this.prmLabelPhaseNo.TabIndex = 6;
            this.prmLabelPhaseNo.Text = "Phase No.";
            this.prmLabelPhaseNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmLabelPhaseName
            // 
            this.prmLabelPhaseName.AutoSize = true;
            this.prmLabelPhaseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelPhaseName.Location = new System.Drawing.Point(53, 6);
            this.prmLabelPhaseName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelPhaseName.Name = "prmLabelPhaseName";
            this.prmLabelPhaseName.Size = new System.Drawing.Size(68, 13);
            this.prmLabelPhaseName.TabIndex = 7;
            this.prmLabelPhaseName.Text = "Phase Name";
            this.prmLabelPhaseName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmLabelDuration
            // 
            this.prmLabelDuration.AutoSize = true;
            this.prmLabelDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelDuration.Location = new System.Drawing.Point(180, 6);
            this.prmLabelDuration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelDuration.Name = "prmLabelDuration";
            this.prmLabelDuration.Size = new System.Drawing.Size(47, 13);
            this.prmLabelDuration.TabIndex = 8;
            this.prmLabelDuration.Text = "Duration";
            this.prmLabelDuration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmLabelTime
            // 
            this.prmLabelTime.AutoSize = true;
            this.prmLabelTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelTime.Location = new System.Drawing.Point(222, 6);
            this.prmLabelTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelTime.Name = "prmLabelTime";
            this.prmLabelTime.Size = new System.Drawing.Size(30, 13);
            this.prmLabelTime.TabIndex = 9;
            this.prmLabelTime.Text = "Time";
            this.prmLabelTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmLabelEduForm
            // 
            this.prmLabelEduForm.AutoSize = true;
            this.prmLabelEduForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelEduForm.Location = new System.Drawing.Point(330, 6);
            this.prmLabelEduForm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelEduForm.Name = "prmLabelEduForm";
            this.prmLabelEduForm.Size = new System.Drawing.Size(81, 13);
            this.prmLabelEduForm.TabIndex = 10;
            this.prmLabelEduForm.Text = "Education Form";
            this.prmLabelEduForm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // prmLabelLabTemplate
            // 
            this.prmLabelLabTemplate.AutoSize = true;
            this.prmLabelLabTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelLabTemplate.Location = new System.Drawing.Point(475, 6);
            this.prmLabelLabTemplate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelLabTemplate.Name = "prmLabelLabTemplate";
            this.prmLabelLabTemplate.Size = new System.Drawing.Size(72, 13);
            this.prmLabelLabTemplate.TabIndex = 11;
            this.prmLabelLabTemplate.Text = "Lab Template";
            this.prmLabelLabTemplate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ControlCasePhase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmLabelLabTemplate);
            this.Controls.Add(this.prmLabelEduForm);
            this.Controls.Add(this.prmLabelTime);
            this.Controls.Add(this.prmLabelDuration);
            this.Controls.Add(this.prmLabelPhaseName);
            this.Controls.Add(this.prmLabelPhaseNo);
            this.Controls.Add(this.textPhase);
            this.Controls.Add(this.prmNumericUpDownPhaseNumber);
            this.Controls.Add(this.prmNumericUpDownDuration);
            this.Controls.Add(this.findTextControlLabTemplate);
            this.Controls.Add(this.findTextControlEduForm);
            this.Controls.Add(this.findTextControlTimeType);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlCasePhase";
            this.Size = new System.Drawing.Size(639, 22);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTimeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlEduForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlLabTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownPhaseNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        void textPhase_Leave(object sender, System.EventArgs e)
        {
            // A blank name raises nothing; the null check skips the raise when no handler is
            // attached.
            if (this.textPhase.Text != "" && DataValidated != null)
            {
                DataValidated(this, System.EventArgs.Empty);
            }
        }

        /// <param name="header"></param>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.drawHeader = header;
            _spread = spread;
        }
        
        public override void LoadData()
        {
            base.LoadData();
            // A header row shows only the six captions and a data row only the six inputs.
            this.prmLabelDuration.Visible = this.drawHeader;
            this.prmLabelEduForm.Visible = this.drawHeader;
            this.prmLabelPhaseName.Visible = this.drawHeader;
            this.prmLabelPhaseNo.Visible = this.drawHeader;
            this.prmLabelTime.Visible = this.drawHeader;
            this.prmLabelLabTemplate.Visible = this.drawHeader;

            this.prmNumericUpDownPhaseNumber.Visible = !this.drawHeader;
            this.prmNumericUpDownDuration.Visible = !this.drawHeader;
            this.textPhase.Visible = !this.drawHeader;
            this.findTextControlEduForm.Visible = !this.drawHeader;
            this.findTextControlLabTemplate.Visible = !this.drawHeader;
            this.findTextControlTimeType.Visible = !drawHeader;
        }

        /// <param name="dataObject"></param>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Header rows skip base binding, but the typed phase is still kept when dataObject is
            // not null.
            if (!this.drawHeader)
                base.InitDOControl(dataObject);

            if (dataObject != null)
            {
                // The cast throws if GO holds any type other than ListCaseTypePhase.
                this.caseTypePhase = (ListCaseTypePhase)dataObject.GO;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Checked even when bBypassRequiredCheck is true, so a blank name shows a message and
            // returns false without calling the base save.
            if (textPhase.Text == string.Empty)
            {
                MessageBox.Show("A phase name cannot be blank. Enter a phase name or delete the row if the entry is not needed.", "Phase Name Required", MessageBoxButtons.OK);
                return false;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        IUserSpreadControl _spread = null;
        ListCaseTypePhase caseTypePhase = null;

        #region ISpreadable Members

        public object SpreadDataObject
        {
            // Yields null for a row with no bound data object, such as a header row.
            get { return (DataObject == null ? null : DataObject.GO); }
        }

        public bool AllowDelete
        {
            get
            {
                // Every row, header rows included, reports that it may be deleted.
                return true;
            }
        }

        /// <summary>
        /// These explicit members pass straight through to the base control's properties, so the
        /// spread can name, place and size rows through ISpreadable.
        /// </summary>
        string ISpreadable.Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        Point ISpreadable.Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        Size ISpreadable.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        int ISpreadable.Width
        {
            get { return base.Width; }
            set { base.Width = value; }
        }

        int ISpreadable.Height
        {
            get { return base.Height; }
            set { base.Height = value; }
        }

        int ISpreadable.Top
        {
            get { return base.Top; }
            set { base.Top = value; }
        }

        object ISpreadable.Tag
        {
            get { return base.Tag; }
            set { base.Tag = value; }
        }

        bool ISpreadable.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }
        #endregion
    }
}
