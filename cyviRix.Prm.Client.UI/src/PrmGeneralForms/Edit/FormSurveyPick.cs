/*
 * Shows a patient's questionnaire assignments in a three-column grid and opens the one the user
 * clicks. LoadData casts the form's data object to a Patient and finds that patient's
 * RelSurveyPatient records. It then writes each record's survey name and completion date into a
 * row, with the record itself in a hidden third column. The cell click handler reads that record
 * back and shows it in a modal FormSurveyView.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
    using BaseControls;
    using BusinessObject;
    using Client.Data;
    using FarPoint.Win;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.Model;
    using Neo.Core;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the questionnaires assigned to the patient. Clicking a row opens that assignment in
    /// FormSurveyView.
    /// </summary>
    public class FormSurveyPick : PrmDOForm
    {
        private const int _nameCol = 0;
        private const int _dateCol = 1;
        private const int _guidCol = 2;
        /// <summary>
        /// Index of the last row LoadData filled; -1 means none yet, so the first increment lands
        /// on row 0.
        /// </summary>
        private int _curRow = -1;
        private PrmButton buttonCancel;
        private System.ComponentModel.IContainer components;
        private PrmSpread spreadSurveys;
        private SheetView spreadSurveys_SheetView;

        /// <summary>
        /// LoadData later casts this object's GO to Patient, so the object passed here must wrap a
        /// Patient.
        /// </summary>
        public FormSurveyPick(PrmDataObject dataObjectParm) : base(dataObjectParm)
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TipAppearance appearance = new TipAppearance();
            this.buttonCancel = new PrmButton(this.components);
            this.spreadSurveys = new PrmSpread();
            this.spreadSurveys_SheetView = new SheetView();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            base.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.spreadSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.spreadSurveys_SheetView).BeginInit();
            base.SuspendLayout();
            base.toolStripContainer.BottomToolStripPanelVisible = true;
            base.toolStripContainer.ContentPanel.Controls.Add(this.spreadSurveys);
            base.toolStripContainer.ContentPanel.Controls.Add(this.buttonCancel);
            base.toolStripContainer.ContentPanel.Size = new Size(0x209, 0x10c);
            base.toolStripContainer.LeftToolStripPanelVisible = true;
            base.toolStripContainer.RightToolStripPanelVisible = true;
            base.toolStripContainer.Size = new Size(0x209, 320);
            base.toolStripContainer.TopToolStripPanelVisible = true;
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.FlatStyle = FlatStyle.System;
            this.buttonCancel.Location = new Point(370, 0xef);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(90, 0x1a);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.ToolTipText = "";
            this.spreadSurveys.About = "2.5.2005.2005";
            this.spreadSurveys.AccessibleDescription = "spreadSurveys";
            this.spreadSurveys.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.spreadSurveys.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.spreadSurveys.Location = new Point(-1, -2);
            this.spreadSurveys.Name = "spreadSurveys";
            this.spreadSurveys.SelectionBlockOptions = SelectionBlockOptions.Cells;
            this.spreadSurveys.SelectionStyle = PrmSpread.SelectionStyleType.None;
            this.spreadSurveys.Sheets.AddRange(new SheetView[] { this.spreadSurveys_SheetView });
            this.spreadSurveys.Size = new Size(0x20a, 0xea);
            this.spreadSurveys.TabIndex = 6;
            appearance.BackColor = SystemColors.Info;
            appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance.ForeColor = SystemColors.InfoText;
            this.spreadSurveys.TextTipAppearance = appearance;
            this.spreadSurveys.TextTipPolicy = TextTipPolicy.Fixed;
            this.spreadSurveys.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            this.spreadSurveys.CellClick += new CellClickEventHandler(this.spreadSurveys_CellClick);
            this.spreadSurveys_SheetView.Reset();
            this.spreadSurveys_SheetView.SheetName = "Sheet1";
            this.spreadSurveys_SheetView.ReferenceStyle = ReferenceStyle.R1C1;
            this.spreadSurveys_SheetView.ColumnCount = 3;
            this.spreadSurveys_SheetView.RowCount = 1;
            this.spreadSurveys_SheetView.AutoUpdateNotes = true;
            this.spreadSurveys_SheetView.Cells.Get(0, 1).Locked = true;
            this.spreadSurveys_SheetView.ColumnHeader.Cells.Get(0, 0).Value = "Questionnaire Name";
            this.spreadSurveys_SheetView.ColumnHeader.Cells.Get(0, 1).Value = "Completion Date";
            this.spreadSurveys_SheetView.ColumnHeader.Cells.Get(0, 2).Value = "RelSurveyPatientUid";
            this.spreadSurveys_SheetView.Columns.Get(0).Label = "Questionnaire Name";
            this.spreadSurveys_SheetView.Columns.Get(0).Locked = true;
            this.spreadSurveys_SheetView.Columns.Get(0).Width = 400f;
            this.spreadSurveys_SheetView.Columns.Get(1).Label = "Completion Date";
            this.spreadSurveys_SheetView.Columns.Get(1).Locked = true;
            this.spreadSurveys_SheetView.Columns.Get(1).Width = 120f;
            this.spreadSurveys_SheetView.Columns.Get(2).Label = "RelSurveyPatientUid";
            this.spreadSurveys_SheetView.Columns.Get(2).Locked = true;
            this.spreadSurveys_SheetView.Columns.Get(2).Visible = false;
            this.spreadSurveys_SheetView.RowHeader.Columns.Default.Resizable = true;
            this.spreadSurveys_SheetView.RowHeader.Visible = false;
            this.spreadSurveys_SheetView.SelectionPolicy = SelectionPolicy.Single;
            this.spreadSurveys_SheetView.SelectionUnit = SelectionUnit.Row;
            this.spreadSurveys_SheetView.ReferenceStyle = ReferenceStyle.A1;
            base.AutoScaleBaseSize = new Size(6, 15);
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(0x209, 320);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MinimumSize = new Size(0x1c1, 0xe7);
            base.Name = "FormSurveyPick";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            base.toolStripContainer.ResumeLayout(false);
            base.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.spreadSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.spreadSurveys_SheetView).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The designer leaves one row and _curRow starts at -1, so each assignment adds a row and
        /// fills the one before it. The spare trailing row is dropped after the loop. For example,
        /// three assignments give RowCount 3, and none gives 0.
        /// </summary>
        protected override void LoadData()
        {
            this.SetCaption("Patient Questionnaires", "");
            // The cast throws InvalidCastException if the data object holds anything other than a
            // Patient.
            Patient go = (Patient) base.DataObject.GO;
            RelSurveyPatientFactory factory = new RelSurveyPatientFactory(go.Context);
            // Only assignments whose PatientUid matches this patient's PersonUid are returned.
            IEntityObjectList<RelSurveyPatient> list = factory.Find("(PatientUid = {0})", new object[] { go.PersonUid });
            foreach (RelSurveyPatient patient in list)
            {
                this._curRow++;
                // Growing the sheet before writing keeps one blank row below the current one: on
                // the first pass row 0 is filled and RowCount goes from 1 to 2.
                this.spreadSurveys.ActiveSheet.RowCount++;
                this.spreadSurveys.ActiveSheet.Cells[this._curRow, 0].Value = patient.Survey.Name;
                // An unfinished questionnaire leaves its date cell empty.
                if (patient.Completed)
                {
                    this.spreadSurveys.ActiveSheet.Cells[this._curRow, 1].Value = patient.CompletionDate.ToShortDateString();
                }
                // The hidden column holds the assignment object itself, which the click handler
                // casts back.
                this.spreadSurveys.ActiveSheet.Cells[this._curRow, 2].Value = patient;
            }
            this.spreadSurveys.ActiveSheet.RowCount--;
            // The base load runs only after the grid has been filled.
            base.LoadData();
        }

        private void spreadSurveys_CellClick(object sender, CellClickEventArgs e)
        {
            // Clicks on headers or on an empty sheet open nothing.
            if (!e.ColumnHeader && (!e.RowHeader && ((e.Row >= 0) && ((e.Column >= 0) && (this.spreadSurveys.ActiveSheet.RowCount != 0)))))
            {
                // A row with no stored assignment in the hidden column opens nothing.
                if (this.spreadSurveys.ActiveSheet.Cells[e.Row, 2].Value != null)
                {
                    RelSurveyPatient goParm = (RelSurveyPatient) this.spreadSurveys.ActiveSheet.Cells[e.Row, 2].Value;
                    try
                    {
                        // The view is modal and is disposed once closed. Any exception goes to the
                        // application handler instead of leaving the event.
                        using (FormSurveyView view = new FormSurveyView(new PrmDataObject(goParm)))
                        {
                            // Passing the parent form as owner keeps the view above the form that
                            // hosts this grid.
                            view.ShowDialog(base.ParentForm);
                        }
                    }
                    catch (Exception exception)
                    {
                        PrmApplication.ApplicationContext.RaiseUnhandledException(this, exception, false);
                    }
                }
            }
        }
    }
}
