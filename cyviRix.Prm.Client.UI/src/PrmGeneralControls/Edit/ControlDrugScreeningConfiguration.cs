/*
 * Builds the drug screening options as named child controls: check boxes from a name and caption
 * table, two numeric boxes, six severity radio buttons in a group box and two screening-scope
 * radio buttons. DOControlUtility turns the state of these controls into a criteria string, and
 * LoadDataString turns one back into control state. The children are not bound as columns.
 * Instead, LoadData copies a provider's DrugScreeningCriteria into the controls and SaveData
 * writes it back only when Modified is set. EnableOptions disables every option except the labels
 * whenever "Use practice settings" is visible and checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The drug screening options: which screenings run (allergies, drug to drug with its severity
    /// filter, duplicate therapy, pregnancy, ...), the geriatric age and the days after which a
    /// medication counts as expired. The child controls carry the names DrugScreeningCriteria reads
    /// back from the saved XML, so their state is the criteria string (DrugScreeningCriteria).
    /// Bound to a provider, the string is the provider's DrugScreeningCriteria column.
    /// </summary>
    public class ControlDrugScreeningConfiguration : PrmDOUserControl
    {
        /// <summary>
        /// Row i gives the name and caption of the check box at top 36 + 24 × i. There are 18 rows,
        /// so the last box sits at 444.
        /// </summary>
        private static readonly string[,] checkBoxes =
        {
            { "chkBoxAllergies", "Drug to allergy" }, { "chkBoxAllergenClass", "Allergen class" }, { "chkBoxBaseIngredient", "Base ingredient" },
            { "chkBoxIngredient", "Ingredient" }, { "chkBoxCrossSensitivity", "Cross sensitivity" }, { "chkBoxCustomDrugAllergy", "Custom drug allergy" },
            { "chkBoxDrugToDrug", "Drug to drug" }, { "chkBoxDuplicateIngredient", "Duplicate ingredient" }, { "chkBoxDuplicateTherapy", "Duplicate therapy" },
            { "chkBoxGeriatric", "Geriatric" }, { "chkBoxPediatric", "Pediatric" }, { "chkBoxPregnancy", "Pregnancy" }, { "chkBoxLactation", "Lactation" },
            { "chkBoxMedicalCondition", "Drug to medical condition" }, { "chkBoxUserDefinedDrug", "User defined drugs" }, { "chkBoxWarnFDB", "Warn when FDB is not available" },
            { "chkBoxScreenAddingAllergy", "Screen when adding an allergy" }, { "chkBoxScreenAddingDx", "Screen when adding a diagnosis" },
        };

        private readonly PrmCheckBox chkBoxUsePracticeSettings = new PrmCheckBox { Name = "chkBoxUsePracticeSettings", Text = "Use practice settings", Location = new Point(8, 8), AutoSize = true };
        /// <summary>
        /// These values stay in effect whenever a loaded criteria string does not set them.
        /// </summary>
        private readonly PrmNumericUpDown minGeriatricAge = new PrmNumericUpDown { Name = "minGeriatricAge", Maximum = 120, Value = 65 };
        private readonly PrmNumericUpDown daysExpired = new PrmNumericUpDown { Name = "daysExpired", Maximum = 3650, Value = 60 };
        private readonly PrmGroupBox groupDrugToDrug = new PrmGroupBox { Text = "Drug to drug severity shown", Size = new Size(260, 190) };
        private bool editingProvider = true;

        public ControlDrugScreeningConfiguration()
        {
            Controls.Add(chkBoxUsePracticeSettings);
            int top = 36;
            // After the 18 rows, top is 36 + 18 × 24 = 468, and this sets the control's height.
            for (int i = 0; i < checkBoxes.GetLength(0); i++)
            {
                Controls.Add(new PrmCheckBox { Name = checkBoxes[i, 0], Text = checkBoxes[i, 1], Location = new Point(8, top), AutoSize = true });
                top += 24;
            }
            // The numeric boxes sit in the right-hand column: a label at x 300 and the box at x
            // 504, 60 pixels wide.
            AddNumber("Minimum geriatric age", minGeriatricAge, 36);
            AddNumber("Days until a medication is expired", daysExpired, 64);

            groupDrugToDrug.Location = new Point(300, 96);
            string[] levels = { "Contraindicated only", "Severe and above", "Major and above", "Moderate and above", "All documented", "All" };
            for (int i = 0; i < levels.Length; i++)
                groupDrugToDrug.Controls.Add(new PrmRadioButton { Name = "d2dFilter" + (i + 1), Text = levels[i], Checked = i == 4, Location = new Point(10, 22 + i * 26), AutoSize = true });
            Controls.Add(groupDrugToDrug);
            Controls.Add(new PrmRadioButton { Name = "radioNewAllergyOnly", Text = "Screen only the new allergy", Checked = true, Location = new Point(300, 300), AutoSize = true });
            Controls.Add(new PrmRadioButton { Name = "radioNewDxOnly", Text = "Screen only the new diagnosis", Checked = true, Location = new Point(300, 326), AutoSize = true });
            // Enabling is worked out again on every toggle of the practice settings box.
            chkBoxUsePracticeSettings.CheckedChanged += delegate { EnableOptions(); };
            Name = "ControlDrugScreeningConfiguration";
            // The height is 468 + 8 = 476, set by the check box column, which is the tallest.
            Size = new Size(600, top + 8);
        }

        private void AddNumber(string caption, PrmNumericUpDown number, int top)
        {
            Controls.Add(new PrmLabel { Text = caption, Location = new Point(300, top + 3), Size = new Size(200, 18) });
            number.Location = new Point(504, top);
            number.Width = 60;
            Controls.Add(number);
        }

        /// <summary>Shows "Use practice settings" (a provider's own options can defer to the practice's).</summary>
        public bool ShowPracticeSettingsCheckBox
        {
            get { return chkBoxUsePracticeSettings.Visible; }
            // Changing the visibility recomputes the enabling, because a hidden practice settings
            // box no longer disables the options.
            set { chkBoxUsePracticeSettings.Visible = value; EnableOptions(); }
        }

        /// <summary>False when the options are only shown, e.g. beside screening results.</summary>
        public bool EditingProvider
        {
            get { return editingProvider; }
            // When not editing, the practice settings box is hidden too, so EnableOptions enables
            // every option.
            set { editingProvider = value; ShowPracticeSettingsCheckBox = value; }
        }

        /// <summary>The options as the criteria XML that DrugScreeningCriteria reads.</summary>
        public string DrugScreeningCriteria
        {
            get
            {
                string xml;
                // Serializes the current state of the child controls into the criteria string.
                DOControlUtility.SaveDataString(Controls, out xml);
                return xml;
            }
            set
            {
                // A null or empty string leaves the controls as they are, defaults included, but
                // the enabling is still refreshed.
                if (!string.IsNullOrEmpty(value))
                    LoadDataString(value);
                EnableOptions();
            }
        }

        /// <summary>
        /// Recursion is turned off whatever the caller passes, so the child controls are not bound
        /// to columns of the data object.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
        {
            // The options are no columns; only the provider's criteria string is.
            base.InitDOControl(dataObject, false);
        }

        public override void LoadData()
        {
            // With no data object, or one that is not a provider, nothing is loaded. The same
            // happens when the column is null.
            Provider provider = DataObject == null ? null : DataObject.GO as Provider;
            if (provider != null && !provider.IsDBNullValue("DrugScreeningCriteria"))
                DrugScreeningCriteria = provider.DrugScreeningCriteria;
            // Cleared after the criteria are applied, so a freshly loaded control counts as
            // unchanged.
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            Provider provider = DataObject == null ? null : DataObject.GO as Provider;
            // Writes only when the control is modified, and always returns true, since no required
            // check applies here.
            if (provider != null && Modified)
                provider.DrugScreeningCriteria = DrugScreeningCriteria;
            return true;
        }

        private void EnableOptions()
        {
            // For example, when the box is visible and checked, own is false and every control
            // except that box and the labels is disabled, including the numeric boxes and the
            // severity group box. When the box is hidden, own is true.
            bool own = !chkBoxUsePracticeSettings.Visible || !chkBoxUsePracticeSettings.Checked;
            foreach (Control c in Controls)
                if (c != chkBoxUsePracticeSettings && !(c is PrmLabel)) c.Enabled = own;
        }
    }
}
