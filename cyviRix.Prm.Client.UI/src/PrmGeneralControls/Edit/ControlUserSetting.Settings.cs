/*
 * Moves the values of the settings page between its controls and the userSetting record, one
 * Load/Save pair per group. Colours go through ColorConverter strings, the editor font is a
 * one-element XML string, and FND configurations are relation rows keyed on UserSettingUid and
 * ordered by DisplayOrder. Other settings are attributes on a root element that is parsed fresh,
 * updated and written back as one string. Colour and border edits raise Modified only once
 * afterLoad is set. SaveOtherSettings validates first and returns false, leaving userSetting
 * untouched, so the caller can stop the save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Reading and writing of the settings that have no bound column: colours, the editor font,
    /// the user's FND configurations and the "other settings", which are kept as attributes of
    /// the data element in the OtherSettings XML and read back through CurrentUser.GetOtherSettings.
    /// </summary>
    public partial class ControlUserSetting
    {
        /// <summary>Order of the pages in tabControl.</summary>
        private enum TabPageIndex
        {
            /// <summary>
            /// The values are cast to int and used as tabControl.SelectedIndex, so reordering the
            /// pages means reordering these members; General must stay at 0 for SaveOtherSettings.
            /// </summary>
            General,
            Colors,
            ClinicalNotes,
            ClinicalOptions,
            ClinicalNoteTypes,
            AddIn,
            Print,
            FormLayout,
            RxConsent,
            FormTitle
        }

        public string HelpTopic
        {
            get { return "User Settings"; }
        }

        /// <summary>
        /// The defaults CurrentUser falls back to when nothing is stored: a Teal border 3 wide.
        /// </summary>
        private void Reset()
        {
            // The border colour lives in the button's Tag, not its BackColor; SetBorderStyle
            // copies it to BackColor and to the sample list only when Tag holds a Color.
            buttonBorderColor.Tag = Color.Teal;
            numBorderWidth.Value = 3;
        }

        private static void LoadFontNames(PrmComboBox comboBox)
        {
            // Clearing first keeps a second load from listing every family twice.
            comboBox.Items.Clear();
            foreach (FontFamily family in FontFamily.Families)
                comboBox.Items.Add(family.Name);
        }

        #region Colours
        private static void LoadSelectionColor(SelectionColor selectionColor, PrmTextBox preview)
        {
            ColorConverter cc = new ColorConverter();
            // A null or empty stored value leaves the preview's current colour in place, so a
            // record may hold one side without the other.
            if (!String.IsNullOrEmpty(selectionColor.ForeColor))
                preview.ForeColor = (Color)cc.ConvertFromString(selectionColor.ForeColor);
            if (!String.IsNullOrEmpty(selectionColor.BackColor))
                preview.BackColor = (Color)cc.ConvertFromString(selectionColor.BackColor);
        }

        private static void SaveSelectionColor(SelectionColor selectionColor, PrmTextBox preview)
        {
            ColorConverter cc = new ColorConverter();
            // Both sides are always written, as strings ConvertFromString in LoadSelectionColor
            // reads back.
            selectionColor.ForeColor = cc.ConvertToString(preview.ForeColor);
            selectionColor.BackColor = cc.ConvertToString(preview.BackColor);
        }

        /// <summary>
        /// foreColor true picks the text colour of the preview box, false its background.
        /// </summary>
        private void SetTextColor(PrmTextBox preview, bool foreColor)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                // The dialog opens on the current colour; on Cancel the method returns before
                // anything changes, so Modified is not raised.
                cd.Color = foreColor ? preview.ForeColor : preview.BackColor;
                if (cd.ShowDialog(this) != DialogResult.OK)
                    return;
                if (foreColor)
                    preview.ForeColor = cd.Color;
                else
                    preview.BackColor = cd.Color;
                // Before afterLoad is set, colour changes do not mark the control as modified.
                if (afterLoad)
                    Modified = true;
            }
        }

        /// <summary>
        /// Shows the chosen border on the sample list item.
        /// </summary>
        private void SetBorderStyle()
        {
            // If Tag holds no Color, the button and the sample stay as they are, yet Modified is
            // still raised once afterLoad is set.
            if (buttonBorderColor.Tag is Color color)
            {
                buttonBorderColor.BackColor = color;
                listbox.SetBorderStyle(color, (int)numBorderWidth.Value);
            }
            if (afterLoad)
                Modified = true;
        }
        #endregion

        #region Editor font
        /// <summary>
        /// Stored as &lt;EditorFont Font="Arial" FontSize="10"/&gt;, the form CurrentUser reads.
        /// </summary>
        private void LoadEditorFont()
        {
            // Defaults apply per attribute: a stored <EditorFont Font="Courier New"/> loads as
            // Courier New at size 10. Malformed XML makes XElement.Parse throw.
            string font = "Arial";
            string size = "10";
            if (!String.IsNullOrEmpty(userSetting.EditorFont))
            {
                XElement element = XElement.Parse(userSetting.EditorFont);
                font = (string)element.Attribute("Font") ?? font;
                size = (string)element.Attribute("FontSize") ?? size;
            }
            cmbEditorFont.Text = font;
            findEditorFontSize.LoadData("", size);
        }

        private void SaveEditorFont()
        {
            // Blank size and font fall back to the same defaults LoadEditorFont uses, so an empty
            // form saves as Arial 10. DisableFormatting keeps the string on one line.
            string size = String.IsNullOrEmpty(findEditorFontSize.Text) ? "10" : findEditorFontSize.Text;
            userSetting.EditorFont = new XElement("EditorFont",
                new XAttribute("Font", String.IsNullOrEmpty(cmbEditorFont.Text) ? "Arial" : cmbEditorFont.Text),
                new XAttribute("FontSize", size)).ToString(SaveOptions.DisableFormatting);
        }
        #endregion

        #region FND configurations
        private List<Guid> GetFndConfigurationIds()
        {
            // Ordering by DisplayOrder returns the ids in the order SaveFndConfigurations wrote
            // them, that is, their index in the selected array.
            return new RelUIConfigurationUserSettingFactory(userSetting.Context)
                .Find("UserSettingUid={0}", userSetting.UserSettingUid)
                .Cast<RelUIConfigurationUserSetting>()
                .OrderBy(r => r.DisplayOrder)
                .Select(r => r.UIConfigurationUid)
                .ToList();
        }

        /// <summary>
        /// Links the chosen configurations in the order chosen and drops those no longer chosen.
        /// </summary>
        private void SaveFndConfigurations(Guid[] selected)
        {
            // A null selection is treated as empty, which deletes every existing link.
            selected = selected ?? new Guid[0];
            var factory = new RelUIConfigurationUserSettingFactory(userSetting.Context);
            var existing = factory.Find("UserSettingUid={0}", userSetting.UserSettingUid).Cast<RelUIConfigurationUserSetting>().ToList();
            // Links whose configuration is not in the selection are deleted. The loop below reuses
            // those still selected, keeping their rows.
            foreach (var rel in existing.Where(r => !selected.Contains(r.UIConfigurationUid)))
                rel.Delete();

            // The index becomes DisplayOrder. Example: existing link A at 0, selected [B, A]: A is
            // moved to 1 and a new link for B is created at 0.
            for (int i = 0; i < selected.Length; i++)
            {
                var rel = existing.FirstOrDefault(r => r.UIConfigurationUid == selected[i]);
                if (rel == null)
                {
                    rel = factory.CreateObject();
                    rel.UserSettingUid = userSetting.UserSettingUid;
                    rel.UIConfigurationUid = selected[i];
                }
                if (rel.DisplayOrder != i)
                    rel.DisplayOrder = i;
            }
        }
        #endregion

        #region Other settings
        private XElement OtherSettingsData()
        {
            // Blank text gives a fresh empty data element. Each call parses anew, so edits to the
            // result reach userSetting only through the string written at the end of
            // SaveOtherSettings.
            if (String.IsNullOrWhiteSpace(userSetting.OtherSettings))
                return new XElement("data");
            return XDocument.Parse(userSetting.OtherSettings).Root ?? new XElement("data");
        }

        private static bool GetBool(XElement data, string name, bool defaultValue)
        {
            bool value;
            // A missing attribute casts to null, so TryParse fails and the default is used, as it
            // is for any text other than true or false in any letter case.
            return bool.TryParse((string)data.Attribute(name), out value) ? value : defaultValue;
        }

        private void LoadOtherSettings()
        {
            XElement data = OtherSettingsData();
            chkBoxCopyDxNotes.Checked = GetBool(data, "CopyDxNotes", false);
            chkBoxHCCCategoryValue.Checked = GetBool(data, OtherSettings.HCCCategoryValue.Name, OtherSettings.HCCCategoryValue.DefaultValue);
            chkBoxPrescribeImperialUnits.Checked = GetBool(data, OtherSettings.AllowImperialUnitsInPrescription.Name, OtherSettings.AllowImperialUnitsInPrescription.DefaultValue);
            chkBoxOpenClassicPlan.Checked = GetBool(data, "OpenClassicPlan", false);
            chkBoxShowUnifiedSummary.Checked = GetBool(data, "ShowUnifiedSummary", false);
            prmCheckBoxOBFlowsheetVisitDateSortDir.Checked = GetBool(data, "OBFlowsheetVisitDateAscending", false);
            checkAutoLinkSupervisorToVisit.Checked = GetBool(data, "AutoLinkSupervisorToVisit", false);
            appointmentCanceledStrikeOut.Checked = GetBool(data, "AppointmentCanceledStrikeOut", false);
            // Spell check is stored negated: the box is checked when DisableSpellCheck is false or
            // absent.
            enableSpellCheckBox.Checked = !GetBool(data, "DisableSpellCheck", false);
            // Unlike spell check, this box is not negated: checked means DisableHIE is true.
            prmCheckBoxHIE.Checked = GetBool(data, "DisableHIE", false);
            checkSaveToolbarLocally.Checked = GetBool(data, "SaveToolbarLocally", false);
            checkPatientBarcode.Checked = GetBool(data, "PatientBarcode", false);
            useReferringProviderCheckBox.Checked = GetBool(data, "UseCurrentReferringProvider", false);
            checkCopyProcedureNotes.Checked = GetBool(data, "CopyProcedureNotes", false);
            checkOnlyIncludeActiveDx.Checked = GetBool(data, "OnlyIncludeActiveDx", false);
            checkRPNAttachmentsReadOnly.Checked = GetBool(data, "RPNAttachmentsReadOnly", false);
            checkShowFollowupDxForInitialToSubsequent.Checked = GetBool(data, "ShowFollowupDxForInitialToSubsequent", false);
            checkWarnOnRxWorkflowQueue.Checked = GetBool(data, "WarnOnRxWorkflowQueue", false);
            chkBoxIncludeRxCoupons.Checked = GetBool(data, "IncludeRxCoupons", false);
            chkBoxWarnePA.Checked = GetBool(data, "WarnePA", false);
            checkUseOpenCaseByDefault.Checked = GetBool(data, "UseOpenCaseByDefault", false);
            // This and ShowBillingToolbar default to true, so their boxes are checked when the
            // attribute is absent.
            chkBoxPatientPharmacyList.Checked = GetBool(data, "PatientPharmacyList", true);
            showBillingToolbar.Checked = GetBool(data, "ShowBillingToolbar", true);
            infoButtonURLTextBox.Text = (string)data.Attribute("InfoButtonURL") ?? string.Empty;

            int maxFollowUp;
            // An unparseable or missing value leaves the control as it was; a parsed value is
            // clamped into the control's range, so 500 shows as 20 if Maximum is 20.
            if (int.TryParse((string)data.Attribute("MaxFollowUpVisit"), out maxFollowUp))
                numMaxFollowUpVisit.Value = Math.Max(numMaxFollowUpVisit.Minimum, Math.Min(numMaxFollowUpVisit.Maximum, maxFollowUp));

            string sendType = (string)data.Attribute("SendDocumentSendTypePreference");
            // Stored values are enum names; None, an unknown value or no attribute leaves both
            // buttons unchecked.
            prmRadioButtonSendTypeDirectMessage.Checked = sendType == CurrentUser.SendDocumentSentTypePreferences.DirectMessage.ToString();
            prmRadioButtonSendTypeFax.Checked = sendType == CurrentUser.SendDocumentSentTypePreferences.Fax.ToString();

            string ambiDetail = (string)data.Attribute("AmbiDetail");
            // An absent or unknown value leaves all three unchecked; saving that state removes the
            // attribute again.
            prmRadioButtonComprehensiveAmbiDetail.Checked = ambiDetail == "Comprehensive";
            prmRadioButtonModerateAmbiDetail.Checked = ambiDetail == "Moderate";
            prmRadioButtonConciseAmbiDetail.Checked = ambiDetail == "Concise";
        }

        /// <summary>
        /// Keeps attributes this screen does not show. Refuses an InfoButton URL that is not an
        /// absolute URL.
        /// </summary>
        private bool SaveOtherSettings()
        {
            string infoButtonUrl = infoButtonURLTextBox.Text.Trim();
            // An empty URL is allowed and clears the setting; a relative value such as host/path
            // is rejected.
            if (infoButtonUrl.Length > 0 && !Uri.IsWellFormedUriString(infoButtonUrl, UriKind.Absolute))
            {
                MessageBox.Show(this, "InfoButton URL must be a complete URL, e.g. https://host/path.", "User Settings");
                // The General page is selected first so the text box can take focus.
                tabControl.SelectedIndex = (int)TabPageIndex.General;
                infoButtonURLTextBox.Focus();
                return false;
            }

            // Starting from the stored element keeps every attribute this screen neither reads nor
            // writes.
            XElement data = OtherSettingsData();
            // Bools are written as true or false, which GetBool reads back.
            data.SetAttributeValue("CopyDxNotes", chkBoxCopyDxNotes.Checked);
            data.SetAttributeValue(OtherSettings.HCCCategoryValue.Name, chkBoxHCCCategoryValue.Checked);
            data.SetAttributeValue(OtherSettings.AllowImperialUnitsInPrescription.Name, chkBoxPrescribeImperialUnits.Checked);
            data.SetAttributeValue("OpenClassicPlan", chkBoxOpenClassicPlan.Checked);
            data.SetAttributeValue("ShowUnifiedSummary", chkBoxShowUnifiedSummary.Checked);
            data.SetAttributeValue("OBFlowsheetVisitDateAscending", prmCheckBoxOBFlowsheetVisitDateSortDir.Checked);
            data.SetAttributeValue("AutoLinkSupervisorToVisit", checkAutoLinkSupervisorToVisit.Checked);
            data.SetAttributeValue("AppointmentCanceledStrikeOut", appointmentCanceledStrikeOut.Checked);
            data.SetAttributeValue("DisableSpellCheck", !enableSpellCheckBox.Checked);
            data.SetAttributeValue("DisableHIE", prmCheckBoxHIE.Checked);
            data.SetAttributeValue("SaveToolbarLocally", checkSaveToolbarLocally.Checked);
            data.SetAttributeValue("PatientBarcode", checkPatientBarcode.Checked);
            data.SetAttributeValue("UseCurrentReferringProvider", useReferringProviderCheckBox.Checked);
            data.SetAttributeValue("CopyProcedureNotes", checkCopyProcedureNotes.Checked);
            data.SetAttributeValue("OnlyIncludeActiveDx", checkOnlyIncludeActiveDx.Checked);
            data.SetAttributeValue("RPNAttachmentsReadOnly", checkRPNAttachmentsReadOnly.Checked);
            data.SetAttributeValue("ShowFollowupDxForInitialToSubsequent", checkShowFollowupDxForInitialToSubsequent.Checked);
            data.SetAttributeValue("WarnOnRxWorkflowQueue", checkWarnOnRxWorkflowQueue.Checked);
            data.SetAttributeValue("IncludeRxCoupons", chkBoxIncludeRxCoupons.Checked);
            data.SetAttributeValue("WarnePA", chkBoxWarnePA.Checked);
            data.SetAttributeValue("UseOpenCaseByDefault", checkUseOpenCaseByDefault.Checked);
            data.SetAttributeValue("PatientPharmacyList", chkBoxPatientPharmacyList.Checked);
            data.SetAttributeValue("ShowBillingToolbar", showBillingToolbar.Checked);
            // A null value removes the attribute rather than storing an empty string.
            data.SetAttributeValue("InfoButtonURL", infoButtonUrl.Length > 0 ? infoButtonUrl : null);
            // Written on every save, even when the stored value could not be parsed at load, so
            // the control's value replaces it.
            data.SetAttributeValue("MaxFollowUpVisit", (int)numMaxFollowUpVisit.Value);
            data.SetAttributeValue("SendDocumentSendTypePreference",
                prmRadioButtonSendTypeDirectMessage.Checked ? CurrentUser.SendDocumentSentTypePreferences.DirectMessage.ToString()
                : prmRadioButtonSendTypeFax.Checked ? CurrentUser.SendDocumentSentTypePreferences.Fax.ToString()
                : CurrentUser.SendDocumentSentTypePreferences.None.ToString());
            data.SetAttributeValue("AmbiDetail",
                prmRadioButtonComprehensiveAmbiDetail.Checked ? "Comprehensive"
                : prmRadioButtonModerateAmbiDetail.Checked ? "Moderate"
                : prmRadioButtonConciseAmbiDetail.Checked ? "Concise" : null);

            string otherSettings = data.ToString(SaveOptions.DisableFormatting);
            // Assigning only when the text differs leaves the property untouched when nothing
            // changed. Stored XML that was formatted differently also counts as a change.
            if (otherSettings != userSetting.OtherSettings)
                userSetting.OtherSettings = otherSettings;
            return true;
        }
        #endregion

        /// <summary>
        /// Clears the modified flag of every check box below the given control.
        /// </summary>
        private static void SetCheckBoxsModifiedFalse(Control parent)
        {
            // Recurses into every child, so check boxes inside tab pages and nested panels are
            // reached too.
            foreach (Control child in parent.Controls)
            {
                if (child is PrmCheckBox checkBox)
                    checkBox.Modified = false;
                SetCheckBoxsModifiedFalse(child);
            }
        }
    }
}
