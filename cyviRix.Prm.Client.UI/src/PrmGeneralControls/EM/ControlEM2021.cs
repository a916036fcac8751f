/*
 * Lets a level of service be picked either by time, through the embedded time control, or by a
 * medical decision making selector, and exposes both as one LevelOfService with one
 * LevelOfServiceChanged event. TimeMode enables one input, disables the other and records the
 * choice on VisitComplexity, so VisitComplexity must be assigned before TimeMode is set. Every
 * level passing between the children and callers goes through AdjustLevelOfService, which shifts
 * by one for office new-patient visits. The Calculate button edits the visit complexity in a
 * dialog and, on OK, moves the selector to the middle of three worksheet scores.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
	public partial class ControlEM2021 : PrmUserControl
	{
		public ControlEM2021()
		{
			InitializeComponent();
		}

        public event EventHandler<LevelOfServiceChangedArgs> LevelOfServiceChanged;

        /// <summary>
        /// Raises the event only when there are subscribers, the control is visible and the
        /// LevelOfService setter is not running, so setting the value from code does not echo back
        /// to the caller.
        /// </summary>
        protected void OnLevelOfServiceChanged(int levelOfService)
        {
            if (this.LevelOfServiceChanged != null && this.Visible)
            {
                if (donotFireLevelOfServiceChanged)
                {
                    return;
                }

                this.LevelOfServiceChanged(this, new LevelOfServiceChangedArgs(levelOfService));
            }
        }

        [Description("Gets or sets type of service.")]
        [DefaultValue(VisitComplexityBase.TypeOfServices.None)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VisitComplexityBase.TypeOfServices TypeOfService { get; set; }

        [Category(" Dralano")]
        [DefaultValue(ListEMServiceSite.PlaceOfServiceTypes.None)]
        [Description("Gets or sets the place of service. Default value \"None\".")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ListEMServiceSite.PlaceOfServiceTypes PlaceOfService { get; set; }

		#region Methods

        /// <summary>
        /// True only while the LevelOfService setter assigns the two children, so any change events
        /// they raise in that window are not passed on.
        /// </summary>
        private bool donotFireLevelOfServiceChanged;

        [DefaultValue(0)]
        [Description("Gets or sets the level of service.  Levels of service can be 1 to 5, there 0 (zero) is none selected.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LevelOfService
        {
            get
            {
                // Always read from the time control, shifted up for office new patients; for
                // example, a child level of 2 is reported as 3.
                return AdjustLevelOfService(controlBasedOnTime.LevelOfService, true);
            }
            set
            {
                // Both children get the same shifted-down value so switching modes shows the same
                // level; for an office new patient a caller value of 3 becomes 2, while 0 stays 0.
                donotFireLevelOfServiceChanged = true;

                controlBasedOnTime.LevelOfService = AdjustLevelOfService(value, false);
                selectorMedicalDecisionMaking.IndexValue = AdjustLevelOfService(value, false);

                donotFireLevelOfServiceChanged = false;
            }
        }

        [Category(" Dralano")]
        [Description("Get or sets string values to be used as time label for radio buttons in based on time control")]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] LabelTime
        {
            get
            {
                return controlBasedOnTime.LabelTime;
            }
            set
            {
                controlBasedOnTime.LabelTime = value;
            }
        }

        [Category(" Dralano")]
        [Description("Gets or sets if this control is in \"Time\" or \"MedicalDecisionMaking\" mode.")]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TimeMode
        {
            get
            {
                return this.controlBasedOnTime.Enabled;
            }
            set
            {
                // Exactly one input is enabled at a time; VisitComplexity is dereferenced below,
                // so a null VisitComplexity throws here.
                this.controlBasedOnTime.Enabled = value;
                this.groupBoxMedicalDecisionMaking.Enabled = !value;

                if (value)
                {
                    VisitComplexity.BasedOnTypeID = VisitComplexityBase.BasedOnTypeIDs.Time;
                }
                else
                {
                    VisitComplexity.BasedOnTypeID = VisitComplexityBase.BasedOnTypeIDs.DecisionMaking2021;
                }
            }
        }

        [Description("Gets or sets busniess object visit complexity.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VisitComplexity VisitComplexity { get; set; }

		#endregion

		private void controlBasedOnTime_LevelOfServiceChanged(object sender, LevelOfServiceChangedArgs e)
		{
            // Converts the child's level to the caller's scale before raising the shared event.
            int levelOfService = AdjustLevelOfService(e.LevelOfService, true);

            OnLevelOfServiceChanged(levelOfService);
		}

		private void selectorMedicalDecisionMaking_IndexValueChanged(object sender, IndexValueChangedArgs e)
		{
            // Same conversion as for the time control, so both inputs report on one scale.
            int levelOfService = AdjustLevelOfService(e.IndexValue, true);

            OnLevelOfServiceChanged(levelOfService);
        }

        private void buttonComplexity_Click(object sender, EventArgs e)
        {
            GuidelineDialog();
        }

        /// <summary>
        /// Only positive levels shift, so 0 (none selected) stays 0 in both directions. upOne
        /// converts a child value to the caller's scale and its absence converts back.
        /// PlaceOfService and TypeOfService are read on every call, so changing them later changes
        /// what the getter reports.
        /// </summary>
        private int AdjustLevelOfService(int levelOfService, bool upOne)
        {
            // CPT guidelines to move
            if (levelOfService > 0 && PlaceOfService == ListEMServiceSite.PlaceOfServiceTypes.Office && TypeOfService == VisitComplexityBase.TypeOfServices.OfficeNewPatient)
            {
                if (upOne)
                {
                    levelOfService++;
                }
                else
                {
                    levelOfService--;
                }
            }

            return levelOfService;
        }

        private void GuidelineDialog()
        {
            // Without a visit complexity the button does nothing.
            if (VisitComplexity == null)
            {
                return;
            }

            // The dialog edits a copy loaded by VisitUid into a child context; disposing the
            // context on cancel discards the edits.
            using (ObjectContext childObjectContext = this.ParentDOForm.GetChildObjectContext())
			{
				VisitComplexityFactory visitComplexityFactory = new VisitComplexityFactory(childObjectContext);
                VisitComplexity visitComplexity = visitComplexityFactory.FindObject(VisitComplexity.VisitUid);
                using (ControlMedicalDecisionMaking2021 controlMedicalDecisionMaking2021 = new ControlMedicalDecisionMaking2021())
				{
					using (FormEdit EditForm = new FormEdit
					(
						"Medical Decision Making",
						new PrmDataObject(visitComplexity),
						controlMedicalDecisionMaking2021
					))
					{
						// The form does not save by itself; changes are saved only by SaveChanges
						// below after OK.
						EditForm.AutoSaveToDatabase = false;
						EditForm.ShowStatusBar = false;

						if (EditForm.ShowDialog(this.ParentForm) == DialogResult.OK)
						{
							childObjectContext.SaveChanges();

                            // The three scores are read from the VisitComplexity property, and the
                            // selector takes their median; the basis is then marked as the
                            // guideline worksheet.
                            selectorMedicalDecisionMaking.IndexValue = GetMiddle(VisitComplexity.DocumentMdmDx5, VisitComplexity.DocumentMdmData7, VisitComplexity.DocumentMdmRisk);
                            VisitComplexity.DocumentMdmBasedOn = VisitComplexityBase.DocumentMdmBasedOns.Guideline;
						}
					}
				}
			}
        }

        /// <summary>
        /// Orders the first two values into intTemp1 &lt;= intTemp2, then places the third so
        /// intTemp2 ends as the median. For (3, 1, 2): intTemp1 = 1, intTemp2 = 3; 2 lies between
        /// them, so intTemp2 becomes 2. Duplicates work too: (2, 2, 1) gives 2.
        /// </summary>
        private int GetMiddle(int intNum1, int intNum2, int intNum3)
        {
            int intMedianValue = 0;

            int intTemp1, intTemp2;

            if (intNum1 <= intNum2)
            {
                intTemp1 = intNum1;
                intTemp2 = intNum2;
            }
            else
            {
                intTemp1 = intNum2;
                intTemp2 = intNum1;
            }

            int intMaxValue;

            if (intNum3 >= intTemp2)
            {
                intMaxValue = intNum3;
            }
            else if (intNum3 < intTemp2 && intNum3 >= intTemp1)
            {
                intMaxValue = intTemp2;
                intTemp2 = intNum3;
            }
            else if (intNum3 < intTemp1)
            {
                intMaxValue = intTemp2;
                intTemp2 = intTemp1;
                intTemp1 = intNum3;
            }

            intMedianValue = intTemp2;

            return intMedianValue;
        }

        [Description("Gets or sets Counseling Description text.")]
        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CounselingDescription
        {
            get
            {
                return this.controlBasedOnTime.CounselingDescription;
            }
            set
            {
                controlBasedOnTime.CounselingDescription = value;
            }
        }
        /// <summary>
        /// Read-only; the minutes come straight from the time control.
        /// </summary>
        public int TimeInMinutes
        {
            get
            {
                return controlBasedOnTime.TimeInMinutes;
            }
        }
    }
}
