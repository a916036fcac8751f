/*
 * Keeps a form's computed score in step with its tender and swollen check boxes and its patient
 * and provider radio buttons. Initialize finds the named text boxes and reads their starting
 * values into running totals. When the tender score box is blank, it fills every box with defaults
 * and checks the pt0 and provider0 radio buttons. AttachEventHandlers wires every radio button and
 * check box, at any depth, to DataChangeEvent, which hands the sender to PerformCalculation. That
 * method shifts the running totals by the one control that changed and rewrites the text boxes, so
 * the totals are kept as deltas in fields rather than recounted from all controls.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.FormLayout.CalcEnabledFormFeature
{
    /// <summary>
    /// ZeroOutControls and PerformCalculation use the text boxes found in Initialize without null
    /// checks, so the form must contain every one of the named controls.
    /// </summary>
    public class CalcEnabledForm_CDAI : CalcEnabledFormFeatureBase
    {
        private const string tenderScoreControlName = "TenderScore";
        private const string swollenScoreControlName = "SwollenScore";
        private const string patientGlobalScoreControlName = "PatientScore";
        private const string providerGlobalScoreControlName = "ProviderScore";
        private const string cdaiScoreScoreControlName = "CDAIscore";
        private const string tenderTotalScoreControlName = "TenderTotal";
        private const string swollenTotalScoreControlName = "SwollenTotal";

        private PrmTextBox tenderScoreControl = null;
        private PrmTextBox swollenScoreControl = null;
        private PrmTextBox patientGlobalScoreControl = null;
        private PrmTextBox providerGlobalScoreControl = null;
        private PrmTextBox cdaiScoreControl = null;
        private PrmTextBox tenderTotalControl = null;
        private PrmTextBox swollenTotalControl = null;

        /// <summary>
        /// Running totals that PerformCalculation changes on each check or uncheck and that are the
        /// source for every value written back. The tender and swollen totals count checked boxes,
        /// while the global scores sum the ColumnValue of checked radio buttons.
        /// </summary>
        private int tenderTotal = 0;
        private int swollenTotal = 0;
        private decimal patientGlobalScore = 0;
        private decimal providerGlobalScore = 0;

        public CalcEnabledForm_CDAI(Control.ControlCollection controls)
            : base(controls)
        {
        }

        public override void Initialize(Control.ControlCollection controls)
        {
            // Resets the base class total, since this class keeps its own totals in the fields
            // above.
            Total = 0;

            tenderTotalControl = GetControl<PrmTextBox>(controls, tenderTotalScoreControlName);
            swollenTotalControl = GetControl<PrmTextBox>(controls, swollenTotalScoreControlName);
            tenderScoreControl = GetControl<PrmTextBox>(controls, tenderScoreControlName);
            swollenScoreControl = GetControl<PrmTextBox>(controls, swollenScoreControlName);
            patientGlobalScoreControl = GetControl<PrmTextBox>(controls, patientGlobalScoreControlName);
            providerGlobalScoreControl = GetControl<PrmTextBox>(controls, providerGlobalScoreControlName);
            cdaiScoreControl = GetControl<PrmTextBox>(controls, cdaiScoreScoreControlName);

            //Set the initial values.
            if (tenderTotalControl != null)
            {
                int initialTenderScore;
                // A saved total is kept only if it parses as a non-negative integer, and writing
                // it back normalizes it: "07" becomes "7" with tenderTotal starting at 7, while
                // "-1" or "abc" blanks the box and leaves the total at 0.
                if (Int32.TryParse(tenderTotalControl.Text, out initialTenderScore) && initialTenderScore >= 0)
                {
                    tenderTotalControl.Text = initialTenderScore.ToString();
                    tenderTotal = initialTenderScore;
                }
                else
                {
                    tenderTotalControl.Text = string.Empty;
                }
            }

            if (swollenTotalControl != null)
            {
                int initialSwollenScore;
                if (Int32.TryParse(swollenTotalControl.Text, out initialSwollenScore) && initialSwollenScore >= 0)
                {
                    swollenTotalControl.Text = initialSwollenScore.ToString();
                    swollenTotal = initialSwollenScore;
                }
                else
                {
                    swollenTotalControl.Text = string.Empty;
                }
            }

            if (tenderScoreControl != null)
            {
                int initialTenderScore;
                // The score boxes are normalized the same way but not stored, because
                // PerformCalculation later overwrites them from the totals.
                if (Int32.TryParse(tenderScoreControl.Text, out initialTenderScore) && initialTenderScore >= 0)
                {
                    tenderScoreControl.Text = initialTenderScore.ToString();
                }
                else
                {
                    tenderScoreControl.Text = string.Empty;
                }
            }

            if (swollenScoreControl != null)
            {
                int initialSwollenScore;
                if (Int32.TryParse(swollenScoreControl.Text, out initialSwollenScore) && initialSwollenScore >= 0)
                {
                    swollenScoreControl.Text = initialSwollenScore.ToString();
                }
                else
                {
                    swollenScoreControl.Text = string.Empty;
                }
            }

            if (patientGlobalScoreControl != null)
            {
                decimal initialPatientGlobalScore;
                // Global scores accept decimals. A valid value seeds the running score but its
                // text is left as typed. An invalid one blanks the box, which stops
                // PerformCalculation from writing that score or CDAIscore unless ZeroOutControls
                // fills the box.
                if (decimal.TryParse(patientGlobalScoreControl.Text, out initialPatientGlobalScore) && initialPatientGlobalScore >= 0)
                {
                    patientGlobalScore = initialPatientGlobalScore;
                }
                else
                {
                    patientGlobalScoreControl.Text = string.Empty;
                }
            }

            if (providerGlobalScoreControl != null)
            {
                decimal initialProvderGlobalScore;
                if (decimal.TryParse(providerGlobalScoreControl.Text, out initialProvderGlobalScore) && initialProvderGlobalScore >= 0)
                {
                    providerGlobalScore = initialProvderGlobalScore;
                }
                else
                {
                    providerGlobalScoreControl.Text = string.Empty;
                }
            }

            // Runs last so it sees the normalized texts, where a blank tender score box, including
            // one blanked above, marks a form with no saved scores.
            ZeroOutControls(controls);
        }

        /// <summary>
        /// Writes defaults only when the tender score box is empty. With tenderTotal 3,
        /// swollenTotal 2, patientGlobalScore 4.5 and providerGlobalScore 1, each box gets its
        /// value and CDAIscore becomes 10.5. The pt0 and provider0 radio buttons in the
        /// PTassessment and panelprovider group boxes are then checked.
        /// </summary>
        private void ZeroOutControls(Control.ControlCollection controls)
        {
            if (string.IsNullOrEmpty(tenderScoreControl.Text))
            {
                tenderScoreControl.Text = tenderTotal.ToString();
                swollenScoreControl.Text = swollenTotal.ToString();
                patientGlobalScoreControl.Text = patientGlobalScore.ToString();
                providerGlobalScoreControl.Text = providerGlobalScore.ToString();
                tenderTotalControl.Text = tenderTotal.ToString();
                swollenTotalControl.Text = swollenTotal.ToString();
                cdaiScoreControl.Text = (tenderTotal + swollenTotal + patientGlobalScore + providerGlobalScore).ToString();

                var ptGroupbox = GetControl<PrmGroupBox>(controls, "PTassessment");
                if (ptGroupbox != null)
                {
                    // Find searches nested children, and First needs at least one control named
                    // pt0 in the group.
                    var prmRadButton = ptGroupbox.Controls.Find("pt0", true).First() as PrmRadioButton;
                    if (prmRadButton != null)
                    {
                        prmRadButton.Checked = true;
                    }
                }
                var providerGroupbox = GetControl<PrmGroupBox>(controls, "panelprovider");
                if (providerGroupbox != null)
                {
                    var prmRadButton = providerGroupbox.Controls.Find("provider0", true).First() as PrmRadioButton;
                    if (prmRadButton != null)
                    {
                        prmRadButton.Checked = true;
                    }
                }
            }
        }

        public override void PerformTasksAfterLoadComplete<T>(T obj)
        {
        }

        /// <summary>
        /// Recurses into child collections so controls inside group boxes and panels are wired too.
        /// </summary>
        public override void AttachEventHandlers(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                var radButton = control as PrmRadioButton;
                if (radButton != null)
                {
                    // Removing before adding leaves a single subscription if this runs more than
                    // once, so one click never changes the running totals twice.
                    radButton.CheckedChanged -= DataChangeEvent;
                    radButton.CheckedChanged += DataChangeEvent;
                }

                var checkbox = control as PrmCheckBox;
                if (checkbox != null)
                {
                    checkbox.CheckedChanged -= DataChangeEvent;
                    checkbox.CheckedChanged += DataChangeEvent;
                }

                if (control.HasChildren)
                {
                    AttachEventHandlers(control.Controls);
                }
            }
        }

        /// <summary>
        /// Only radio buttons and check boxes lead to a recalculation; other senders are ignored.
        /// </summary>
        public override void DataChangeEvent(object sender, EventArgs e)
        {
            var radButton = sender as PrmRadioButton;
            if (radButton != null)
            {
                PerformCalculation(radButton);
            }

            var checkbox = sender as PrmCheckBox;
            if (checkbox != null)
            {
                PerformCalculation(checkbox);
            }
        }

        /// <summary>
        /// Applies one control's change as a delta. For a radio button, the name prefix picks the
        /// global score, a check adds its ColumnValue and an uncheck subtracts it. Switching a pt
        /// group from a radio worth 1 to one worth 3 fires two events, so patientGlobalScore moves
        /// by 2 in either order.
        /// </summary>
        protected override void PerformCalculation(Control control)
        {
            bool isPtControl = false;
            bool isProviderControl = false;

            var radButton = control as PrmRadioButton;
            if (radButton != null)
            {
                // Upper-casing makes the prefix tests case-insensitive, so "pt0" and "Provider2"
                // both match.
                string name = radButton.Name.ToUpper();

                if (name.Length >= 2)
                {
                    isPtControl = name.Substring(0, 2).Contains("PT");
                }
                if (name.Length >= 8)
                {
                    // The first eight characters must spell PROVIDER, and shorter names are never
                    // provider controls.
                    isProviderControl = name.Substring(0, 8).Contains("PROVIDER"); //Size of "Provider".
                }

                decimal score;
                // A radio button whose ColumnValue is not a decimal changes no score, but the
                // boxes below are still rewritten.
                if (decimal.TryParse(radButton.ColumnValue, out score))
                {
                    if (radButton.Checked)
                    {
                        if (isPtControl)
                        {
                            patientGlobalScore = patientGlobalScore + score;
                        }

                        if (isProviderControl)
                        {
                            providerGlobalScore = providerGlobalScore + score;
                        }
                    }
                    else
                    {
                        // An uncheck subtracts only while the score is above 0, so with a score of
                        // 0, unchecking a radio worth 2 leaves it at 0.
                        if (isPtControl && patientGlobalScore > 0)
                        {
                            patientGlobalScore = patientGlobalScore - score;
                        }

                        if (isProviderControl && providerGlobalScore > 0)
                        {
                            providerGlobalScore = providerGlobalScore - score;
                        }
                    }
                }
            }

            var checkbox = control as PrmCheckBox;
            if (checkbox != null)
            {
                // Check boxes count rather than sum. A name containing TENDER or SWOLLEN anywhere
                // adds or removes one, and a name containing both changes both totals.
                string name = checkbox.Name.ToUpper();
                if (checkbox.Checked)
                {
                    if (name.Contains("TENDER"))
                    {
                        tenderTotal++;
                    }

                    if (name.Contains("SWOLLEN"))
                    {
                        swollenTotal++;
                    }
                }
                else
                {
                    // On uncheck the counts stop at 0 instead of going negative.
                    if (name.Contains("TENDER") && tenderTotal > 0)
                    {
                        tenderTotal--;
                    }
                    
                    if (name.Contains("SWOLLEN") && swollenTotal > 0)
                    {
                        swollenTotal--;
                    }
                }
            }

            // Global score boxes are rewritten only when they already hold text, so a box blanked
            // in Initialize stays blank.
            if (!string.IsNullOrEmpty(patientGlobalScoreControl.Text))
            {
                patientGlobalScoreControl.Text = patientGlobalScore.ToString();
            }
            if (!string.IsNullOrEmpty(providerGlobalScoreControl.Text))
            {
                providerGlobalScoreControl.Text = providerGlobalScore.ToString();
            }

            // Each total goes to both its total box and its score box, keeping the pair equal.
            if (tenderTotal >= 0)
            {
                tenderTotalControl.Text = tenderTotal.ToString();
                tenderScoreControl.Text = tenderTotal.ToString();
            }
            if (swollenTotal >= 0)
            {
                swollenTotalControl.Text = swollenTotal.ToString();
                swollenScoreControl.Text = swollenTotal.ToString();
            }

            // CDAIscore is the plain sum of the four totals and is refreshed only while all four
            // boxes hold text; for example, 4 tender, 3 swollen, 2.5 and 1 give 10.5.
            if (!string.IsNullOrEmpty(tenderTotalControl.Text) &&
                !string.IsNullOrEmpty(swollenTotalControl.Text) && 
                !string.IsNullOrEmpty(patientGlobalScoreControl.Text) &&
                !string.IsNullOrEmpty(providerGlobalScoreControl.Text))
            {
                cdaiScoreControl.Text = (tenderTotal + swollenTotal + patientGlobalScore + providerGlobalScore).ToString();
            }
        }
    }
}
