/*
 * Edits eRx download preferences as one serialized string, since SaveData and LoadData do nothing.
 * The eRxDownloadSetting getter builds the string from the control's Controls collection and
 * appends the inner panel's. Its setter loads a string back and then reruns the enable handlers.
 * The Use Practice Setting check box is shown or hidden through EditingProvider and set through
 * UsePracticeSettings; while it is checked, the individual options are disabled.
 * GetPracticeeRxDownloadSetting separately reads the practice-wide string from the first
 * PracticeSettings record.
 */
#region " Using... "

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

#endregion


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.eRx
{
    public partial class ControleRxDownloadPreference : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        #region " Constructors and Destructor "


        public ControleRxDownloadPreference()
            : base()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                // The designer leaves the Rx benefits box hidden and disabled, so it is shown and
                // enabled here for runtime use.
                this._checkRxBenefits.Visible = true;
                this._checkRxBenefits.Enabled = true;
            }
        }
        #endregion

        #region " Methods "

        /// <summary>
        /// Nothing is saved here; always reports success.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Nothing is loaded here.
        /// </summary>
        public override void LoadData()
        {
        }

        #endregion

        #region " Properties "

        /// <summary>
        /// Use for show/hidden check(Use Practice Setting) instance
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(true)]
        public bool EditingProvider
        {
            // Reads the check box's Visible, which WinForms reports as false while any parent is
            // hidden, so this can be false before the control is displayed.
            get { return this._checkUsePracticeSettings.Visible; }
            set
            {
                if (!DesignMode)
                {
                    this._checkUsePracticeSettings.Visible = value;
                    // Hiding the option forces per-user editing: the group is enabled, the
                    // practice setting is unchecked, and the handler re-enables the options it
                    // governs.
                    if (!value)
                    {
                        this._groupeRxDownload.Enabled = true;
                        this._checkUsePracticeSettings.Checked = false;
                        this._checkUsePracticeSettings_Click(null, EventArgs.Empty);
                    }
                    else
                    {
                        // When shown again, the option keeps its check state and the handler
                        // reapplies that state to the dependent controls.
                        this._checkUsePracticeSettings_Click(null, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Use for checked/unchecked check(Use Practice Setting) instance
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(true)]
        public bool UsePracticeSettings
        {
            get { return this._checkUsePracticeSettings.Checked; }
            set 
            {
                if (!DesignMode)
                {
                    this._checkUsePracticeSettings.Checked = value;
                    // Assigning Checked in code raises no Click event, so the handler is called
                    // directly to update the dependent controls.
                    this._checkUsePracticeSettings_Click(null, EventArgs.Empty);
                }
            }
        }


        /// <summary>
        /// eRx download configuration
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string eRxDownloadSetting
        {
            get
            {
                string eRxDownloadSetting = string.Empty;

                // Stays empty in design mode or when the first SaveDataString call returns false;
                // the panel's string is appended only when both calls succeed.
                if (!DesignMode)
                {
                    // GET DOWNLOAD SETTING
                    if (DOControlUtility.SaveDataString(this.Controls, out eRxDownloadSetting))
                    {
                        // DOWNLOAD SETTING
                        string eRxDownloadSettingPane = "";
                        if (DOControlUtility.SaveDataString(this._paneleRx.Controls, out eRxDownloadSettingPane))
                        {
                            eRxDownloadSetting += eRxDownloadSettingPane;
                        }
                    }
                }
                return eRxDownloadSetting;
            }
            set
            {
                if (!DesignMode)
                {
                    DOControlUtility.LoadDataString(this.Controls, value, true);

                    // ENABLE / DISABLE
                    this._checkeMedHx_CheckedChanged(null, EventArgs.Empty);
                    // Rerun after loading so enabled states match the loaded values even when no
                    // CheckedChanged event fired, for example when a value was unchanged.
                    this._radioDownloadPreviuos_Click(null, EventArgs.Empty);
                }
            }
        }


        public string GetPracticeeRxDownloadSetting(ObjectContext objectContext)
        {
            string eRxDownloadSetting = string.Empty;
            PracticeSettingsFactory practiceSettingsFactory = new PracticeSettingsFactory(objectContext);

            // GET PRACTICE SETTINGS
            IEntityObjectList<PracticeSettings> practiceSettingsList = practiceSettingsFactory.FindAllObjects();
            // Only the first record returned is used; with no records, or a null column, the
            // result stays empty.
            PracticeSettings practiceSettings = (practiceSettingsList.Count > 0) ? practiceSettingsList[0] : null;
            if (practiceSettings != null)
            {
                // GET PRACTICE SETTINGS
                if (!practiceSettings.IsDBNullValue("eRxDownloadSetting"))
                {
                    eRxDownloadSetting = practiceSettings.eRxDownloadSetting;
                }
            }

            return eRxDownloadSetting;
        }

        #endregion

        #region " Event handlers "

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // Runs on every Enabled change, so the Rx benefits box is shown and enabled again
            // whatever state it was left in.
            this._checkRxBenefits.Visible = true;
            this._checkRxBenefits.Enabled = true;

            // UNCHECK ALL WHEN IT'S DISABLED
            if (!this.Enabled)
            {
                // Unchecking e-Med Hx also raises its CheckedChanged, which disables the download
                // panel.
                this._checkeMedHx.Checked = false;
                this._checkRxBenefits.Checked = false;
            }
        }

        private void _checkeMedHx_CheckedChanged(object sender, EventArgs e)
        {
            // The previous-download options apply only when e-Med Hx download is on.
            this._paneleRx.Enabled = this._checkeMedHx.Checked;
        }

        private void _radioDownloadPreviuos_Click(object sender, EventArgs e)
        {
            // The month count (1 to 12, default 3) applies only to the Download previous choice,
            // not to the last-successful-date choice.
            this.numericDays.Enabled = this._radioDownloadPreviuos.Checked;
        }

        private void _checkUsePracticeSettings_Click(object sender, EventArgs e)
        {
            // While the practice setting is checked, all four per-user options are locked;
            // unchecking it enables the panel whether or not e-Med Hx is checked.
            this._checkeMedHx.Enabled = ! this._checkUsePracticeSettings.Checked;
            this._paneleRx.Enabled = ! this._checkUsePracticeSettings.Checked;
            this._checkRxBenefits.Enabled = !this._checkUsePracticeSettings.Checked;
            this._checkDAWIgnoreMatch.Enabled = !this._checkUsePracticeSettings.Checked; 
        }

        #endregion
    }
}
