using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Observation
{
    public partial class ControlEditObservationItem : ControlGenericList, cyviRix.Prm.Client.Interfaces.IControlHelp
    {
        /// <summary>
        /// Stays null until LoadData takes the item from DataObject. MinMaxNeeded treats null as
        /// "no ranges", and the handlers below rely on that check.
        /// </summary>
        ListObservationItem listObservationItem = null;
        /// <summary>
        /// Holds the most recent range control the spread created. The metric-mode toggle sets it
        /// again after the loop over all rows.
        /// </summary>
        private ControlVitalMinMax tempMinMaxControl;

        #region Constructors

        public ControlEditObservationItem()
        {
            InitializeComponent();

            this.checkBoxMetrixEntryMode.CheckedChanged += new EventHandler(checkBoxMetrixEntryMode_CheckedChanged);
        }

        #endregion

        #region PrmUserControlBase

        /// <summary>
        /// Vital Observation cheeck box has been changed. set find contorl to required value.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxVitalObservation_CheckedChanged(object sender, EventArgs e)
        {
            // A vital observation must have a control type. Ranges are shown only when both this
            // box and a suitable type are set.
            findControlType.Required = this.checkBoxVitalObservation.Checked;

            // Check for Max Min Values
            TestForMaxMin();
        }

        /// <summary>
        /// The associated control type has changed, so remove all current maxmin control types and test for new
        /// maxmin values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findControlType_SelectionChanged(object sender, EventArgs e)
        {
            // If the type is unchanged, return early so existing ranges are kept. Without this,
            // every selection event would delete them.
            if (listObservationItem.ControlTypeUid == this.findControlType.SelectedGuid)
                return;

            // Store the new type first so TestForMaxMin and any new range rows see it. The loop
            // below counts down from the end, which keeps indices valid if Delete drops rows from
            // the list.
            listObservationItem.ControlTypeUid = this.findControlType.SelectedGuid;

            // Remove all observations
            for (int i = listObservationItem.VitalMinMaxObservationItem.Count; i > 0; i--)
                listObservationItem.VitalMinMaxObservationItem[i-1].Delete();

            TestForMaxMin();
        }

        /// <summary>
        /// The user spread has a new control. If a new max/min control has created them set the proper values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userSpreadMaxMin_NewControl(object sender, PrmUserControlSpread.ControlEventArgs e)
        {
            ControlVitalMinMax control = e.Control as ControlVitalMinMax;
            // The spread may create other controls. Only range controls are set up, and only while
            // ranges apply.
            if (control != null && MinMaxNeeded())
            {
                control.ControlTypeUid = this.listObservationItem.ControlTypeUid;
                control.SetMetricEntryMode(this.checkBoxMetrixEntryMode.Checked);

                // Temporarily hold on to this control in case it is for one
                // of the metric dimensions needing a pop-list override event.
                // if this does get overwritten before being used that is okay.
                this.tempMinMaxControl = control;
            }
        }



        #endregion



        #region Observation Snomed ID

        private void findSnomedConceptId_SelectionChanged(object sender, EventArgs e)
        {
            // This local hides the field. The code is written to the object from DataObject.EO,
            // and nothing happens if that is not a ListObservationItem.
            ListObservationItem listObservationItem = this.DataObject.EO as ListObservationItem;
            if (listObservationItem != null)
            {
                // Only the first selected item counts. An empty selection clears the ID to null.
                if (findSnomedConceptId.SelectedItems.Count > 0)
                    listObservationItem.SnomedConceptID = findSnomedConceptId.SelectedItems.Item(0).ExternalId;
                else
                    listObservationItem.SnomedConceptID = null;
            }
        }
        #endregion



        #region Metric Entry Mode Toggling

        /// <summary>
        /// The data entry mode has changed or another control has tested
        /// for min max and added it into the spread. 
        /// Get the primary control's entry mode and setup the same way
        /// for the secondary dimension control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxMetrixEntryMode_CheckedChanged(object sender, EventArgs e)
        {
            // Set both controls in the spread to the same mode.
            this.LoopUserSpreadControls();

            // A hack because the popping up of the list of metric conversion choices otherwise won't 
            // be translated by the control above until the control loses focus.
            // So will force the change for the 2nd dimension control here. 
            if (this.tempMinMaxControl != null)
            {
                this.tempMinMaxControl.SetMetricEntryMode(this.checkBoxMetrixEntryMode.Checked);
            }
        }
        #endregion



        #region MaxMin Suport

        /// <summary>
        /// Test both the observation control type current value and the Vital Observation Check Box.
        /// 
        /// If both have values set the user spead for max_min control(s).
        /// </summary>
        private void TestForMaxMin()
        {
            // MinMaxNeeded also enables or disables the metric box, so calling it refreshes that
            // box as well.
            if (MinMaxNeeded())
            {
                // Bind the spread to the item's range list before showing it. Then align the
                // existing rows with the current type and entry mode.
                this.userSpreadMaxMin.EntityObjectList = this.listObservationItem.VitalMinMaxObservationItem;

                this.userSpreadMaxMin.Visible = true;
                this.groupBoxMaxMin.Enabled = true;

                LoopUserSpreadControls();
            }
            else
            {
                // Hiding the spread deletes no ranges. They are removed on a control type change,
                // or on save when the vital box is off.
                this.userSpreadMaxMin.Visible = false;
                this.groupBoxMaxMin.Enabled = false;
            }
        }

        /// <summary>
        /// Test to see if we need the max min controls due to the base control type (Generic Number, Vital etc.)
        /// and the observation vital check box has been check.
        /// 
        /// If both have values set the user spead for max_min control(s).
        /// </summary>
        private bool MinMaxNeeded()
        {
            if (this.listObservationItem == null)
            {
                this.checkBoxMetrixEntryMode.Enabled = false;
                return false;
            }

            // These eleven control types support ranges. Whether ranges appear also depends on the
            // vital box, so the metric box can be enabled while ranges stay hidden.
            if (listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Blood_Pressure ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Generic_Kilogram ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Generic_Length ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Generic_Number ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Head_Circumference ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Heart_Rate ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Height ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Respiratory_Rate ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_SpO2 ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Temperature ||
                listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Weight)
            {
                // Of the range types, only these six allow metric entry. Blood pressure, heart
                // rate, respiratory rate, SpO2 and generic number never do.
                this.checkBoxMetrixEntryMode.Enabled = ((listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Generic_Kilogram) ||
                                                (listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Head_Circumference) ||
                                                (listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Generic_Length) ||
                                                (listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Height) ||
                                                (listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Temperature) ||
                                                (listObservationItem.ControlTypeUid == SystemGuid.Control_Type_Weight));
                return this.checkBoxVitalObservation.Checked;
            }
            else
            {
                this.checkBoxMetrixEntryMode.Enabled = false;
                return false;
            }
        }



        /// <summary>
        /// Scroll through all the controls in the maxmin user spread making sure
        /// each is up-to-date as far as control type and user entry mode.
        /// </summary>
        private void LoopUserSpreadControls()
        {
            // Spread rows that are not range controls are skipped.
            foreach (ISpreadable item in this.userSpreadMaxMin.UserControls)
            {
                ControlVitalMinMax ctrl = item as ControlVitalMinMax;
                if (ctrl != null)
                {
                    ctrl.ControlTypeUid = listObservationItem.ControlTypeUid;
                    ctrl.SetMetricEntryMode(this.checkBoxMetrixEntryMode.Checked);
                }
            }
        }

        #endregion
        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            // We have to set these tow values here cause ControlVitalMinMax is not common and cannot be
            // accessed in within the PrmUserControlSpread in the Shared directory.
            this.userSpreadMaxMin.EntityObjectType = typeof(VitalMinMax);
            this.userSpreadMaxMin.UserControlType = typeof(ControlVitalMinMax);

            base.OnLoad(e);

            // After loading, edits in the range rows also mark this control as modified.
            this.userSpreadMaxMin.AttachModifiedChangedToParent();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The extra steps run only when the base save succeeds. The base result is returned
            // unchanged.
            bool result = base.SaveData(bBypassRequiredCheck);
            if (result == true)
            {
                if (listObservationItem != null)
                {
                    // Text that is empty or only whitespace clears the SNOMED ID, even if a
                    // selection was stored earlier.
                    if (string.IsNullOrEmpty(findSnomedConceptId.Text.Trim()))
                    {
                        listObservationItem.SnomedConceptID = null;
                    }
                    

                    // Saving with the vital box unchecked discards every stored range.
                    if (!this.checkBoxVitalObservation.Checked)
                    {
                        // Remove all observations
                        for (int i = listObservationItem.VitalMinMaxObservationItem.Count; i > 0; i--)
                            listObservationItem.VitalMinMaxObservationItem[i-1].Delete();
                    }
                }



                // The first checked radio wins. If none is checked, ValueTypeIDNull is set to NA,
                // which LoadData reads back as the N/A radio.
                if (this.radioValueType_Float.Checked) { listObservationItem.ValueTypeID = ListObservationItem.ValueTypeIDs.Float; }
                else if (this.radioValueType_Integer.Checked) { listObservationItem.ValueTypeID = ListObservationItem.ValueTypeIDs.Integer; }
                else if (this.radioValueType_DateTime.Checked) { listObservationItem.ValueTypeID = ListObservationItem.ValueTypeIDs.Datetime; }
                else if (this.radioValueType_String.Checked){ listObservationItem.ValueTypeID = ListObservationItem.ValueTypeIDs.String; }
                else if (this.radioValueType_Bit.Checked){ listObservationItem.ValueTypeID = ListObservationItem.ValueTypeIDs.Bit; }
                else{ listObservationItem.ValueTypeIDNull = ListObservationItem.ValueTypeIDs.NA; }
            }

            return result;
        }

        public override void LoadData()
        {
            base.LoadData();

             // 1. Enable the findControlType only if checkUserDefined has a true value.
            this.findControlType.Enabled = this.checkUserDefined.Checked;

            // In the vitals-only context the item is always a vital sign, so the box is checked
            // and locked. The user-defined lock in the else branch is skipped then.
            if (ParentForm.ControlContext.Contains("OnlyVitals") && (bool)((ControlContextValue)ParentForm.ControlContext["OnlyVitals"]).Value)
            {
                this.checkBoxVitalObservation.Enabled = false;
                this.checkBoxVitalObservation.Checked = true;
            }
            else
            {
                // 2. Disable control related items that are not user defined.
                if (this.checkUserDefined.Checked == false)
                {
                    this.checkBoxVitalObservation.Enabled = false;
                    this.findControlType.Enabled = false;
                }
            }

            if (this.DataObject != null)
            {
                // This is the only place the field is assigned.
                listObservationItem = this.DataObject.GO as ListObservationItem;
                // Run again now that the field is set. Any CheckedChanged raised above ran before
                // this and saw the previous item.
                TestForMaxMin();
            }

            // A missing value selects N/A. So does any value not matched by the checks below.
            if (!listObservationItem.ValueTypeIDNull.HasValue) { radioValueType_NA.SetChecked(true, false); return; }
            if (listObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.Bit) { radioValueType_Bit.SetChecked(true, false); return; }
            if (listObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.Datetime) { radioValueType_DateTime.SetChecked(true, false); return; }
            if (listObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.Float) { radioValueType_Float.SetChecked(true, false); return; }
            if (listObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.Integer) { radioValueType_Integer.SetChecked(true, false); return; }
            if (listObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.String) { radioValueType_String.SetChecked(true, false); return; }

            radioValueType_NA.SetChecked(true, false);
        }
                
        #endregion

        #region IControlHelp Members

        public string HelpTopic
        {
            get { return "Observation Item"; }
        }

        #endregion
    }
}
