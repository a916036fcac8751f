/*
 * Works out the E&M level of service from inputs the host sets through properties, shows the
 * history, exam and MDM levels in three group boxes, and offers a combo per component to override
 * the calculated level. Each property setter recalculates silently; only CalculateLevelOfService
 * and a user's change in a combo raise LevelOfServiceChanged. The overrides travel between the
 * combos and the visit complexity: SetManualOverrideValues reads them in and Save writes them
 * back, so VisitComplexity must be set before either call does anything. The loading flag keeps
 * the programmatic combo changes made by those two methods from raising the event. Clicking a link
 * raises GotoFNC with the note tab stored in the link's Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    /// <summary>
    /// The level of service by documentation (1995/1997 E&amp;M guidelines): the history level from
    /// the chief complaint and the HPI, ROS and PFSH counts, the exam level (LevelOfPhysicalExam)
    /// and the medical decision making from the visit's MDM entries (or the level picked), each
    /// with a manual override kept in the visit complexity. The level is the highest code of the
    /// place of service (EMCalculationMode) whose history, exam and MDM are all met (new patients,
    /// consultations, initial care, ER) or two of the three are met (established patients,
    /// subsequent care). The links open the note tab of an element (GotoFNC).
    /// </summary>
    public class ControlBasedOnDocumentation : PrmUserControl
    {
        /// <summary>
        /// Recalculate indexes this array by history or exam level, so every level it computes has
        /// to stay within 0-4; the combos show the same names shifted one place behind
        /// "Calculated".
        /// </summary>
        private static readonly string[] LevelNames = { "None", "Problem Focused", "Expanded Problem Focused", "Detailed", "Comprehensive" };
        /// <summary>
        /// Indexed by the MDM level 0-4 in the same way as LevelNames.
        /// </summary>
        private static readonly string[] MdmNames = { "None", "Straightforward", "Low Complexity", "Moderate Complexity", "High Complexity" };

        private PrmGroupBox groupHistory;
        private PrmGroupBox groupExam;
        private PrmGroupBox groupMdm;
        private PrmLabel labelHistoryCounts;
        private PrmLabel labelHistoryLevel;
        private ComboBox comboHistory;
        private PrmLabel labelExamStatus;
        private PrmLabel labelExamLevel;
        private ComboBox comboExam;
        private PrmLabel labelMdmLevel;
        private ComboBox comboMdm;
        private PrmLinkLabel linkCC;
        private PrmLinkLabel linkHpi;
        private PrmLinkLabel linkRos;
        private PrmLinkLabel linkPfsh;
        private PrmLinkLabel linkExam;
        private PrmLinkLabel linkVitals;

        /// <summary>
        /// Source of the MDM entries and store of the manual overrides; while it is null, the
        /// calculated MDM is None and Save does nothing.
        /// </summary>
        private VisitComplexity visitComplexity;
        /// <summary>
        /// The switch in Requirements has no case for NoneRequired, so with this default the level
        /// stays 0 until a place of service is set.
        /// </summary>
        private EMCalculationModeType emCalculationMode = EMCalculationModeType.NoneRequired;
        /// <summary>
        /// HistoryLevel treats this text, like an empty string, as no chief complaint, which forces
        /// the history level to None.
        /// </summary>
        private string chiefComplaintStatus = "not present";
        /// <summary>
        /// Only shown in the exam label; it has no effect on any level.
        /// </summary>
        private string vitalsStatus = "0 of 3";
        private int historyPresentIllness;
        private int reviewOfSystems;
        private int pastFamilySocialHistory;
        private CalculatePELevel.PELevelOfExam levelOfPhysicalExam = CalculatePELevel.PELevelOfExam.None;
        private int levelOfService;
        /// <summary>
        /// True while the combos are being set from code, so combo_SelectedIndexChanged neither
        /// recalculates nor raises LevelOfServiceChanged.
        /// </summary>
        private bool loading;

        public ControlBasedOnDocumentation()
        {
            // InitializeComponent ends with a silent Recalculate, so the labels show the default
            // levels before any input arrives.
            InitializeComponent();
        }

        public event EventHandler<LevelOfServiceChangedArgs> LevelOfServiceChanged;

        public event EventHandler<GotoFNCArgs> GotoFNC;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VisitComplexity VisitComplexity
        {
            get { return visitComplexity; }
            // Setting the visit complexity does not recalculate; call SetManualOverrideValues or
            // CalculateLevelOfService afterwards so the MDM entries and overrides take effect.
            set { visitComplexity = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EMCalculationModeType EMCalculationMode
        {
            get { return emCalculationMode; }
            set
            {
                emCalculationMode = value;
                Recalculate(false);
            }
        }

        [DefaultValue("not present")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ChiefComplaintStatus
        {
            get { return chiefComplaintStatus; }
            set
            {
                chiefComplaintStatus = value;
                Recalculate(false);
            }
        }

        [DefaultValue("0 of 3")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string VitalsStatus
        {
            get { return vitalsStatus; }
            set
            {
                vitalsStatus = value;
                Recalculate(false);
            }
        }

        [DefaultValue(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HistoryPresentIllness
        {
            get { return historyPresentIllness; }
            set
            {
                historyPresentIllness = value;
                Recalculate(false);
            }
        }

        [DefaultValue(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ReviewOfSystems
        {
            get { return reviewOfSystems; }
            set
            {
                reviewOfSystems = value;
                Recalculate(false);
            }
        }

        [DefaultValue(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PastFamilySocialHistory
        {
            get { return pastFamilySocialHistory; }
            set
            {
                pastFamilySocialHistory = value;
                Recalculate(false);
            }
        }

        [DefaultValue(CalculatePELevel.PELevelOfExam.None)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CalculatePELevel.PELevelOfExam LevelOfPhysicalExam
        {
            get { return levelOfPhysicalExam; }
            set
            {
                levelOfPhysicalExam = value;
                Recalculate(false);
            }
        }

        /// <summary>The calculated level: the index of the code among the place's codes, 0 for none.</summary>
        [Browsable(false)]
        public int LevelOfService
        {
            get { return levelOfService; }
        }

        /// <summary>True when the place of service has no level by documentation (no calculation).</summary>
        [Browsable(false)]
        public bool LevelOfServiceUncalculated
        {
            get { return Requirements(emCalculationMode) == null; }
        }

        /// <summary>
        /// Shows the manual overrides stored in the visit complexity (history and exam level, MDM
        /// picked instead of calculated) and recalculates.
        /// </summary>
        public void SetManualOverrideValues()
        {
            loading = true;
            try
            {
                // A stored level maps to combo index level + 1 (stored 2 gives index 3,
                // "Detailed"); a missing value or a null visit complexity selects index 0,
                // "Calculated".
                comboHistory.SelectedIndex = visitComplexity?.HistoryManualLevelNull == null ? 0 : visitComplexity.HistoryManualLevel + 1;
                comboExam.SelectedIndex = visitComplexity?.PEManualLevelNull == null ? 0 : visitComplexity.PEManualLevel + 1;
                // The MDM pick shows only when the complexity says MDM is based on a selection and
                // a selected value is stored; otherwise the combo falls back to "Calculated".
                comboMdm.SelectedIndex = visitComplexity != null && visitComplexity.DocumentMdmBasedOnNull == VisitComplexityBase.DocumentMdmBasedOns.Selected && visitComplexity.DocumentMdmSelectNull != null
                    ? visitComplexity.DocumentMdmSelect + 1 : 0;
            }
            finally
            {
                loading = false;
            }
            // Runs after loading is cleared but still raises no event; the host calls
            // CalculateLevelOfService when it needs the level pushed.
            Recalculate(false);
        }

        /// <summary>Drops the manual overrides so the calculated levels apply again.</summary>
        public void ResetBackToCalculatedValue()
        {
            // Neither recalculates nor writes to the visit complexity: LevelOfService keeps its
            // old value until the next recalculation, and only a later Save clears the stored
            // overrides.
            loading = true;
            try
            {
                comboHistory.SelectedIndex = 0;
                comboExam.SelectedIndex = 0;
                comboMdm.SelectedIndex = 0;
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>Writes the manual overrides and the HPI count into the visit complexity.</summary>
        public void Save()
        {
            if (visitComplexity == null)
                return;
            // The inverse of the mapping in SetManualOverrideValues: index 3 is stored as 2, and
            // index 0 ("Calculated") is stored as null.
            visitComplexity.HistoryManualLevelNull = comboHistory.SelectedIndex <= 0 ? (short?)null : (short)(comboHistory.SelectedIndex - 1);
            visitComplexity.PEManualLevelNull = comboExam.SelectedIndex <= 0 ? (short?)null : (short)(comboExam.SelectedIndex - 1);
            // With no MDM pick, the complexity goes back to guideline-based MDM and its selected
            // value is cleared, so a later SetManualOverrideValues shows "Calculated".
            if (comboMdm.SelectedIndex <= 0)
            {
                visitComplexity.DocumentMdmBasedOn = VisitComplexityBase.DocumentMdmBasedOns.Guideline;
                visitComplexity.DocumentMdmSelectNull = null;
            }
            else
            {
                visitComplexity.DocumentMdmBasedOn = VisitComplexityBase.DocumentMdmBasedOns.Selected;
                visitComplexity.DocumentMdmSelect = comboMdm.SelectedIndex - 1;
            }
            // Of the calculation inputs, only the HPI count is written back.
            visitComplexity.HpiCount = historyPresentIllness;
        }

        /// <summary>
        /// Recalculates the history, exam and MDM levels and the level of service and raises
        /// LevelOfServiceChanged with it.
        /// </summary>
        public void CalculateLevelOfService()
        {
            Recalculate(true);
        }

        /// <summary>
        /// The inputs given through the properties update the levels shown and LevelOfService
        /// without raising LevelOfServiceChanged; CalculateLevelOfService and the user's overrides
        /// raise it.
        /// </summary>
        private void Recalculate(bool raise)
        {
            // Returns while the labels do not exist yet, before InitializeComponent has created
            // them.
            if (labelHistoryLevel == null)
                return;

            int history = HistoryLevel();
            // An exam override wins; otherwise the exam level is the numeric value of
            // LevelOfPhysicalExam.
            int exam = comboExam.SelectedIndex > 0 ? comboExam.SelectedIndex - 1 : (int)levelOfPhysicalExam;
            int mdm = MdmLevel();

            labelHistoryCounts.Text = "CC " + chiefComplaintStatus + ", HPI " + historyPresentIllness + ", ROS " + reviewOfSystems + ", PFSH " + pastFamilySocialHistory;
            labelHistoryLevel.Text = LevelNames[history];
            labelExamStatus.Text = "Vitals " + vitalsStatus;
            labelExamLevel.Text = LevelNames[exam];
            labelMdmLevel.Text = MdmNames[mdm];

            int level = 0;
            // A null table (a place without a level by documentation) leaves the level at 0.
            int[][] requirements = Requirements(emCalculationMode);
            if (requirements != null)
            {
                int needed = TwoOfThree(emCalculationMode) ? 2 : 3;
                // Every row is checked without stopping, so the level is the last row that is met,
                // not the first. With OfficeNewPatient (all three needed), history 4, exam 3 and
                // MDM 3 meet rows 1-3 but fail {4,4,3} on exam, giving level 3. With
                // OfficeEstablishedPatient (two needed), history 3, exam 1 and MDM 3 meet row
                // {3,3,3} on two components, giving level 4.
                for (int i = 0; i < requirements.Length; i++)
                {
                    int met = (history >= requirements[i][0] ? 1 : 0) + (exam >= requirements[i][1] ? 1 : 0) + (mdm >= requirements[i][2] ? 1 : 0);
                    if (met >= needed)
                        level = i + 1;
                }
            }

            levelOfService = level;
            if (raise)
                LevelOfServiceChanged?.Invoke(this, new LevelOfServiceChangedArgs(level));
        }

        /// <summary>
        /// History level: problem focused needs the chief complaint and an HPI; expanded adds a
        /// pertinent ROS; detailed needs an extended HPI (4), extended ROS (2) and a pertinent PFSH;
        /// comprehensive a complete ROS (10) and PFSH (2 areas for established/subsequent care, 3
        /// otherwise).
        /// </summary>
        private int HistoryLevel()
        {
            if (comboHistory.SelectedIndex > 0)
                return comboHistory.SelectedIndex - 1;
            // Without a chief complaint or at least one HPI element, the history level is None,
            // whatever the ROS and PFSH counts are.
            if (string.IsNullOrEmpty(chiefComplaintStatus) || chiefComplaintStatus == "not present" || historyPresentIllness < 1)
                return (int)HistoryLevelType.None;
            // The same two-of-three places that need only two components also accept two PFSH
            // areas as complete.
            int completePfsh = TwoOfThree(emCalculationMode) ? 2 : 3;
            // Example: HPI 4, ROS 10 and PFSH 2 make an established patient Comprehensive, while a
            // new patient falls through to Detailed because 2 is below 3.
            if (historyPresentIllness >= 4 && reviewOfSystems >= 10 && pastFamilySocialHistory >= completePfsh)
                return (int)HistoryLevelType.Comprehensive;
            if (historyPresentIllness >= 4 && reviewOfSystems >= 2 && pastFamilySocialHistory >= 1)
                return (int)HistoryLevelType.Detailed;
            if (reviewOfSystems >= 1)
                return (int)HistoryLevelType.ExpandedProblemFocused;
            return (int)HistoryLevelType.ProblemFocused;
        }

        /// <summary>
        /// MDM: the level picked, else two of three of the diagnoses/management points (Dx1 self
        /// limited, at most 2; Dx2 established stable; Dx3 established worsening, 2 each; Dx4 new
        /// without workup, 3, at most once; Dx5 new with workup, 4 each), the data points (Data1-5
        /// one each, Data6-7 two each) and the risk (1 minimal - 4 high).
        /// </summary>
        private int MdmLevel()
        {
            if (comboMdm.SelectedIndex > 0)
                return comboMdm.SelectedIndex - 1;
            if (visitComplexity == null)
                return (int)MedicalDecisionMakingType.None;

            // Dx1 and Dx4 are capped before they are weighted, and the other three are weighted
            // without a cap. Example: Dx1 3, Dx2 1 and Dx5 1 give 2 + 1 + 4 = 7 points, which are
            // capped at 4 further down.
            int dx = Math.Min(visitComplexity.DocumentMdmDx1Null ?? 0, 2)
                + (visitComplexity.DocumentMdmDx2Null ?? 0)
                + 2 * (visitComplexity.DocumentMdmDx3Null ?? 0)
                + 3 * Math.Min(visitComplexity.DocumentMdmDx4Null ?? 0, 1)
                + 4 * (visitComplexity.DocumentMdmDx5Null ?? 0);
            int[] data = { visitComplexity.DocumentMdmData1Null ?? 0, visitComplexity.DocumentMdmData2Null ?? 0, visitComplexity.DocumentMdmData3Null ?? 0,
                visitComplexity.DocumentMdmData4Null ?? 0, visitComplexity.DocumentMdmData5Null ?? 0, visitComplexity.DocumentMdmData6Null ?? 0, visitComplexity.DocumentMdmData7Null ?? 0 };
            // Each data entry counts by presence, not by its value: Data1 = 3 and Data6 = 1 give 1
            // + 2 = 3 points.
            int dataPoints = data.Take(5).Count(d => d > 0) + 2 * data.Skip(5).Count(d => d > 0);
            // Clamps the risk to 0-4 so that it can index MdmNames.
            int risk = Math.Max(0, Math.Min(visitComplexity.DocumentMdmRiskNull ?? 0, 4));

            // Points above 4 are capped so each element maps directly onto the MDM levels 0-4.
            int[] elements = { Math.Min(dx, 4), Math.Min(dataPoints, 4), risk };
            // The second-highest of the three elements is the level met by at least two of them:
            // {4, 3, 1} gives 3.
            return elements.OrderByDescending(e => e).ElementAt(1);
        }

        /// <summary>Established patients and subsequent care need two of the three key components.</summary>
        private static bool TwoOfThree(EMCalculationModeType mode)
        {
            // Also sets the complete-PFSH threshold in HistoryLevel.
            return mode == EMCalculationModeType.OfficeEstablishedPatient
                || mode == EMCalculationModeType.HospitalInpatientSubsequent
                || mode == EMCalculationModeType.NursingFaclitySubsequent
                || mode == EMCalculationModeType.HomeServicesEstablishedPatient
                || mode == EMCalculationModeType.RestHomeEstablishedPatient;
        }

        /// <summary>
        /// Per code of the place (index 1 first): the least history, exam and MDM levels; null when
        /// the place has no level by documentation.
        /// </summary>
        private static int[][] Requirements(EMCalculationModeType mode)
        {
            // Each row is {history, exam, MDM}; row i is the minimum for level i + 1. A new table
            // is built on every call, including the calls from LevelOfServiceUncalculated.
            switch (mode)
            {
                case EMCalculationModeType.OfficeNewPatient:
                case EMCalculationModeType.OfficeConsultation:
                case EMCalculationModeType.HospitalInpatientConsultation:
                    return new[] { new[] { 1, 1, 1 }, new[] { 2, 2, 1 }, new[] { 3, 3, 2 }, new[] { 4, 4, 3 }, new[] { 4, 4, 4 } };
                case EMCalculationModeType.OfficeEstablishedPatient:
                    // The first row {0,0,0} is met by any input, so an established office patient
                    // always gets at least level 1.
                    return new[] { new[] { 0, 0, 0 }, new[] { 1, 1, 1 }, new[] { 2, 2, 2 }, new[] { 3, 3, 3 }, new[] { 4, 4, 4 } };
                case EMCalculationModeType.HospitalObservationInitial:
                case EMCalculationModeType.HospitalObservationInpatient:
                case EMCalculationModeType.HospitalInpatientInitial:
                case EMCalculationModeType.HospitalInpatientInpatient:
                case EMCalculationModeType.NursingFaclityInitial:
                    return new[] { new[] { 3, 3, 1 }, new[] { 4, 4, 3 }, new[] { 4, 4, 4 } };
                case EMCalculationModeType.HospitalInpatientSubsequent:
                    return new[] { new[] { 1, 1, 1 }, new[] { 2, 2, 3 }, new[] { 3, 3, 4 } };
                case EMCalculationModeType.HospitalERVisit:
                    return new[] { new[] { 1, 1, 1 }, new[] { 2, 2, 2 }, new[] { 2, 2, 3 }, new[] { 3, 3, 3 }, new[] { 4, 4, 4 } };
                case EMCalculationModeType.NursingFaclitySubsequent:
                case EMCalculationModeType.HomeServicesEstablishedPatient:
                case EMCalculationModeType.RestHomeEstablishedPatient:
                    return new[] { new[] { 1, 1, 1 }, new[] { 2, 2, 2 }, new[] { 3, 3, 3 }, new[] { 4, 4, 4 } };
                case EMCalculationModeType.HomeServicesNewPatient:
                case EMCalculationModeType.RestHomeNewPatient:
                    return new[] { new[] { 1, 1, 1 }, new[] { 2, 2, 2 }, new[] { 3, 3, 3 }, new[] { 4, 4, 3 }, new[] { 4, 4, 4 } };
                default:
                    return null;
            }
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change the user makes recalculates and raises the event.
            if (!loading)
                Recalculate(true);
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The tab comes from the Tag that CreateLink sets, so only links built there may use
            // this handler.
            GotoFNC?.Invoke(this, new GotoFNCArgs((VisitNote.FNCTabs)((Control)sender).Tag));
        }

        private PrmLinkLabel CreateLink(string text, VisitNote.FNCTabs tab, Point location)
        {
            PrmLinkLabel link = new PrmLinkLabel();
            link.AutoSize = true;
            link.Location = location;
            // The name comes from the enum member's name, such as "linkhpi".
            link.Name = "link" + tab;
            link.Tag = tab;
            link.Text = text;
            link.LinkClicked += link_LinkClicked;
            return link;
        }

        private ComboBox CreateCombo(string name, string[] names, Point location)
        {
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            // "Calculated" at index 0 shifts every level one place along, which is why the code
            // converts between index and level with + 1 and - 1.
            combo.Items.Add("Calculated");
            combo.Items.AddRange(names.Cast<object>().ToArray());
            combo.Location = location;
            combo.Name = name;
            combo.Size = new Size(220, 24);
            // Set before the handler is attached, so creating the combo raises no change event.
            combo.SelectedIndex = 0;
            combo.SelectedIndexChanged += combo_SelectedIndexChanged;
            return combo;
        }

        private void InitializeComponent()
        {
            groupHistory = new PrmGroupBox();
            groupExam = new PrmGroupBox();
            groupMdm = new PrmGroupBox();
            labelHistoryCounts = new PrmLabel();
            labelHistoryLevel = new PrmLabel();
            labelExamStatus = new PrmLabel();
            labelExamLevel = new PrmLabel();
            labelMdmLevel = new PrmLabel();
            comboHistory = CreateCombo("comboHistory", LevelNames, new Point(470, 20));
            comboExam = CreateCombo("comboExam", LevelNames, new Point(470, 20));
            comboMdm = CreateCombo("comboMdm", MdmNames, new Point(470, 20));
            linkCC = CreateLink("CC", VisitNote.FNCTabs.cc, new Point(8, 48));
            linkHpi = CreateLink("HPI", VisitNote.FNCTabs.hpi, new Point(48, 48));
            linkRos = CreateLink("ROS", VisitNote.FNCTabs.ros, new Point(92, 48));
            linkPfsh = CreateLink("PFSH", VisitNote.FNCTabs.pfsh, new Point(140, 48));
            linkExam = CreateLink("Exam", VisitNote.FNCTabs.pe, new Point(8, 48));
            linkVitals = CreateLink("Vitals", VisitNote.FNCTabs.vitals, new Point(60, 48));
            groupHistory.SuspendLayout();
            groupExam.SuspendLayout();
            groupMdm.SuspendLayout();
            SuspendLayout();

            labelHistoryCounts.Location = new Point(8, 22);
            labelHistoryCounts.Name = "labelHistoryCounts";
            labelHistoryCounts.Size = new Size(300, 20);
            labelHistoryLevel.Location = new Point(310, 22);
            labelHistoryLevel.Name = "labelHistoryLevel";
            labelHistoryLevel.Size = new Size(156, 20);
            groupHistory.Controls.AddRange(new Control[] { labelHistoryCounts, labelHistoryLevel, comboHistory, linkCC, linkHpi, linkRos, linkPfsh });
            groupHistory.Location = new Point(4, 4);
            groupHistory.Name = "groupHistory";
            groupHistory.Size = new Size(708, 80);
            groupHistory.Text = "History";

            labelExamStatus.Location = new Point(8, 22);
            labelExamStatus.Name = "labelExamStatus";
            labelExamStatus.Size = new Size(300, 20);
            labelExamLevel.Location = new Point(310, 22);
            labelExamLevel.Name = "labelExamLevel";
            labelExamLevel.Size = new Size(156, 20);
            groupExam.Controls.AddRange(new Control[] { labelExamStatus, labelExamLevel, comboExam, linkExam, linkVitals });
            groupExam.Location = new Point(4, 90);
            groupExam.Name = "groupExam";
            groupExam.Size = new Size(708, 80);
            groupExam.Text = "Examination";

            labelMdmLevel.Location = new Point(310, 22);
            labelMdmLevel.Name = "labelMdmLevel";
            labelMdmLevel.Size = new Size(156, 20);
            groupMdm.Controls.AddRange(new Control[] { labelMdmLevel, comboMdm });
            groupMdm.Location = new Point(4, 176);
            groupMdm.Name = "groupMdm";
            groupMdm.Size = new Size(708, 56);
            groupMdm.Text = "Medical Decision Making";

            BackColor = Color.White;
            Controls.Add(groupHistory);
            Controls.Add(groupExam);
            Controls.Add(groupMdm);
            Name = "ControlBasedOnDocumentation";
            Size = new Size(717, 307);
            groupHistory.ResumeLayout(false);
            groupExam.ResumeLayout(false);
            groupMdm.ResumeLayout(false);
            ResumeLayout(false);
            Recalculate(false);
        }
    }
}
