/*
 * Builds the search conditions for a patient's ViewResultTracking rows from a few controls created
 * in code. The patient uid is kept as a string and parsed back in GenerateQualifier. The chosen
 * date type picks, through dateValue, which date column the start and end pickers bound. Init
 * presets the controls, and read-only properties expose the grouping, merge and show choices to
 * the code that lays out the results. GenerateQualifier itself uses only the patient, the date
 * type and the two dates.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Filter of a patient's results: which date of the result to filter and show by, its range,
    /// how the results are grouped and which templates are shown.
    /// </summary>
    public class ControlResultsPatientFilter : ControlFilterBase
    {
        /// <summary>
        /// The grouping choices offered in comboSortBy, listed in this order.
        /// </summary>
        public enum sortType
        {
            Date,
            Results,
            Template,
            Attachment,
            Flowsheet
        }

        /// <summary>
        /// The patient whose results are searched, as a Guid string.
        /// </summary>
        public string patientUid;
        public FindTextControl findTextControlTemplateSelection;
        private ComboBox comboDateType, comboSortBy;
        private DateTimePicker pickerStart, pickerEnd;
        private PrmCheckBox checkResults, checkMergeResults, checkMergeTemplates;

        public ControlResultsPatientFilter()
        {
            InitializeComponent();
            BusinessObject = typeof(ViewResultTracking).Name;
            ColumnDefinitionName = typeof(ViewResultTracking).Name;
        }

        /// <summary>The filter of the patient's results (the patient result tracking's filter).</summary>
        public ControlResultsPatientFilter(Guid patientUid) : this()
        {
            this.patientUid = patientUid.ToString();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            comboDateType = new ComboBox { Name = "comboDateType", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(8, 8), Width = 110 };
            comboDateType.Items.AddRange(Array.ConvertAll((ViewResultTracking.DateTypes[])Enum.GetValues(typeof(ViewResultTracking.DateTypes)), t => (object)t));
            comboDateType.SelectedItem = ViewResultTracking.DateTypes.Ordered;
            pickerStart = new DateTimePicker { Name = "pickerStart", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Location = new System.Drawing.Point(124, 8), Width = 110 };
            pickerEnd = new DateTimePicker { Name = "pickerEnd", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Location = new System.Drawing.Point(240, 8), Width = 110 };
            comboSortBy = new ComboBox { Name = "comboSortBy", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(8, 36), Width = 110 };
            comboSortBy.Items.AddRange(Array.ConvertAll((sortType[])Enum.GetValues(typeof(sortType)), t => (object)t));
            comboSortBy.SelectedItem = sortType.Date;
            findTextControlTemplateSelection = new FindTextControl { Name = "findTextControlTemplateSelection", FindTableName = "ListObservation", MultiSelect = true,
                Location = new System.Drawing.Point(124, 36), Size = new System.Drawing.Size(226, 20) };
            checkResults = new PrmCheckBox { Name = "checkResults", Text = "Show Results", Checked = true, AutoSize = true, Location = new System.Drawing.Point(8, 64) };
            checkMergeResults = new PrmCheckBox { Name = "checkMergeResults", Text = "Merge Labs", AutoSize = true, Location = new System.Drawing.Point(124, 64) };
            checkMergeTemplates = new PrmCheckBox { Name = "checkMergeTemplates", Text = "Merge Templates", AutoSize = true, Location = new System.Drawing.Point(240, 64) };
            this.Controls.AddRange(new Control[] { comboDateType, pickerStart, pickerEnd, comboSortBy, findTextControlTemplateSelection, checkResults, checkMergeResults, checkMergeTemplates });
            this.Name = "ControlResultsPatientFilter";
            this.Size = new System.Drawing.Size(360, 90);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets the date type and grouping; start and end are dates as text, empty for none.
        /// </summary>
        public void Init(ViewResultTracking.DateTypes dateType, sortType sortBy, string start, string end)
        {
            comboDateType.SelectedItem = dateType;
            comboSortBy.SelectedItem = sortBy;
            DateTime date;
            // TryParse sets both the check box and the value. An empty or unparsable string
            // unchecks the picker and keeps its old value, so that bound is dropped from the
            // search.
            pickerStart.Checked = DateTime.TryParse(start, out date);
            if (pickerStart.Checked)
                pickerStart.Value = date;
            pickerEnd.Checked = DateTime.TryParse(end, out date);
            if (pickerEnd.Checked)
                pickerEnd.Value = date;
        }

        public ViewResultTracking.DateTypes dateType
        {
            // With nothing selected, the type falls back to None, which GenerateQualifier treats
            // as no date filtering.
            get { return comboDateType.SelectedItem == null ? ViewResultTracking.DateTypes.None : (ViewResultTracking.DateTypes)comboDateType.SelectedItem; }
        }

        /// <summary>
        /// The result's property holding the date of dateType.
        /// </summary>
        public string dateValue
        {
            get
            {
                switch (dateType)
                {
                    case ViewResultTracking.DateTypes.Ordered: return "OrderDateTime";
                    case ViewResultTracking.DateTypes.Collected: return "ExtractDateTime";
                    case ViewResultTracking.DateTypes.Received: return "ReceiveDateTime";
                    case ViewResultTracking.DateTypes.Performed: return "PerformDateTime";
                    case ViewResultTracking.DateTypes.Resulted: return "ResultDateTime";
                    // None maps to an empty name, which GenerateQualifier never uses because it
                    // adds no date conditions for None.
                    default: return string.Empty;
                }
            }
        }

        public NeoDate dateStart
        {
            // Only the date part is returned; an unchecked picker yields NeoDate.Null rather than
            // the date it displays.
            get { return pickerStart.Checked ? (NeoDate)pickerStart.Value.Date : NeoDate.Null; }
        }

        public NeoDate dateEnd
        {
            get { return pickerEnd.Checked ? (NeoDate)pickerEnd.Value.Date : NeoDate.Null; }
        }

        public sortType sortBy
        {
            get { return comboSortBy.SelectedItem == null ? sortType.Date : (sortType)comboSortBy.SelectedItem; }
        }

        public bool ResultCheck
        {
            get { return checkResults.Checked; }
        }

        public bool MergeResults
        {
            get { return checkMergeResults.Checked; }
        }

        public bool MergeTemplates
        {
            get { return checkMergeTemplates.Checked; }
        }

        /// <summary>
        /// The medications (generic MNIDs) the flowsheet shows beside the results; empty for none.
        /// </summary>
        public int[] MedicationMNIDs { get; set; } = new int[0];

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            Guid patient;
            // A null or unparsable patientUid adds no patient condition.
            if (Guid.TryParse(patientUid, out patient))
                qualifier.AppendCondition("PatientUid", patient);
            if (dateType != ViewResultTracking.DateTypes.None)
            {
                // The start bound is inclusive from midnight of the chosen day, whatever time the
                // picker holds.
                if (pickerStart.Checked)
                    qualifier.AppendCondition(dateValue, DynamicQualifier.ComparisonType.GreaterThanOrEqual, pickerStart.Value.Date);
                // The end bound is exclusive at the next midnight, so the whole end day counts. A
                // picker set to 14:30 becomes that day's 00:00 plus one day, so a result at 23:59
                // on that day still matches.
                if (pickerEnd.Checked)
                    qualifier.AppendCondition(dateValue, DynamicQualifier.ComparisonType.LessThan, pickerEnd.Value.Date.AddDays(1));
            }
        }
    }
}
