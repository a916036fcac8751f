/*
 * Edits one user's settings record in a tabbed WinForms control, covering startup sound, preview
 * colors, font sizes, border style, lookup choices and a list of form titles. InitDOControl first
 * narrows each lookup with a context filter, adds preview text, calls Reset and LoadFontNames,
 * then keeps the ListUserSetting entity and hands the data object to the base class. LoadData
 * copies entity values into the controls, then clears the checkbox modified flags, sets afterLoad
 * and clears Modified. SaveData copies control values back into the entity in a fixed order and
 * stops early if SaveOtherSettings returns false. The CheckedChanged handlers use afterLoad so
 * that changes made while loading do not count as user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// This is the UserSetting form class for PRM Client
    /// </summary>
    public partial class ControlUserSetting : ControlGenericList, IControlHelp
    {
        #region Declaration

        /// <summary>
        /// Entity being edited, taken from the data object's EO with an `as` cast, so it is null
        /// when EO has another type. LoadData and SaveData use it without a null check, so both
        /// need InitDOControl to have run with a ListUserSetting.
        /// </summary>
        protected ListUserSetting userSetting = null;

        /// <summary>
        /// set by LoadData() to indicate the form is done loading data and ready for boolean modofied flag
        /// </summary>
        private bool afterLoad = false;

        private IContainer components;
        /// <summary>
        /// Multi-select lookup that LoadData fills from the Guid array returned by
        /// GetFndConfigurationIds and that SaveData reads back through SelectedGuids.
        /// </summary>
        private FindTextControl findFndConfiguration;
        private FindTextControl findClinicCenter;
        private FindTextControl findAddIn_Vitals;
        private FindTextControl findAddIn_Attachment;
        private FindTextControl findAddIn_FNC;
        private FindTextControl findAddIn_Patient;
        private FindTextControl findAddIn_PatientToolbars;
        private PrmGroupBox groupContextReports;
        private FindRelation findContextReports_Patient;
        private PrmLabel labelContextReports_Patient;
        private PrmGroupBox printToolGroupBox;
        private PrmLabel printRPNLabel;
        private FindTextControl rpnPrintToolFind;
        private FindTextControl opsPrintToolFind;
        private PrmLabel printOPSLabel;
        private FindTextControl fncPrintToolFind;
        private PrmLabel printFNCLabel;
        private FindTextControl demographicsPrintToolFind;
        private PrmLabel printDemographicsLabel;
        private PrmTabControl tabControl;
        private Crownwood.DotNetMagic.Controls.TabPage pageClinicalNotes;
        private Crownwood.DotNetMagic.Controls.TabPage pageAddIn;
        private Crownwood.DotNetMagic.Controls.TabPage pagePrint;
        private PrmCheckBox checkFNCSingleColumn;
        private PrmLabel labelFNCMinWidth;
        private PrmNumericUpDown numericFNCMinWidth;
        /// <summary>
        /// Lookup filtered to the FNCFontSize list. LoadData gives it the text form of the entity's
        /// FontSize, and SaveData parses its Text back into a double.
        /// </summary>
        private FindTextControl findFontSize;
        private PrmGroupBox prmGroupBox1;
        private PrmRadioButton radioNoInkInput;
        private PrmRadioButton radioMicrosoftInkInput;
        private PrmRadioButton radioStandardInkInput;
        private PrmGroupBox groupSliderStyle;
        private PrmRadioButton radioPlain;
        private PrmRadioButton radioDotNet2005;
        private PrmRadioButton radioOffice2003;
        private PrmGroupBox groupSounds;
        private PrmButton buttonSoundStartup;
        private PrmTextBox textSoundStartup;
        private PrmRadioButton radioSoundStartupFile;
        private PrmRadioButton radioSoundStartupDefault;
        private PrmRadioButton radioSoundsStartupNone;
        private PrmLabel prmLabel1;
        private PrmCheckBox checkTryDeleteBeforeMerge;
        private PrmCheckBox checkBoxAutoCaps;
        private PrmCheckBox checkAutoComplete;
        private PrmGroupBox groupStatusBar;
        private PrmCheckBox checkStatusCacheServer;
        private PrmCheckBox checkStatusMasterServer;
        private PrmCheckBox checkStatusJobEngine;
        private Crownwood.DotNetMagic.Controls.TabPage pageGeneral;
        private Crownwood.DotNetMagic.Controls.TabPage pageColors;
        private PrmGroupBox groupBoxListSelectionColor;
        /// <summary>
        /// Preview list that InitDOControl gives a single "Active Item" entry, so the list
        /// selection colors have something to show.
        /// </summary>
        private PrmSelectListBox listbox;
        /// <summary>
        /// The Tag holds the chosen border Color. LoadData sets it from the stored color string,
        /// the click handler unboxes it as a Color, and SaveData turns it back into a string.
        /// </summary>
        private PrmButton buttonBorderColor;
        private PrmLabel labelWidth;
        private PrmNumericUpDown numBorderWidth;
        private PrmButton buttonListSelectionForeColor;
        private PrmButton buttonListSelectionColor;
        /// <summary>
        /// Preview box whose colors the two list-selection buttons change. LoadSelectionColor and
        /// SaveSelectionColor move those colors to and from the entity.
        /// </summary>
        private PrmTextBox textListSelectionColor;
        private PrmGroupBox groupBoxRequiredFieldColors;
        private PrmButton buttonRequiredFieldForeColor;
        private PrmButton buttonRequiredFieldColor;
        private PrmTextBox textRequiredFieldColor;
        private PrmGroupBox groupBoxPatientInputColors;
        private PrmButton buttonPatientInputForeColor;
        private PrmButton buttonPatientInputColor;
        private PrmTextBox textPatientInputColor;
        private PrmPanel panelGeneralCheckOptions;
        private PrmCheckBox checkVoiceRecording;
        private PrmCheckBox checkAutoCapitalization;
        private PrmCheckBox checkTextAutoComplete;
        private PrmCheckBox checkTryDelete;
        private PrmGroupBox groupInkInput;
        private PrmRadioButton radioInkNone;
        private PrmRadioButton radioInkMicrosoft;
        private PrmRadioButton radioInkStandard;
        private PrmGroupBox groupDockingStyle;
        private PrmRadioButton radioDockingPlain;
        private PrmRadioButton radioDockingStandard;
        private PrmRadioButton radioDockingOffice;
        private FindTextControl findServiceProcedureAddIn;
        private FindTextControl findSuperbillChargeProcessorAddIn;
        private FindTextControl findDesktopAddIns;
        private FindTextControl findAppointmentAddIns;
        private PrmRadioButton radioOffice2007;
        private FindTextControl findVisitSaveAddIn;
        private PrmCheckBox checkMaximizeForms;
        private PrmCheckBox prmCheckBoxPrinterDialog;
        private Crownwood.DotNetMagic.Controls.TabPage pageFormLayout;
        private ControlUserSettingFormLayout controlFormLayout;
        private Crownwood.DotNetMagic.Controls.TabPage pageRxConsent;
        private FindTextControl findDrugName;
        private FindTextControl findAttachmentType;
        private FindTextControl findFormattingTemplate;
        private Crownwood.DotNetMagic.Controls.TabPage pageClinicalNoteTypes;
        private ControlClinicalNoteTypeSettings controlClinicalNoteSetting;
        private PrmCheckBox enableSpellCheckBox;
        private PrmCheckBox chkBoxPatientPharmacyList;
        private PrmTextBox infoButtonURLTextBox;
        private PrmLabel infobuttonLabel;
        private PrmCheckBox checkUseOpenCaseByDefault;
        private FindTextControl findRVUSchedulde;
        private PrmCheckBox useReferringProviderCheckBox;
        private PrmCheckBox chkBoxIncludeRxCoupons;
        private PrmCheckBox prmCheckBoxOBFlowsheetVisitDateSortDir;
        private PrmGroupBox groupNoteClosing;
        private PrmCheckBox checkWarnOnCancelNote;
        private PrmCheckBox checkWarnOnRxWorkflowQueue;
        private PrmCheckBox chkBoxShowUnifiedSummary;
        private PrmCheckBox checkProcessHMRulesOnNoteSave;
        private PrmCheckBox checkIncludeEMInMFU;
        private Crownwood.DotNetMagic.Controls.TabPage pageClinicalOptions;
        private PrmGroupBox groupOPSRPN;
        private PrmCheckBox checkRPNAttachmentsReadOnly;
        private PrmGroupBox prmGroupBoxCPO;
        private PrmCheckBox prmCheckBoxAllowCPO;
        private PrmGroupBox groupICD10;
        private PrmCheckBox checkShowFollowupDxForInitialToSubsequent;
        private Crownwood.DotNetMagic.Controls.TabPage pageFormTitle;
        /// <summary>
        /// Grid of active form titles. LoadData fills it only for a setting record that already
        /// exists.
        /// </summary>
        private PrmUserControlSpread spreadFormTitle;
        private PrmCheckBox checkCopyProcedureNotes;
        private PrmGroupBox prmGroupBox3;
        private PrmGroupBox prmGroupBox2;
        private PrmCheckBox prmCheckBoxVisitReceipt;
        private PrmCheckBox prmCheckBoxEducationForm;
        private PrmCheckBox prmCheckBoxSuperbill;
        private PrmCheckBox prmCheckBoxUncheckAll;
        private PrmCheckBox chkBoxWarnePA;
        private PrmCheckBox showBillingToolbar;
        private PrmGroupBox prmGroupBoxSendDocument;
        private PrmRadioButton prmRadioButtonSendTypeFax;
        private PrmRadioButton prmRadioButtonSendTypeDirectMessage;
        private PrmCheckBox chkBoxOpenClassicPlan;
        private PrmPanel panelEditorFont;
        private PrmLabel labelEditor;
        private PrmComboBox cmbEditorFont;
        private FindTextControl findEditorFontSize;
        private FindTextControl findTextControlFncCompleteNoteValidator;
        private FindTextControl findKdbConfiguration;
        private PrmCheckBox prmCheckBoxHIE;
        private PrmCheckBox checkPatientBarcode;
        private PrmLabel labelMaxFollowupVisit;
        private PrmNumericUpDown numMaxFollowUpVisit;
        private PrmCheckBox checkSaveToolbarLocally;
        private PrmCheckBox chkBoxPrescribeImperialUnits;
        private FindTextControl findTextControl1;
        private PrmCheckBox checkOnlyIncludeActiveDx;
        private PrmCheckBox checkAutoLinkSupervisorToVisit;
        private PrmCheckBox appointmentCanceledStrikeOut;
        private PrmGroupBox homepageGroupBox;
        private FindTextControl findHomepageConfig;
        private PrmCheckBox chkBoxHCCCategoryValue;
        private FindTextControl findFHIRClientAddIns;
        private PrmCheckBox chkBoxCopyDxNotes;
        private PrmCheckBox checkDisplayAgeYearsMonths;
        private PrmGroupBox groupBoxPatientHeader;
        private FindTextControl findCDSRule;
        private PrmGroupBox prmGroupBoxAmbiDetail;
        private PrmRadioButton prmRadioButtonComprehensiveAmbiDetail;
        private PrmRadioButton prmRadioButtonModerateAmbiDetail;
        private PrmRadioButton prmRadioButtonConciseAmbiDetail;
        #endregion
        #region Constructor

        /// <summary>
        /// The designer setup has to run first so that tabControl exists before the General tab is
        /// selected through the TabPageIndex enum.
        /// </summary>
        public ControlUserSetting()
        {
            InitializeComponent();

            tabControl.SelectedIndex = (int)TabPageIndex.General;
        }
        #endregion

        #region Init Data

        /// <summary>
        /// InitDOControl is used to associated the current Data Object (DO) with the UI controls.
        /// </summary>
        /// <param name="dataObjectParm">DataObject which contains the EO/BO associated with the current object</param>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Each add-in lookup gets an AddInTypeUid context entry, so it only offers add-ins of
            // that one type. The other lookups get a ListType, ContextReportTypeUid or
            // RootObjectType entry in the same way.
            findAddIn_Vitals.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_Acquisition_Vitals, true);
            findAddIn_Attachment.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_Acquisition_Attachment, true);
            findAddIn_FNC.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_FNC, true);
            findAddIn_Patient.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_PatientDemographics, true);
            findAddIn_PatientToolbars.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_PatientToolstrip, true);

            // The FNC font size lookup and the editor font size lookup draw on the same
            // FNCFontSize list.
            findFontSize.ControlContext.Add("ListType", "FNCFontSize");
            findEditorFontSize.ControlContext.Add("ListType", "FNCFontSize");

            findContextReports_Patient.ControlContext.Add("ContextReportTypeUid", SystemGuid.CONTEXTREPORTTYPE_PATIENT, true);
            findDesktopAddIns.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_Desktop, true);
            findSuperbillChargeProcessorAddIn.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_SuperbillChargeProcessor, true);
            findServiceProcedureAddIn.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_FNC_SPSO, true);
            findAppointmentAddIns.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_FNC_Slider, true);
            findVisitSaveAddIn.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_SaveProcessor, true);
            findFormattingTemplate.ControlContext.Add("RootObjectType", "Visit", true);
            findTextControlFncCompleteNoteValidator.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_FncCompleteNoteValidator, true);
            findFHIRClientAddIns.ControlContext.Add("AddInTypeUid", SystemGuid.AddInType_FHIR_Client, true);

            // The same sample string goes into all three color preview boxes, so any color the
            // user picks shows on visible text.
            textListSelectionColor.Text = textRequiredFieldColor.Text = textPatientInputColor.Text = "Sample Text...";
            listbox.Items.Add(new PrmSelectListBoxItem("Active Item"));
            // Reset runs, and the editor font combo is filled with LoadFontNames, before the
            // entity is captured and before the base class receives the data object.
            Reset();
            LoadFontNames(cmbEditorFont);  

            // userSetting is assigned before base.InitDOControl runs, so the field is already set
            // when control passes to the base class.
            userSetting = dataObjectParm.EO as ListUserSetting;
            base.InitDOControl(dataObjectParm);
        }

        ///<summary>
        /// set the initial tab index for testing purpose.
        /// </summary>
        public void SetInitialTabIndex(int tabIndex)
        {
            // An index equal to or past the tab count falls back to the first tab. For example, 9
            // with 8 pages selects index 0, while 3 is used unchanged.
            if (tabIndex >= tabControl.TabPages.Count)
            {
                tabIndex = 0;
            }

            tabControl.SelectedIndex = tabIndex;
        }


        /// <summary>
        /// The base load runs first. This method then fills the non-bound controls and finally
        /// clears every modified flag, so a freshly loaded form does not count as changed.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            #region tabFormTitle

            // The title grid is filled only when IsCreated is false. Its Tag carries the setting's
            // UserSettingUid, and the New/Delete panel and horizontal scrolling are turned off, so
            // rows can be edited but not added or removed.
            if (!userSetting.IsCreated)
            {
                spreadFormTitle.Tag = userSetting.UserSettingUid;
                spreadFormTitle.EnableNew = false;
                spreadFormTitle.PanelNewDeleteVisible = false;
                spreadFormTitle.HorizontalScroll.Enabled = false;			
				spreadFormTitle.HorizontalScroll.Visible = false;
                // The filter string is given 0 as its argument, so the grid lists only form titles
                // whose Inactive value is 0.
                spreadFormTitle.EntityObjectList = new ListFormTitleFactory(userSetting.Context).Find("Inactive={0}", 0);
            }
            #endregion


            #region General
            // StartupSound is stored in three forms: null or empty means no sound, "." means the
            // default sound, and any other text is a file path that is shown in the text box.
            // SaveData writes back null, "." or the path in the same way.
            if (String.IsNullOrEmpty(userSetting.StartupSound))
            {
                radioSoundsStartupNone.Checked = true;
            }
            else if (userSetting.StartupSound == ".")
            {
                radioSoundStartupDefault.Checked = true;
            }
            else
            {
                radioSoundStartupFile.Checked = true;
                textSoundStartup.Text = userSetting.StartupSound;
            }
            // Called directly because setting Checked to a radio that is already checked raises no
            // event. This keeps the enabled and required state of the path box and browse button
            // matched to the loaded option.
            radioSound_CheckedChanged(null, EventArgs.Empty);


            // The same helper is used for all three color groups, applying each stored color
            // entity to its own preview box.
            LoadSelectionColor(userSetting.SelectionColor, textListSelectionColor);
            LoadSelectionColor(userSetting.RequiredColor, textRequiredFieldColor);
            LoadSelectionColor(userSetting.PatientInputColor, textPatientInputColor);

            
            findFontSize.LoadData("", userSetting.FontSize.ToString());

            LoadEditorFont();

            // The border color Tag is replaced only when a color string is stored. ColorConverter
            // parses it, so a stored "Red" or "#FF0000" becomes a Color.
            if (!String.IsNullOrEmpty(userSetting.BorderColor.ForeColor))
            {
                ColorConverter cc = new ColorConverter();
                buttonBorderColor.Tag = cc.ConvertFromString(userSetting.BorderColor.ForeColor);
            }

            // BorderWidth is nullable and is applied only when it has a value. For example, a
            // stored 2 sets the spinner to 2, which can also raise numBorderWidth_ValueChanged.
            if (userSetting.BorderColor.BorderWidth != null)
            {
                numBorderWidth.Value = (decimal)userSetting.BorderColor.BorderWidth.Value;

            }
            // Refreshes the border preview from the loaded color and width, including the case
            // where no value was stored.
            SetBorderStyle();

            // Copies the remaining settings into their controls. SaveData has a matching
            // SaveOtherSettings step.
            LoadOtherSettings();

            List<Guid> Ids = GetFndConfigurationIds();

            // The lookup takes an array, so the Guid list is converted before loading.
            findFndConfiguration.LoadData(Ids.ToArray());
            #endregion

            // The order matters here. Checkbox flags set while loading are cleared, then afterLoad
            // makes later CheckedChanged events count as edits, and Modified is cleared last so
            // that no change made during loading survives.
            SetCheckBoxsModifiedFalse(this);

            afterLoad = true;
            this.Modified = false;

        }
        #endregion //InitData

        #region Save Data

        /// <summary>
        /// commit the change into the persistent storage.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        { 
            // Turns the sound radio choice back into the stored form: null for none, "." for
            // default, otherwise the path from the text box.
            if (radioSoundsStartupNone.Checked)
            {
                userSetting.StartupSound = null;
            }
            else if (radioSoundStartupDefault.Checked)
            {
                userSetting.StartupSound = ".";
            }
            else
            {
                userSetting.StartupSound = textSoundStartup.Text;
            }
			
			// Copies the colors currently on each preview box into the matching color entity on
			// the setting.
			SaveSelectionColor(userSetting.SelectionColor, textListSelectionColor);
            SaveSelectionColor(userSetting.RequiredColor, textRequiredFieldColor);
            SaveSelectionColor(userSetting.PatientInputColor, textPatientInputColor);

            userSetting.FontSize = Convert.ToDouble(findFontSize.Text);

            ColorConverter cc = new ColorConverter();
            // Turns the Color held in the button Tag back into the string form that LoadData
            // parses.
            userSetting.BorderColor.ForeColor = cc.ConvertToString(buttonBorderColor.Tag);
            // The decimal spinner value is cast to short, which drops any fraction. For example, 3
            // is stored as 3.
            userSetting.BorderColor.BorderWidth = (short)numBorderWidth.Value;
            // A false result from SaveOtherSettings returns right away. The editor font, lookup
            // configurations and base save are then skipped, although the sound, colors, font size
            // and border fields above have already been written to the entity.
            if (!SaveOtherSettings())
            {
                return false;
            }
            SaveEditorFont();
            

            SaveFndConfigurations(findFndConfiguration.SelectedGuids);
            // The result of the base save, which also receives the required-field bypass flag,
            // becomes the result of the whole save.
            return base.SaveData(bBypassRequiredCheck);     
        }
        #endregion // Save Data

        #region Event Handler

        /// <summary>
        /// Sets Modified whether or not afterLoad is set. A change during loading is still cleared
        /// because LoadData resets Modified at its end.
        /// </summary>
        private void chkBoxCopyDxNotes_CheckedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        /// <summary>
        /// Shared handler for checkboxes. Changes count as edits only once LoadData has finished,
        /// which is when afterLoad becomes true.
        /// </summary>
        private void any_CheckedChanged(object sender, EventArgs e)
        {
            if (this.afterLoad)
            {
                this.Modified = true;
            }
        }

        /// <summary>
        /// Uses the same afterLoad gate as any_CheckedChanged, so setting the spell-check box
        /// during loading does not mark the form as changed.
        /// </summary>
        private void enableSpellCheckBox_CheckedChanged(object sender, EventArgs e)
        {
           
            if (this.afterLoad)
            {
                this.Modified = true;
            }
          


        }

        private void prmCheckBoxAllowCPO_CheckedChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The path box and browse button are usable only while the file option is selected. The
        /// path box is also marked Required only then, so it must hold a value just in that case.
        /// </summary>
        private void radioSound_CheckedChanged(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                if (radioSoundStartupFile.Checked)
                {
                    textSoundStartup.Enabled = true;
                    textSoundStartup.Required = true;
                    buttonSoundStartup.Enabled = true;
                }
                else
                {
                    textSoundStartup.Enabled = false;
                    textSoundStartup.Required = false;
                    buttonSoundStartup.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Offers only .wav files and starts in the Media folder next to the system directory. The
        /// path box changes only when the dialog returns OK.
        /// </summary>
        private void buttonSoundStartup_Click(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                using (PrmOpenFileDialog dlg = new PrmOpenFileDialog())
                {
                    dlg.Filter = "WAV files|*.wav";
                    dlg.InitialDirectory = Environment.SystemDirectory + @"\..\Media";
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        textSoundStartup.Text = dlg.FileName;
                    }
                }
            }
        }

        /// <summary>
        /// Both list-selection buttons call SetTextColor on the same preview box. The fore-color
        /// button passes true and the other button passes false.
        /// </summary>
        private void buttonListSelectionForeColor_Click(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                SetTextColor(textListSelectionColor, true);
            }
        }

        private void buttonListSelectionColor_Click(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                SetTextColor(textListSelectionColor, false);
            }
        }          

        /// <summary>
        /// The current Tag is unboxed as a Color to seed the dialog. A new color is stored and the
        /// preview refreshed only when the user confirms with OK.
        /// </summary>
        private void buttonBorderColor_Click(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                using (ColorDialog cd = new ColorDialog())
                {

                    cd.Color = (Color)(buttonBorderColor.Tag);
                    if (cd.ShowDialog(this) == DialogResult.OK)
                    {
                        buttonBorderColor.Tag = cd.Color;
                        SetBorderStyle();
                    }

                }
            }
        }

        /// <summary>
        /// The required-field buttons work like the list-selection pair, passing true from the
        /// fore-color button and false from the other.
        /// </summary>
        private void buttonRequiredFieldForeColor_Click(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                SetTextColor(textRequiredFieldColor, true);
            }
        }

        private void buttonRequiredFieldColor_Click(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                SetTextColor(textRequiredFieldColor, false);
            }
        }

        /// <summary>
        /// The patient-input buttons follow the same pattern on their own preview box.
        /// </summary>
        private void buttonPatientInputForeColor_Click(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                SetTextColor(textPatientInputColor, true);
            }
        }

        private void buttonPatientInputColor_Click(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                SetTextColor(textPatientInputColor, false);
            }
        }
        /// <summary>
        /// Refreshes the border preview each time the width changes, including changes that
        /// LoadData makes.
        /// </summary>
        private void numBorderWidth_ValueChanged(object sender, EventArgs e)
        {
            using (new Client.UI.BaseControls.PrmCursor(this))
            {
                SetBorderStyle();
            }
        }
        /// <summary>
        /// Same afterLoad gate as the other checkbox handlers, so only changes made after loading
        /// mark the form as changed.
        /// </summary>
        private void chkBoxPatientPharmacyList_CheckedChanged(object sender, EventArgs e)
        {
            if (this.afterLoad)
            {
                this.Modified = true;
            }
        }
       
        #endregion // Event Handler

        #region Override Property
        /// <summary>
        /// Get: Gets a value to specify the code to set the form border style.
        /// </summary>
        public override FormBorderStyle FormBorderStyle
        {
            // Always returns Sizable, whatever the base class would return.
            get
            {
                return System.Windows.Forms.FormBorderStyle.Sizable;
            }
        }
         
        #endregion

      
      
       


    }
}
