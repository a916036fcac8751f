/*
 * Shows a patient's problem/diagnosis history in a grid, and offers a search whose picks can be
 * added to it. ControlFindMedicalHistory raises ProblemSelected or DiagnosisSelected with a
 * HistoryItemQualifier. ControlPatientProblemDiagnosis.AddProblemDiagnosis takes such a qualifier,
 * adds it through ProblemDiagnosisUtility, marks the control modified and redraws the grid. Init
 * must run first: until then the utility is null, so RefreshHistory, AddProblemDiagnosis and the
 * FilterCriteria setter do nothing. Each refresh recomputes both HCC totals and raises
 * TotalHccChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using Neo.Core;
using HistoryItemQualifier = cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory.HistoryItemQualifier;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// A problem or diagnosis picked in the medical history search, to be added to the patient's
    /// problem/diagnosis history.
    /// </summary>
    public class EventAddingProblemDiagnosisArgs : EventArgs
    {
        public EventAddingProblemDiagnosisArgs(HistoryItemQualifier historyItemQualifier)
        {
            HistoryItemQualifier = historyItemQualifier;
        }

        public HistoryItemQualifier HistoryItemQualifier { get; }
    }

    /// <summary>
    /// The patient's current problem/diagnosis history as of the visit, filtered by the chosen
    /// medical history filter, with the HCC totals of the listed rows.
    /// </summary>
    public class ControlPatientProblemDiagnosis : PrmDOUserControl
    {
        /// <summary>
        /// Column indexes shared by InitColumns and RefreshHistory; they must follow the order of
        /// the headers array in InitColumns.
        /// </summary>
        private const int ColName = 0, ColCode = 1, ColStatus = 2, ColOnset = 3, ColHcc = 4, ColNotes = 5;

        private PrmSpread spread;
        private IVisitNoteBase visitNote;
        private ProblemDiagnosisUtility utility;
        private PatientMedicalHxFilterCriteria filterCriteria;

        public event EventHandler TotalHccChanged;

        public ControlPatientProblemDiagnosis()
        {
            InitializeComponent();
        }

        public IChartAccessUtilities RestrictedChart { get; set; }
        public double TotalHccCommunityFactors { get; private set; }
        public int HccCategoryTotal { get; private set; }

        public PatientMedicalHxFilterCriteria FilterCriteria
        {
            get { return filterCriteria; }
            set
            {
                filterCriteria = value;
                // A filter set before Init is only stored; the RefreshHistory call in Init applies
                // it.
                if (utility != null) RefreshHistory();
            }
        }

        public MedicalHistoryModeType MedicalHistoryMode
        {
            // With no filter chosen, the mode reads as Both.
            get { return filterCriteria != null ? filterCriteria.MedicalHistoryMode : MedicalHistoryModeType.Both; }
        }

        public bool IsSelected
        {
            // Needs both rows and an active row, so an empty history gives false even when
            // ActiveRowIndex is 0.
            get { return spread.ActiveSheet.RowCount > 0 && spread.ActiveSheet.ActiveRowIndex >= 0; }
        }

        public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
        {
            this.visitNote = visitNote;
            // The utility is bound to this note's patient, visit, date, object context and current
            // user; another note needs another Init call.
            utility = new ProblemDiagnosisUtility(visitNote.PatientUid, visitNote.VisitUid, visitNote.VisitDate,
                visitNote.ObjectContext, VisitProcedureHelper.GetCurrentUserDto());
            RefreshHistory();
        }

        public void AddProblemDiagnosis(HistoryItemQualifier historyItemQualifier)
        {
            // Before Init, or for a null qualifier, nothing is added and Modified stays as it was.
            if (utility == null || historyItemQualifier == null) return;
            utility.AddProblemDiagnosis(historyItemQualifier);
            Modified = true;
            RefreshHistory();
        }

        public void ReloadColumns()
        {
            InitColumns();
            RefreshHistory();
        }

        /// <summary>
        /// Reloads the rows; rows of restricted visits are left out.
        /// </summary>
        public void RefreshHistory()
        {
            if (utility == null) return;
            // A row is kept when no RestrictedChart is set, when it has no visit (Guid.Empty), or
            // when its visit is not restricted; dropped rows count toward neither HCC total.
            var rows = utility.GetCurrentListWithFilter(filterCriteria, visitNote.VisitDate).Cast<PatientProblemDiagnosisHistory>()
                .Where(h => RestrictedChart == null || h.VisitUid == Guid.Empty || !RestrictedChart.IsRestrictedVisitUid(h.VisitUid))
                .ToList();

            var sheet = spread.ActiveSheet;
            // Setting RowCount first trims rows left over from a longer earlier list.
            sheet.RowCount = rows.Count;
            for (int i = 0; i < rows.Count; i++)
            {
                PatientProblemDiagnosisHistory h = rows[i];
                sheet.Cells[i, ColName].Text = h.Name;
                // Shows Code10, or Code9 when Code10 is null.
                sheet.Cells[i, ColCode].Text = h.Code10 ?? h.Code9;
                sheet.Cells[i, ColStatus].Text = h.ProblemStatus != null ? h.ProblemStatus.Name : string.Empty;
                sheet.Cells[i, ColOnset].Text = Convert.ToString(h.OnsetTimeFrame);
                // Blank when there is no factor, otherwise three decimals, e.g. 0.4 shows as
                // "0.400".
                sheet.Cells[i, ColHcc].Text = h.HccCommunityFactorsNull.HasValue ? h.HccCommunityFactorsNull.Value.ToString("0.000") : string.Empty;
                sheet.Cells[i, ColNotes].Text = h.Notes;
                sheet.Rows[i].Tag = h;
            }

            // Rows without a factor add 0; factors 0.4, none and 0.25 give 0.65.
            TotalHccCommunityFactors = (double)rows.Sum(h => h.HccCommunityFactorsNull ?? 0m);
            // Counts distinct categories, not rows: categories 18, 18 and 85 give 2. Rows without
            // a category are skipped.
            HccCategoryTotal = rows.Where(h => h.HccModelCatNull.HasValue).Select(h => h.HccModelCatNull.Value).Distinct().Count();
            // Raised after every refresh, even when the totals did not change.
            TotalHccChanged?.Invoke(this, EventArgs.Empty);
        }

        private void InitColumns()
        {
            var sheet = spread.ActiveSheet;
            sheet.ColumnCount = 6;
            string[] headers = { "Problem/Diagnosis", "Code", "Status", "Onset", "HCC", "Notes" };
            int[] widths = { 300, 80, 100, 90, 60, 250 };
            for (int c = 0; c < headers.Length; c++)
            {
                sheet.ColumnHeader.Cells[0, c].Text = headers[c];
                sheet.Columns[c].Width = widths[c];
                sheet.Columns[c].Locked = true;
            }
        }

        /// <summary>
        /// Runs InitColumns, so the headers exist before Init; ReloadColumns runs it again later.
        /// </summary>
        private void InitializeComponent()
        {
            this.spread = new PrmSpread();
            this.SuspendLayout();
            this.spread.Dock = DockStyle.Fill;
            this.spread.Name = "spread";
            this.Controls.Add(this.spread);
            this.Name = "ControlPatientProblemDiagnosis";
            this.Size = new System.Drawing.Size(935, 355);
            this.ResumeLayout(false);
            InitColumns();
        }
    }

    /// <summary>
    /// Search for a problem (disease list) or a diagnosis to add to the problem/diagnosis
    /// history; the medical history mode decides which searches are offered.
    /// </summary>
    public class ControlFindMedicalHistory : PrmDOUserControl
    {
        private FindTextControl findProblem;
        private Find.IMO.MobileFindDiagnosis findDiagnosis;
        private MedicalHistoryModeType medicalHistoryMode = MedicalHistoryModeType.Both;

        public event EventHandler<EventAddingProblemDiagnosisArgs> ProblemSelected;
        public event EventHandler<EventAddingProblemDiagnosisArgs> DiagnosisSelected;

        public ControlFindMedicalHistory()
        {
            InitializeComponent();
        }

        public MedicalHistoryModeType MedicalHistoryMode
        {
            get { return medicalHistoryMode; }
            set
            {
                medicalHistoryMode = value;
                // Diagnosis mode hides the problem search, Problem mode hides the diagnosis
                // search, and Both (the default) shows both.
                findProblem.Visible = value != MedicalHistoryModeType.Diagnosis;
                findDiagnosis.Visible = value != MedicalHistoryModeType.Problem;
            }
        }

        private void findProblem_SelectionChanged(object sender, EventArgs e)
        {
            Guid diseaseUid = findProblem.SelectedGuid;
            // A selection of Guid.Empty raises no event.
            if (diseaseUid == Guid.Empty) return;
            // A problem qualifier carries only the disease uid.
            ProblemSelected?.Invoke(this, new EventAddingProblemDiagnosisArgs(new HistoryItemQualifier(diseaseUid)));
            findProblem.ClearData();
        }

        private void findDiagnosis_SelectionChanged(object sender, EventArgs e)
        {
            foreach (IDiagnosis d in findDiagnosis.SelectedDiagnoses)
            {
                // One event per selected diagnosis; the qualifier has an empty uid and carries
                // only the two codes and the description.
                DiagnosisSelected?.Invoke(this, new EventAddingProblemDiagnosisArgs(new HistoryItemQualifier(Guid.Empty, null,
                    d.Code9, d.Code10, d.CodeDescription, null, null, null, null, null)));
            }
            // Cleared after all events are raised, ready for the next search.
            findDiagnosis.ClearData();
        }

        private void InitializeComponent()
        {
            this.findProblem = new FindTextControl();
            this.findDiagnosis = new Find.IMO.MobileFindDiagnosis();
            ((System.ComponentModel.ISupportInitialize)(this.findProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiagnosis)).BeginInit();
            this.SuspendLayout();
            this.findProblem.Dock = DockStyle.Top;
            this.findProblem.FindTableName = "ListDisease";
            this.findProblem.LabelText = "Problem";
            this.findProblem.Name = "findProblem";
            this.findProblem.SelectionChanged += new EventHandler(this.findProblem_SelectionChanged);
            this.findDiagnosis.Dock = DockStyle.Top;
            this.findDiagnosis.MultiSelect = true;
            this.findDiagnosis.Name = "findDiagnosis";
            this.findDiagnosis.SelectionChanged += new EventHandler(this.findDiagnosis_SelectionChanged);
            this.Controls.Add(this.findDiagnosis);
            this.Controls.Add(this.findProblem);
            this.Name = "ControlFindMedicalHistory";
            this.Size = new System.Drawing.Size(125, 120);
            ((System.ComponentModel.ISupportInitialize)(this.findProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiagnosis)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
