using System;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Drug search of the note's medication panels with the "Patient takes no medications" check.
    /// A picked drug is put on the patient's medication history (HistoryTab) or on the visit as a
    /// new prescription (MedicationTab); on procedure note tabs it is only reported. Every pick
    /// raises SelectionChanged.
    /// </summary>
    public class ControlDrugFindGroup : PrmDOUserControl
    {
        private readonly FindTextControl findDrug;
        private readonly PrmCheckBox checkNoMedication;
        private IVisitNoteBase visitNote;
        private Guid visitProcedureUid = Guid.Empty;
        private bool horizontalMode;
        private bool loadingNoMedication;

        public event EventHandler<SelectedDrugChangeEventArgs> SelectionChanged;

        public ControlDrugFindGroup()
        {
            this.findDrug = new FindTextControl();
            this.checkNoMedication = new PrmCheckBox();
            this.SuspendLayout();
            this.findDrug.FindTableName = "FindDispensableDrug";
            this.findDrug.LabelText = "Find Drug";
            this.findDrug.Name = "findDrug";
            this.findDrug.SelectionChanged += new EventHandler(this.findDrug_SelectionChanged);
            this.checkNoMedication.Name = "checkNoMedication";
            this.checkNoMedication.Text = "Patient takes no medications";
            this.checkNoMedication.AutoSize = true;
            this.checkNoMedication.CheckedChanged += new EventHandler(this.checkNoMedication_CheckedChanged);
            this.Controls.Add(this.checkNoMedication);
            this.Controls.Add(this.findDrug);
            this.Name = "ControlDrugFindGroup";
            this.ResumeLayout(false);
            LayoutGroup();
        }

        public DrugFindGroupMode DrugFindGroupMode { get; set; }

        /// <summary>True puts the check beside the search (a one-line strip), false below it.</summary>
        public bool HorizontalMode
        {
            get { return this.horizontalMode; }
            set
            {
                this.horizontalMode = value;
                LayoutGroup();
            }
        }

        /// <summary>The drug search, the first control to get focus.</summary>
        public Control FindDrug
        {
            get { return this.findDrug; }
        }

        public bool IsPatientTakesNoMedicationChecked
        {
            get { return this.checkNoMedication.Checked; }
        }

        public void Init(IVisitNoteBase visitNote)
        {
            this.visitNote = visitNote;
            InitDOControl(new PrmDataObject(visitNote.Patient));
            // The check belongs to the medication lists; a procedure note only picks a drug.
            this.checkNoMedication.Visible = this.DrugFindGroupMode == DrugFindGroupMode.HistoryTab || this.DrugFindGroupMode == DrugFindGroupMode.MedicationTab;
            RefreshPatientTakesNoMedicationStatus();
        }

        /// <summary>The drug of a procedure note item: picks are only reported.</summary>
        public void Init(IVisitNote visitNote, Guid visitProcedureUid)
        {
            this.visitProcedureUid = visitProcedureUid;
            this.DrugFindGroupMode = DrugFindGroupMode.ProcedureNoteTab;
            Init(visitNote);
        }

        /// <summary>Shows whether the patient's history holds an active "takes no medications" entry.</summary>
        public void RefreshPatientTakesNoMedicationStatus()
        {
            if (this.visitNote == null)
            {
                return;
            }
            this.loadingNoMedication = true;
            try
            {
                this.checkNoMedication.Checked = PatientHistory.PatientTakesNoMedication(this.visitNote.ObjectContext, this.visitNote.PatientUid, false);
            }
            finally
            {
                this.loadingNoMedication = false;
            }
        }

        private void LayoutGroup()
        {
            if (this.horizontalMode)
            {
                this.findDrug.Location = new System.Drawing.Point(0, 0);
                this.findDrug.Size = new System.Drawing.Size(Math.Max(this.Width - 220, 100), 22);
                this.findDrug.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.checkNoMedication.Location = new System.Drawing.Point(Math.Max(this.Width - 210, 110), 3);
                this.checkNoMedication.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            else
            {
                this.findDrug.Location = new System.Drawing.Point(0, 0);
                this.findDrug.Size = new System.Drawing.Size(this.Width, 22);
                this.findDrug.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.checkNoMedication.Location = new System.Drawing.Point(0, 28);
                this.checkNoMedication.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
        }

        private void findDrug_SelectionChanged(object sender, EventArgs e)
        {
            if (this.visitNote == null || this.findDrug.SelectedItems.Count == 0)
            {
                return;
            }
            DrugItem drug = this.findDrug.SelectedItems.Item(0).OtherObject as DrugItem;
            if (drug == null)
            {
                return;
            }

            bool patientHistoryChanged = false;
            if (this.DrugFindGroupMode == DrugFindGroupMode.HistoryTab)
            {
                AddToPatientHistory(drug);
                patientHistoryChanged = true;
            }
            else if (this.DrugFindGroupMode == DrugFindGroupMode.MedicationTab && this.visitNote is IVisitNote note)
            {
                AddToVisit(note, drug);
            }

            // The search is emptied for the next drug; Clear raises SelectionChanged with nothing
            // selected, which is ignored above.
            this.findDrug.Clear();
            this.Modified = true;
            SelectionChanged?.Invoke(this, new SelectedDrugChangeEventArgs(drug, patientHistoryChanged));
            if (patientHistoryChanged)
            {
                RefreshPatientTakesNoMedicationStatus();
            }
        }

        /// <summary>The drug becomes an active medication of the patient from the note's date.</summary>
        private void AddToPatientHistory(DrugItem drug)
        {
            ObjectContext objectContext = this.visitNote.ObjectContext;
            MedicationSIG sig = new MedicationSIGFactory(objectContext).CreateObject(Guid.NewGuid());
            drug.AssignToMedicationSIG(sig);
            RelPatientMedication relPatientMedication = new RelPatientMedicationFactory(objectContext).CreateObject(Guid.NewGuid());
            relPatientMedication.MedicationSIG = sig;
            relPatientMedication.PatientUid = this.visitNote.PatientUid;
            relPatientMedication.ActiveDate = this.visitNote.VisitDate;
            if (this.visitNote.VisitUid != Guid.Empty)
            {
                relPatientMedication.EnteredFromVisitUid = this.visitNote.VisitUid;
            }
            relPatientMedication.UpdateCompleted();
        }

        /// <summary>The drug becomes a new prescription of the visit (its SIG is filled in on the list).</summary>
        private static void AddToVisit(IVisitNote note, DrugItem drug)
        {
            ObjectContext objectContext = note.ObjectContext;
            MedicationSIG sig = new MedicationSIGFactory(objectContext).CreateObject(Guid.NewGuid());
            drug.AssignToMedicationSIG(sig);
            sig.ProviderUid = note.ProviderRxUid;
            RelVisitMedication relVisitMedication = new RelVisitMedicationFactory(objectContext).CreateObject();
            relVisitMedication.MedicationSIG = sig;
            relVisitMedication.VisitUid = note.VisitUid;
            note.Visit.RelVisitMedicationVisit.Add(relVisitMedication);
            relVisitMedication.UpdateCompleted(null);
        }

        private void checkNoMedication_CheckedChanged(object sender, EventArgs e)
        {
            if (this.loadingNoMedication || this.visitNote == null)
            {
                return;
            }
            IVisitNote note = this.visitNote as IVisitNote;
            // Active medications keep the entry off; the check then shows what was stored.
            PatientHistory.SetPatientTakesNoMedication(this.visitNote.ObjectContext, this.visitNote.PatientUid, this.visitNote.VisitUid,
                note == null ? null : note.Visit, this.visitNote.VisitDate, this.checkNoMedication.Checked, null, null, false);
            RefreshPatientTakesNoMedicationStatus();
            this.Modified = true;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.findDrug != null)
            {
                LayoutGroup();
            }
        }
    }
}
