/*
 * Edits a superbill procedure's free-text note along with its NDC code, unit of measure and
 * medication, all held in one data object. The note, code and unit controls have column names set
 * in the designer. The medication picker has none, so it is mapped by hand: LoadData looks up a
 * drug description from the stored FDB_MEDID, and SaveData writes the chosen item's MEDID back.
 * InitDOControl turns off the host form's automatic load, save and database save, so the data is
 * saved when the form closes with OK.
 */
#region Using Directives


using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util.RxFDB;

using cyviRix.Prm.Client.Data;

#endregion // Using Directives

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlSuperbillProcedureNote : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmSuperbillProcedureNote;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findNDCUnitMeasure;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxNCDCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNDCCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNDCUnitMeasure;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        /// <summary>
        /// Unlike the other input controls, this picker has no column name, so SetupFindMedication
        /// and SaveData move its value to and from FDB_MEDID by hand.
        /// </summary>
        private FindTextControl findMedication;
        private PrmLabel labelMedication;

		#region Constructors/Destructor

		public ControlSuperbillProcedureNote()
		{
			InitializeComponent();
		}

		#endregion // Constructors/Destructor

        #region BaseDOControl Members

        /// <summary>
        /// This runs before base initialisation, so the parent form's automatic flags are already
        /// off by then. After that, the FormClosing handler is the path that saves the data.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            if (ParentForm is cyviRix.Prm.Client.UI.BaseControls.FormEdit)
            {
                ((cyviRix.Prm.Client.UI.BaseControls.PrmDOForm)(cyviRix.Prm.Client.UI.BaseControls.FormEdit)ParentForm).AutoSaveToDatabase = false;
            }

            if (ParentDOForm != null)
            {
                ParentDOForm.AutoFireLoadSave = false;
                ParentDOForm.FormClosing += new FormClosingEventHandler(PrmDOForm_FormClosing);
            }

            base.InitDOControl(dataObject);
        }

        private void PrmDOForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with Cancel or any other result discards the edits, because automatic saving
            // was turned off.
            if (ParentDOForm.DialogResult == DialogResult.OK)
            {
                DOControlUtility.SaveData(ParentDOForm.Controls);
            }
        }

        private void SetupFindMedication(SuperbillProcedure sbProcedure)
        {
            // A missing medication ID leaves the picker empty, and a lookup that returns null does
            // the same.
            if (sbProcedure.FDB_MEDIDNull.HasValue)
            {
                DrugItem item = new DrugCommon()
                                    .LoadDispensableDrug(this, sbProcedure.FDB_MEDID, 0, string.Empty, sbProcedure.Context);
                if (item != null)
                {
                    findMedication.SetText(item.Description);
                }
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // This runs after base.LoadData so the bound controls are filled first. The cast
            // assumes the data object wraps a SuperbillProcedure.
            var sbProcedure = (SuperbillProcedure)DataObject.GO;
            SetupFindMedication(sbProcedure);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // There are three cases. A picked item sets FDB_MEDID to its MEDID. An empty box sets
            // it to null. Typed text with no selection leaves the stored ID unchanged. The base
            // save runs last in every case.
            if (findMedication.SelectedItems.Count > 0)
            {
                var item = (DrugItem)findMedication.SelectedItems.Item(0).OtherObject;
                DataObject.SetProperty("FDB_MEDID", item.MEDID);
            }
            else if (string.IsNullOrEmpty(findMedication.Text))
            {
                DataObject.SetProperty("FDB_MEDID", null);
            }

            return base.SaveData(bBypassRequiredCheck);
        }  

        #endregion // BaseDOControl Members

        #region Form Implementation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose call.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmSuperbillProcedureNote = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findNDCUnitMeasure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textBoxNCDCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelMedication = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findMedication = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelNDCUnitMeasure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelNDCCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmSuperbillProcedureNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNDCUnitMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCDCode)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMedication)).BeginInit();
            this.SuspendLayout();
            // 
            // prmSuperbillProcedureNote
            // 
            this.prmSuperbillProcedureNote.ColumnName = "Note";
            this.prmSuperbillProcedureNote.ControlContextKey = "Note";
            this.prmSuperbillProcedureNote.Location = new System.Drawing.Point(47, 105);
            this.prmSuperbillProcedureNote.MaxLength = 80;
            this.prmSuperbillProcedureNote.Multiline = true;
            this.prmSuperbillProcedureNote.Name = "prmSuperbillProcedureNote";
            this.prmSuperbillProcedureNote.Size = new System.Drawing.Size(533, 178);
            this.prmSuperbillProcedureNote.TabIndex = 0;
            // 
            // findNDCUnitMeasure
            // 
            this.findNDCUnitMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findNDCUnitMeasure.BackColor = System.Drawing.SystemColors.Control;
            this.findNDCUnitMeasure.ColumnName = "NDCUnitMeasureUid";
            this.findNDCUnitMeasure.ControlContextKey = "NDCUnitMeasureUid";
            this.findNDCUnitMeasure.DisplayOrderColumn = null;
            this.findNDCUnitMeasure.FindTableName = "NDCUnitMeasure";
            this.findNDCUnitMeasure.Location = new System.Drawing.Point(102, 69);
            this.findNDCUnitMeasure.Name = "findNDCUnitMeasure";
            this.findNDCUnitMeasure.NameColumnName = "NDCUnitMeasure.Name";
            this.findNDCUnitMeasure.Size = new System.Drawing.Size(311, 20);
            this.findNDCUnitMeasure.TabIndex = 14;
            // 
            // textBoxNCDCode
            // 
            this.textBoxNCDCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNCDCode.ColumnName = "NDC";
            this.textBoxNCDCode.ControlContextKey = "NDC";
            this.textBoxNCDCode.Location = new System.Drawing.Point(102, 42);
            this.textBoxNCDCode.Name = "textBoxNCDCode";
            this.textBoxNCDCode.Size = new System.Drawing.Size(311, 20);
            this.textBoxNCDCode.TabIndex = 15;
            // 
            // labelMedication
            // 
            this.labelMedication.Location = new System.Drawing.Point(10, 18);
            this.labelMedication.Name = "labelMedication";
            this.labelMedication.Size = new System.Drawing.Size(92, 17);
            this.labelMedication.TabIndex = 19;
            this.labelMedication.Text = "Medication";
            this.labelMedication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.findMedication);
            this.prmGroupBox1.Controls.Add(this.labelNDCUnitMeasure);
            this.prmGroupBox1.Controls.Add(this.labelMedication);
            this.prmGroupBox1.Controls.Add(this.textBoxNCDCode);
            this.prmGroupBox1.Controls.Add(this.labelNDCCode);
            this.prmGroupBox1.Controls.Add(this.findNDCUnitMeasure);
            this.prmGroupBox1.Location = new System.Drawing.Point(5, 5);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(575, 95);
            this.prmGroupBox1.TabIndex = 16;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "NDC Information";
            // 
            // findMedication
            // 
            this.findMedication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findMedication.BackColor = System.Drawing.SystemColors.Control;
            this.findMedication.DisplayOrderColumn = null;
            this.findMedication.FindTableName = "FindDispensableDrug";
            this.findMedication.Location = new System.Drawing.Point(102, 17);
            this.findMedication.Name = "findMedication";
            this.findMedication.Size = new System.Drawing.Size(309, 20);
            this.findMedication.TabIndex = 20;
            // 
            // labelNDCUnitMeasure
            // 
            this.labelNDCUnitMeasure.Location = new System.Drawing.Point(10, 71);
            this.labelNDCUnitMeasure.Name = "labelNDCUnitMeasure";
            this.labelNDCUnitMeasure.Size = new System.Drawing.Size(90, 17);
            this.labelNDCUnitMeasure.TabIndex = 3;
            this.labelNDCUnitMeasure.Text = "Unit of Measure";
            this.labelNDCUnitMeasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNDCCode
            // 
            this.labelNDCCode.Location = new System.Drawing.Point(10, 44);
            this.labelNDCCode.Name = "labelNDCCode";
            this.labelNDCCode.Size = new System.Drawing.Size(90, 17);
            this.labelNDCCode.TabIndex = 1;
            this.labelNDCCode.Text = "Code";
            this.labelNDCCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(10, 107);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(35, 13);
            this.prmLabel2.TabIndex = 18;
            this.prmLabel2.Text = "Notes";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlSuperbillProcedureNote
            // 
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmGroupBox1);
            this.Controls.Add(this.prmSuperbillProcedureNote);
            this.Name = "ControlSuperbillProcedureNote";
            this.Size = new System.Drawing.Size(580, 285);
            ((System.ComponentModel.ISupportInitialize)(this.prmSuperbillProcedureNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNDCUnitMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCDCode)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMedication)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion // Form Implementation
	}
}
