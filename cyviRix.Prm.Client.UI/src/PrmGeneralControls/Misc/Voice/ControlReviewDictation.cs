/*
 * Lets a user review a dictation's voice data in an embedded read-only ControlVoiceRecord player.
 * The host sets DataIsInNoteDictation, RawVoiceData, Urgent and the id before the control loads.
 * OnLoad then either passes the raw bytes straight to the player, or wraps them in an
 * InNoteDictation and shows one check box per voice section. Every check box change rebuilds the
 * playback buffer, and Play All and Clear All work by setting the same boxes. Save As writes a
 * .wav through ExportVoiceFile, whose context is created on load and disposed with the control.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

using cyviRix.FrameworkBO.Util.Voice;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
    public class ControlReviewDictation : PrmUserControl
    {

        /// <summary>
        /// Every box that Play All ticks raises CheckedChanged. While this flag is true,
        /// AssignCheckedVoiceData does nothing, so the buffer is rebuilt once after the flag is
        /// cleared rather than once per box.
        /// </summary>
        private bool initSelectingAll = false;      // to avoid issue of check conflict while using Play All.
        /// <summary>
        /// Selects section mode or plain mode. It is read in OnLoad, so changing it after load does
        /// not change which controls are shown and does not create the InNoteDictation.
        /// </summary>
        private bool dataIsInNoteDictation = false;

        private bool urgent = false;
        /// <summary>
        /// Passed to the id and stat voice tags and to the export calls, and used as the default
        /// file name in Save As.
        /// </summary>
        private string dictationToTranscribedId = string.Empty;
        /// <summary>
        /// The unsplit dictation bytes set by the host. In section mode they are handed to
        /// InNoteDictation; in plain mode they go to the player directly.
        /// </summary>
        private byte[] rawVoiceData = null;

        /// <summary>
        /// Created only in OnLoad in section mode. Its indexer returns the bytes of one section by
        /// tag name.
        /// </summary>
        private InNoteDictation inNoteDictation = null;

        /// <summary>
        /// Stays null in design mode, and its Context is assigned only in OnLoad.
        /// </summary>
        ExportVoiceFile exportVoiceFile = null;

        private PrmGroupBox groupSection;
        private PrmCheckBox checkCC;
        private PrmCheckBox checkHPI;
        private PrmCheckBox checkROS;
        private PrmCheckBox checkPE;
        private PrmCheckBox checkDx;
        private PrmCheckBox checkRx;
        private PrmCheckBox checkSP;
        private PrmCheckBox checkSO;
        private PrmCheckBox checkPlan;
        private PrmCheckBox checkVital;
        private PrmCheckBox checkAddVoiceTags;
        private ControlVoiceRecord controlVoiceRecord;
        private PrmButton buttonPlayAll;
        private PrmButton buttonClearAll;
        private PrmButton buttonSaveAs;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// ExportVoiceFile is created only outside design mode. Its Context is set later in OnLoad,
        /// because the application context is not used at construction.
        /// </summary>
        public ControlReviewDictation()
        {
            InitializeComponent();

            if (!this.DesignMode)
            {
                exportVoiceFile = new ExportVoiceFile();
            }
        }

        /// <summary>
        /// The export context is disposed only if OnLoad assigned one and it is not already
        /// disposed, since a control that never loaded has no context.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }

            if (exportVoiceFile != null && exportVoiceFile.Context != null && !exportVoiceFile.Context.IsDisposed)
            {
                exportVoiceFile.Context.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every section box and checkAddVoiceTags are wired to CheckBox_CheckedChanged, so any
        /// toggle rebuilds the player's buffer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupSection = new PrmGroupBox(this.components);
            this.checkVital = new PrmCheckBox();
            this.checkPlan = new PrmCheckBox();
            this.checkSO = new PrmCheckBox();
            this.checkSP = new PrmCheckBox();
            this.checkRx = new PrmCheckBox();
            this.checkDx = new PrmCheckBox();
            this.checkPE = new PrmCheckBox();
            this.checkROS = new PrmCheckBox();
            this.checkHPI = new PrmCheckBox();
            this.checkCC = new PrmCheckBox();
            this.checkAddVoiceTags = new PrmCheckBox();
            this.controlVoiceRecord = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlVoiceRecord();
            this.buttonPlayAll = new PrmButton(this.components);
            this.buttonClearAll = new PrmButton(this.components);
            this.buttonSaveAs = new PrmButton(this.components);
            this.groupSection.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupSection
            // 
            this.groupSection.Controls.Add(this.checkVital);
            this.groupSection.Controls.Add(this.checkPlan);
            this.groupSection.Controls.Add(this.checkSO);
            this.groupSection.Controls.Add(this.checkSP);
            this.groupSection.Controls.Add(this.checkRx);
            this.groupSection.Controls.Add(this.checkDx);
            this.groupSection.Controls.Add(this.checkPE);
            this.groupSection.Controls.Add(this.checkROS);
            this.groupSection.Controls.Add(this.checkHPI);
            this.groupSection.Controls.Add(this.checkCC);
            this.groupSection.Location = new System.Drawing.Point(8, 57);
            this.groupSection.Name = "groupSection";
            this.groupSection.Size = new System.Drawing.Size(499, 84);
            this.groupSection.TabIndex = 1;
            this.groupSection.TabStop = false;
            this.groupSection.Text = " In Note Voice Sections ";
            // 
            // checkVital
            // 
            this.checkVital.Actions = null;
            this.checkVital.AutoSize = true;
            this.checkVital.ColumnName = null;
            this.checkVital.ControlContextKey = null;
            this.checkVital.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkVital.Location = new System.Drawing.Point(87, 24);
            this.checkVital.Name = "checkVital";
            this.checkVital.Size = new System.Drawing.Size(53, 21);
            this.checkVital.TabIndex = 10;
            this.checkVital.Text = "Vital";
            this.checkVital.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkPlan
            // 
            this.checkPlan.Actions = null;
            this.checkPlan.AutoSize = true;
            this.checkPlan.ColumnName = null;
            this.checkPlan.ControlContextKey = null;
            this.checkPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkPlan.Location = new System.Drawing.Point(373, 52);
            this.checkPlan.Name = "checkPlan";
            this.checkPlan.Size = new System.Drawing.Size(54, 21);
            this.checkPlan.TabIndex = 9;
            this.checkPlan.Text = "Plan";
            this.checkPlan.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkSO
            // 
            this.checkSO.Actions = null;
            this.checkSO.AutoSize = true;
            this.checkSO.ColumnName = null;
            this.checkSO.ControlContextKey = null;
            this.checkSO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkSO.Location = new System.Drawing.Point(373, 24);
            this.checkSO.Name = "checkSO";
            this.checkSO.Size = new System.Drawing.Size(46, 21);
            this.checkSO.TabIndex = 8;
            this.checkSO.Text = "SO";
            this.checkSO.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkSP
            // 
            this.checkSP.Actions = null;
            this.checkSP.AutoSize = true;
            this.checkSP.ColumnName = null;
            this.checkSP.ControlContextKey = null;
            this.checkSP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkSP.Location = new System.Drawing.Point(301, 52);
            this.checkSP.Name = "checkSP";
            this.checkSP.Size = new System.Drawing.Size(44, 21);
            this.checkSP.TabIndex = 7;
            this.checkSP.Text = "SP";
            this.checkSP.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkRx
            // 
            this.checkRx.Actions = null;
            this.checkRx.AutoSize = true;
            this.checkRx.ColumnName = null;
            this.checkRx.ControlContextKey = null;
            this.checkRx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkRx.Location = new System.Drawing.Point(301, 24);
            this.checkRx.Name = "checkRx";
            this.checkRx.Size = new System.Drawing.Size(42, 21);
            this.checkRx.TabIndex = 6;
            this.checkRx.Text = "Rx";
            this.checkRx.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkDx
            // 
            this.checkDx.Actions = null;
            this.checkDx.AutoSize = true;
            this.checkDx.ColumnName = null;
            this.checkDx.ControlContextKey = null;
            this.checkDx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkDx.Location = new System.Drawing.Point(229, 50);
            this.checkDx.Name = "checkDx";
            this.checkDx.Size = new System.Drawing.Size(42, 21);
            this.checkDx.TabIndex = 5;
            this.checkDx.Text = "Dx";
            this.checkDx.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkPE
            // 
            this.checkPE.Actions = null;
            this.checkPE.AutoSize = true;
            this.checkPE.ColumnName = null;
            this.checkPE.ControlContextKey = null;
            this.checkPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkPE.Location = new System.Drawing.Point(229, 24);
            this.checkPE.Name = "checkPE";
            this.checkPE.Size = new System.Drawing.Size(44, 21);
            this.checkPE.TabIndex = 4;
            this.checkPE.Text = "PE";
            this.checkPE.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkROS
            // 
            this.checkROS.Actions = null;
            this.checkROS.AutoSize = true;
            this.checkROS.ColumnName = null;
            this.checkROS.ControlContextKey = null;
            this.checkROS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkROS.Location = new System.Drawing.Point(158, 50);
            this.checkROS.Name = "checkROS";
            this.checkROS.Size = new System.Drawing.Size(56, 21);
            this.checkROS.TabIndex = 3;
            this.checkROS.Text = "ROS";
            this.checkROS.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkHPI
            // 
            this.checkHPI.Actions = null;
            this.checkHPI.AutoSize = true;
            this.checkHPI.ColumnName = null;
            this.checkHPI.ControlContextKey = null;
            this.checkHPI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkHPI.Location = new System.Drawing.Point(158, 24);
            this.checkHPI.Name = "checkHPI";
            this.checkHPI.Size = new System.Drawing.Size(48, 21);
            this.checkHPI.TabIndex = 1;
            this.checkHPI.Text = "HPI";
            this.checkHPI.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkCC
            // 
            this.checkCC.Actions = null;
            this.checkCC.AutoSize = true;
            this.checkCC.ColumnName = null;
            this.checkCC.ControlContextKey = null;
            this.checkCC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkCC.Location = new System.Drawing.Point(87, 50);
            this.checkCC.Name = "checkCC";
            this.checkCC.Size = new System.Drawing.Size(44, 21);
            this.checkCC.TabIndex = 0;
            this.checkCC.Text = "CC";
            this.checkCC.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // checkAddVoiceTags
            // 
            this.checkAddVoiceTags.Actions = null;
            this.checkAddVoiceTags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkAddVoiceTags.ColumnName = null;
            this.checkAddVoiceTags.ControlContextKey = null;
            this.checkAddVoiceTags.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkAddVoiceTags.Location = new System.Drawing.Point(16, 162);
            this.checkAddVoiceTags.Name = "checkAddVoiceTags";
            this.checkAddVoiceTags.Size = new System.Drawing.Size(160, 20);
            this.checkAddVoiceTags.TabIndex = 2;
            this.checkAddVoiceTags.Text = "Play with voice tags";
            this.checkAddVoiceTags.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // controlVoiceRecord
            // 
            this.controlVoiceRecord.Location = new System.Drawing.Point(8, 8);
            this.controlVoiceRecord.Name = "controlVoiceRecord";
            this.controlVoiceRecord.ReadOnly = true;
            this.controlVoiceRecord.ShowPrompter = false;
            this.controlVoiceRecord.Size = new System.Drawing.Size(496, 40);
            this.controlVoiceRecord.TabIndex = 0;
            // 
            // buttonPlayAll
            // 
            this.buttonPlayAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPlayAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPlayAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPlayAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlayAll.Image = null;
            this.buttonPlayAll.Location = new System.Drawing.Point(282, 158);
            this.buttonPlayAll.Name = "buttonPlayAll";
            this.buttonPlayAll.Size = new System.Drawing.Size(72, 27);
            this.buttonPlayAll.TabIndex = 3;
            this.buttonPlayAll.Text = "Play All";
            this.buttonPlayAll.ToolTipText = "press to select all voice sections and play";
            this.buttonPlayAll.Click += new System.EventHandler(this.buttonPlayAll_Click);
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClearAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearAll.Image = null;
            this.buttonClearAll.Location = new System.Drawing.Point(361, 158);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(72, 27);
            this.buttonClearAll.TabIndex = 4;
            this.buttonClearAll.Text = "Clear All";
            this.buttonClearAll.ToolTipText = "press to clear all checked voice sections";
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveAs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSaveAs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveAs.Image = null;
            this.buttonSaveAs.Location = new System.Drawing.Point(441, 158);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(72, 27);
            this.buttonSaveAs.TabIndex = 5;
            this.buttonSaveAs.Text = "Save As...";
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // ControlReviewDictation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonSaveAs);
            this.Controls.Add(this.checkAddVoiceTags);
            this.Controls.Add(this.buttonClearAll);
            this.Controls.Add(this.buttonPlayAll);
            this.Controls.Add(this.controlVoiceRecord);
            this.Controls.Add(this.groupSection);
            this.Name = "ControlReviewDictation";
            this.Size = new System.Drawing.Size(523, 194);
            this.groupSection.ResumeLayout(false);
            this.groupSection.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!this.DesignMode)
            {
                // The context is created before either branch runs, so Save As can export in both
                // modes.
                exportVoiceFile.Context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

                if (dataIsInNoteDictation)
                {
                    // Section mode shows the section group and the Play All and Clear All buttons;
                    // plain mode hides them.
                    this.groupSection.Visible = true;
                    this.buttonClearAll.Visible = true;
                    this.buttonPlayAll.Visible = true;

                    // The sections are served from this object, so it must exist before
                    // SetupInNoteDictation decides which boxes to enable.
                    inNoteDictation = new InNoteDictation();
                    inNoteDictation.RawVoiceData = rawVoiceData;

                    this.SetupInNoteDictation();
                }
                else
                {
                    this.groupSection.Visible = false;
                    this.buttonClearAll.Visible = false;
                    this.buttonPlayAll.Visible = false;

                    // In plain mode the player starts with the untagged raw data; tags are only
                    // added after a check box changes.
                    controlVoiceRecord.VoiceData = rawVoiceData;
                }
            }
        }

        /// <summary>
        /// Appends one section's bytes to existingVoiceData and returns the array produced by
        /// AppendedVoiceData. When voice tags are checked, the section is first combined with a
        /// spoken tag for tagName.
        /// </summary>
        private byte[] CombineVoiceData(string tagName, byte[] existingVoiceData)
        {
            AppendVoiceData appendVoiceData = new AppendVoiceData();
            byte[] voiceData = null;

            if (checkAddVoiceTags.Checked)
            {
                voiceData = appendVoiceData.AppendedVoiceData(existingVoiceData, exportVoiceFile.CombineWithVoiceTag(tagName, inNoteDictation[tagName]));
            }
            else
            {
                voiceData = appendVoiceData.AppendedVoiceData(existingVoiceData, inNoteDictation[tagName]);
            }

            return voiceData;
        }

        /// <summary>
        /// Prefixes the id and urgency tags only when checkAddVoiceTags is checked; otherwise it
        /// returns the input unchanged.
        /// </summary>
        private byte[] AddIDStatVoiceTags(byte[] voiceData)
        {
            if (checkAddVoiceTags.Checked)
            {
                // id and stat voice tags
                voiceData = exportVoiceFile.AddIDStatVoiceTags(urgent, dictationToTranscribedId, voiceData);
            }

            return voiceData;
        }

        /// <summary>
        /// Builds the buffer from an empty array. The id and stat tags come first, then the checked
        /// sections in a fixed order (Vital, CC, HPI, ROS, PE, Dx, Rx, SP, SO, Plan), whatever
        /// order the boxes were clicked in. For example, with Plan and CC checked and tags off, the
        /// buffer holds the CC bytes followed by the Plan bytes.
        /// </summary>
        private void AssignCheckedVoiceData()
        {
            byte[] totalVoiceData = new byte[0];

            // The previous cursor is restored in finally, so an exception while combining audio
            // does not leave the wait cursor showing.
            Cursor cursor = this.Cursor;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Playback is stopped before the player's data is replaced.
                controlVoiceRecord.StopVoice();

                if (!initSelectingAll)
                {
                    // id and stat voice tags
                    totalVoiceData = AddIDStatVoiceTags(totalVoiceData);

                    // voice sections
                    if (checkVital.Checked)
                    {
                        totalVoiceData = CombineVoiceData("VITAL", totalVoiceData);
                    }

                    if (checkCC.Checked)
                    {
                        totalVoiceData = CombineVoiceData("CC", totalVoiceData);
                    }

                    if (checkHPI.Checked)
                    {
                        totalVoiceData = CombineVoiceData("HPI", totalVoiceData);
                    }

                    if (checkROS.Checked)
                    {
                        totalVoiceData = CombineVoiceData("ROS", totalVoiceData);
                    }

                    if (checkPE.Checked)
                    {
                        totalVoiceData = CombineVoiceData("PE", totalVoiceData);
                    }

                    if (checkDx.Checked)
                    {
                        totalVoiceData = CombineVoiceData("Dx", totalVoiceData);
                    }

                    if (checkRx.Checked)
                    {
                        totalVoiceData = CombineVoiceData("Rx", totalVoiceData);
                    }

                    if (checkSP.Checked)
                    {
                        totalVoiceData = CombineVoiceData("SP", totalVoiceData);
                    }

                    if (checkSO.Checked)
                    {
                        totalVoiceData = CombineVoiceData("SO", totalVoiceData);
                    }

                    if (checkPlan.Checked)
                    {
                        totalVoiceData = CombineVoiceData("Plan", totalVoiceData);
                    }

                    controlVoiceRecord.VoiceData = totalVoiceData;
                } 
            }
            finally
            {
                this.Cursor = cursor;
            }
        }

        private void SetupInNoteDictation()
        {
            if (dataIsInNoteDictation)
            {
                if (inNoteDictation != null)
                {
                    // A box is enabled only when its section has at least one byte, so empty
                    // sections cannot be selected.
                    checkVital.Enabled = inNoteDictation["vital"] != null && inNoteDictation["vital"].Length > 0;
                    checkCC.Enabled = inNoteDictation["cc"] != null && inNoteDictation["cc"].Length > 0;
                    checkDx.Enabled = inNoteDictation["dx"] != null && inNoteDictation["dx"].Length > 0;
                    checkHPI.Enabled = inNoteDictation["hpi"] != null && inNoteDictation["hpi"].Length > 0;
                    checkPE.Enabled = inNoteDictation["pe"] != null && inNoteDictation["pe"].Length > 0;
                    checkPlan.Enabled = inNoteDictation["plan"] != null && inNoteDictation["plan"].Length > 0;
                    checkROS.Enabled = inNoteDictation["ros"] != null && inNoteDictation["ros"].Length > 0;
                    checkRx.Enabled = inNoteDictation["rx"] != null && inNoteDictation["rx"].Length > 0;
                    checkSO.Enabled = inNoteDictation["so"] != null && inNoteDictation["so"].Length > 0;
                    checkSP.Enabled = inNoteDictation["sp"] != null && inNoteDictation["sp"].Length > 0;
                }
                else
                {
                    checkVital.Enabled = false;
                    checkCC.Enabled = false;
                    checkDx.Enabled = false;
                    checkHPI.Enabled = false;
                    checkPE.Enabled = false;
                    checkPlan.Enabled = false;
                    checkROS.Enabled = false;
                    checkRx.Enabled = false;
                    checkSO.Enabled = false;
                    checkSP.Enabled = false;
                }

                // buttons
                bool enabled = false;
                // Play All and Clear All stay enabled only if at least one check box in the group
                // is enabled; if none are, both are disabled.
                foreach (Control control in groupSection.Controls)
                {
                    if (control is CheckBox && ((CheckBox)control).Enabled)
                    {
                        enabled = true;
                        break;
                    }
                }

                buttonPlayAll.Enabled = enabled;
                buttonClearAll.Enabled = enabled;
            }
        }

        #region Events
        /// <summary>
        /// In plain mode the tags are applied to rawVoiceData afresh on each change, so turning
        /// voice tags off restores the untagged data rather than stripping tags from the current
        /// buffer.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dataIsInNoteDictation)
            {
                AssignCheckedVoiceData();
            }
            else
            {
                // id and stat voice tags
                controlVoiceRecord.VoiceData = AddIDStatVoiceTags(rawVoiceData);
            }
        }

        /// <summary>
        /// Only enabled boxes are ticked. Boxes that are already checked raise no event, so the
        /// explicit rebuild after the flag is cleared is what makes sure the buffer matches before
        /// PlayVoice.
        /// </summary>
        private void buttonPlayAll_Click(object sender, EventArgs e)
        {
            initSelectingAll = true;

            if (checkVital.Enabled)
            {
                checkVital.Checked = true;
            }
            if (checkCC.Enabled)
            {
                checkCC.Checked = true;
            }
            if (checkDx.Enabled)
            {
                checkDx.Checked = true;
            }
            if (checkHPI.Enabled)
            {
                checkHPI.Checked = true;
            }
            if (checkPE.Enabled)
            {
                checkPE.Checked = true;
            }
            if (checkPlan.Enabled)
            {
                checkPlan.Checked = true;
            }
            if (checkROS.Enabled)
            {
                checkROS.Checked = true;
            }
            if (checkRx.Enabled)
            {
                checkRx.Checked = true;
            }
            if (checkSO.Enabled)
            {
                checkSO.Checked = true;
            }
            if (checkSP.Enabled)
            {
                checkSP.Checked = true;
            }

            initSelectingAll = false;

            AssignCheckedVoiceData();

            controlVoiceRecord.PlayVoice();
        }

        /// <summary>
        /// Each box that changes triggers a rebuild. After the last one, the buffer holds only the
        /// id and stat tags when voice tags are on, and is empty otherwise.
        /// </summary>
        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            controlVoiceRecord.StopVoice();

            checkVital.Checked = false;
            checkCC.Checked = false;
            checkDx.Checked = false;
            checkHPI.Checked = false;
            checkPE.Checked = false;
            checkPlan.Checked = false;
            checkROS.Checked = false;
            checkRx.Checked = false;
            checkSO.Checked = false;
            checkSP.Checked = false;
        }

        /// <summary>
        /// Exports the whole dictation (the InNoteDictation or the raw data), not just the checked
        /// sections. The urgency flag and id are passed to the exporter in both modes.
        /// </summary>
        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            controlVoiceRecord.StopVoice();

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.CheckFileExists = false;
                saveFileDialog.OverwritePrompt = true;
                // With an empty id, the suggested name is just ".wav".
                saveFileDialog.FileName = dictationToTranscribedId + ".wav";

                if (dataIsInNoteDictation)
                {
                    saveFileDialog.Title = "Save In Note Dictation with Voice Tags";
                }
                else
                {
                    saveFileDialog.Title = "Save Dictation Voice File with Voice Tags";
                }

                saveFileDialog.Filter = "Voice files(*.wav)|*.wav";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (dataIsInNoteDictation)
                    {
                        exportVoiceFile.ExportInNoteAsOneFile(saveFileDialog.FileName, urgent, dictationToTranscribedId, inNoteDictation);
                    }
                    else
                    {
                        exportVoiceFile.ExportVoiceDataToFile(saveFileDialog.FileName, urgent, dictationToTranscribedId, rawVoiceData);
                    }
                }
            }
        }

        private void checkAddVoiceTags_CheckedChanged(object sender, EventArgs e)
        {
            controlVoiceRecord.StopVoice();
        }

        #endregion

        #region Properties
        public string DictationToTranscribedId
        {
            get { return dictationToTranscribedId; }
            set { dictationToTranscribedId = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool Urgent
        {
            get { return urgent; }
            set { urgent = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public byte[] RawVoiceData
        {
            get { return rawVoiceData; }
            set { rawVoiceData = value; }
        }

        public bool DataIsInNoteDictation
        {
            get { return dataIsInNoteDictation; }
            set { dataIsInNoteDictation = value; }
        }

        /// <summary>
        /// In plain mode the hidden group box is excluded: its top plus one button height plus an
        /// 8-pixel margin. At design size that is 57 + 27 + 8 = 92.
        /// </summary>
        public int RequiredHeight
        {
            get
            {
                if (dataIsInNoteDictation)
                {
                    return this.Height;
                }
                else 
                {
                    return (groupSection.Top + buttonSaveAs.Height + 8);
                }
            }
        }

        /// <summary>
        /// Hiding Save As shifts Clear All and Play All right by the button width plus 8. At design
        /// size Clear All moves from 361 to 361 + 72 + 8 = 441, the position Save As had.
        /// </summary>
        public bool AllowSaveAs
        {
            get { return buttonSaveAs.Visible; }
            set 
            {
                buttonSaveAs.Visible = value;
                if (!value)
                {
                    buttonClearAll.Location = new System.Drawing.Point(buttonClearAll.Left + 8 + buttonSaveAs.Width, buttonClearAll.Top);
                    buttonPlayAll.Location = new System.Drawing.Point(buttonPlayAll.Left + 8 + buttonSaveAs.Width, buttonPlayAll.Top);
                }
            }
        }

        #endregion
    }
}
