/*
 * Edits the attachment settings for patient portal messages: an allow-list of file extensions, the
 * largest size of one file, the number of files per message, a total size and an on/off checkbox.
 * The parameterized constructor parses stored string values into the inputs and falls back to the
 * upper bound when a value is missing or out of range. Edits to the text box, the two size
 * spinners and the checkbox all go through one helper that flags every input and the control as
 * modified. On save, checks run only while the checkbox is ticked, in a fixed order, and stop at
 * the first failure with a message box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Framework.Util;
using FrameworkBO.Util.DirectMail;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The public properties read the child controls directly, so callers always get the values now
    /// on screen rather than copies taken at construction.
    /// </summary>
    public class ControlPatientPortalMessageAttachmentsConfiguration : BaseControls.PrmDOUserControl
    {
        /// <summary>
        /// Upper bounds used when parsing and saving. They match the designer Maximum of the
        /// matching spinner.
        /// </summary>
        private readonly int _maxFileSizeKbConst = 1000;
        /// <summary>
        /// Also used as the constructor's fallback, so an unusable stored count becomes 5, not 1.
        /// </summary>
        private readonly int _maxNumFilesThatCanBeAttachedConst = 5;
        /// <summary>
        /// Entries have no spaces, so each split item begins with '.'.
        /// </summary>
        private readonly string _blackListedFileExtensions = ".exe,.ade,.adp,.app,.asp,.bas,.bat,.cer,.chm,.cmd,.com,.cpl,.crt,.csh,.der,.fxp,.gadget,.hlp,.hta,.inf,.ins,.isp,.its,.js,.jse,.ksh,.lnk,.mad,.maf,.mag,.mam,.maq,.mar,.mas,.mat,.mau,.mav,.maw,.mda,.mdb,.mde,.mdt,.mdw,.mdz,.msc,.msh,.msh1,.msh2,.mshxml,.msh1xml,.msh2xml,.msi,.msp,.mst,.ops,.pcd,.pif,.plg,.prf,.prg,.pst,.reg,.scf,.scr,.sct,.shb,.shs,.ps1,.ps1xml,.ps2,.ps2xml,.psc1,.psc2,.tmp,.url,.vb,.vbe,.vbs,.vsmacros,.vsw,.ws,.wsc,.wsf,.wsh,.xnk,.docm,.dotm,.xlsm,.xltm,.xlam,.pptm,.potm,.ppam,.ppsm,.sldm,.thmx"; //these file extensions can contain viruses
        /// <summary>
        /// Entries are separated by ", " with a space, which the whitelist Contains check relies
        /// on.
        /// </summary>
        private readonly string _whiteListedFileExtensions = ".tif, .tiff, .jpeg, .jpg, .jif, .jfif, .jp2, .jpx, .j2k, .j2c, .fpx, .png, .pdf, .doc, .docx, .dot, .dotx, .text, .txt, .xls, .xlsx, .xla, .xltx";

        /// <summary>
        /// Returns the raw text exactly as typed, with commas, spaces and any line breaks from the
        /// multiline box; it is split and checked only in ValidAllowableFileExtensions.
        /// </summary>
        public string AllowableFileExtensions
        {
            get { return textBoxAllowableFileExtensions.Text; }
        }

        public int MaxFileSizeKb
        {
            // The spinner has no decimal places, so this conversion yields a whole number.
            get { return Convert.ToInt32(numMaxFileSizeKb.Value); }
        }

        /// <summary>
        /// Holds the parsed size from the parameterized constructor before it is copied into the
        /// spinner.
        /// </summary>
        private int _maxFileSizeKb;

        /// <summary>
        /// Keeps 1 when the parameterless constructor is used; the parameterized constructor
        /// replaces it with the parsed value or 5.
        /// </summary>
        private int _maxNumFilesThatCanBeAttached = 1;

        public int TotalNumberFilesThatCanBeAttached
        {
            get { return Convert.ToInt32(numTotNumFilesThatCanBeAttached.Value); }
        }

        /// <summary>
        /// Despite its name, this reflects the send-attachments checkbox, and SaveData uses it to
        /// decide whether to validate at all.
        /// </summary>
        public bool AllowViewing
        {
            get { return prmCheckBoxSendAttachmentMessages.Checked; }
        }

        #region Constructors
        /// <summary>
        /// Leaves each input at its designer value: both spinners at 1 and the extension box empty.
        /// </summary>
        public ControlPatientPortalMessageAttachmentsConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings arrive as strings and are parsed here. The last argument sets the attachment
        /// checkbox.
        /// </summary>
        public ControlPatientPortalMessageAttachmentsConfiguration(string allowableFileExtensions, string maxFileSizeKb,
                                                                   string maxNumFilesThatCanBeAttached,
                                                                   bool allowPatientsToViewImmunizations)
        {
            // Must run first, since the child controls assigned below are created there.
            InitializeComponent();
            textBoxAllowableFileExtensions.Text = allowableFileExtensions;
            // Missing, non-numeric, zero, negative or too-large input falls back to 1000: "250"
            // gives 250, while "2000" or "abc" gives 1000. This keeps the spinner value inside its
            // 1..1000 designer range.
            _maxFileSizeKb = _maxFileSizeKbConst;
            int val;
            if (!string.IsNullOrEmpty(maxFileSizeKb) && int.TryParse(maxFileSizeKb, out val) && val > 0 && val <= _maxFileSizeKbConst)
            {
                _maxFileSizeKb = val;
            }
            // The value is always within 1..1000 here, so the assignment cannot leave the
            // spinner's range.
            numMaxFileSizeKb.Value = _maxFileSizeKb;

            // Same fallback for the file count, which is limited to 1..5. For example, "3" gives 3
            // and "0" gives 5.
            _maxNumFilesThatCanBeAttached = _maxNumFilesThatCanBeAttachedConst;
            int val2;
            if (!string.IsNullOrEmpty(maxNumFilesThatCanBeAttached) &&
                int.TryParse(maxNumFilesThatCanBeAttached, out val2) && val2 > 0 && val2 <= _maxNumFilesThatCanBeAttachedConst)
            {
                _maxNumFilesThatCanBeAttached = val2;
            }
            numTotNumFilesThatCanBeAttached.Value = _maxNumFilesThatCanBeAttached;

            (prmCheckBoxSendAttachmentMessages).Checked = allowPatientsToViewImmunizations;
        }
        #endregion

        #region Control Overrides
        /// <summary>
        /// Adds nothing to the base behaviour and only forwards the data object.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
        }

        public override void LoadData()
        {
            base.LoadData();
            // The control is marked modified right after loading, so it counts as changed even
            // when nothing is edited.
            UpdateMaxFileSizeInBytesLabel();
            SetModified();
        }

        /// <summary>
        /// Returns false after the first failed check, so a save shows at most one message box:
        /// file count first, then file size, then extensions.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Limits are checked only while attachments are enabled. With the box cleared, any
            // values save unchecked.
            if (AllowViewing)
            {
                // The bounds match the spinner's designer Maximum values. Change both together.
                if (TotalNumberFilesThatCanBeAttached <= 0 || TotalNumberFilesThatCanBeAttached > _maxNumFilesThatCanBeAttachedConst)
                {
                    MessageBox.Show(this, "Total number of files that can be attached must be greater than 0 and less than " + _maxNumFilesThatCanBeAttachedConst + ".", "Required field valudation");
                    return false;
                }
                if (MaxFileSizeKb <= 0 || MaxFileSizeKb > _maxFileSizeKbConst)
                {
                    MessageBox.Show(this, "Maximum file size in Kb must be greater than 0 and less than " + _maxFileSizeKbConst + ".", "Required field valudation");
                    return false;
                }

                if (!ValidAllowableFileExtensions())
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Wired to the extension text box's ModifiedChanged event, so a text edit marks the
        /// sibling spinners as well.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            SetModified();
        }

        /// <summary>
        /// Wired to ValueChanged of the per-file size spinner; the label refresh runs after the
        /// modified flags are set.
        /// </summary>
        private void MaxFileSizeKb_OnValueChanged(object sender, EventArgs e)
        {
            SetModified();
            UpdateMaxFileSizeInBytesLabel();
        }

        /// <summary>
        /// Wired to ValueChanged of the total size spinner, which has its own label refresh.
        /// </summary>
        private void MaxTotalFileSizeKb_OnValueChanged(object sender, EventArgs e)
        {
            SetModified();
            UpdateMaxTotalFileSizeInBytesLabel();
        }

        private void prmCheckBoxSendAttachmentMessages_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box makes all four inputs required, and clearing it releases them.
            numTotNumFilesThatCanBeAttached.Required = prmCheckBoxSendAttachmentMessages.Checked;
            numMaxFileSizeKb.Required = prmCheckBoxSendAttachmentMessages.Checked;
            numMaxTotalFileSizeKb.Required = prmCheckBoxSendAttachmentMessages.Checked;
            textBoxAllowableFileExtensions.Required = prmCheckBoxSendAttachmentMessages.Checked;
            SetModified();
        }

        /// <summary>
        /// Every input is flagged modified together so that a save writes the full set, not just
        /// the field the user touched.
        /// </summary>
        private void SetModified()
        {
            numTotNumFilesThatCanBeAttached.Modified = true;
            numMaxFileSizeKb.Modified = true;
            numMaxTotalFileSizeKb.Modified = true;
            textBoxAllowableFileExtensions.Modified = true;
            // The control's own flag is set after its children's, so all five are true once this
            // returns.
            Modified = true;
        }

        private void UpdateMaxFileSizeInBytesLabel()
        {
        }

        private void UpdateMaxTotalFileSizeInBytesLabel()
        {
        }

        /// <summary>
        /// Runs three stages in order (empty text, per-entry allow-list or MIME check, then
        /// block-list scan), and each stage shows its own message and returns false on failure.
        /// </summary>
        private bool ValidAllowableFileExtensions()
        {
            // This catches an empty field. Text such as "," passes here and is caught by the
            // per-entry checks below.
            if (string.IsNullOrEmpty(AllowableFileExtensions))
            {
                MessageBox.Show(this, "Please configure allowable file extensions.", "Required field validation");
                return false;
            }

            string message = string.Empty;
            // Splitting on commas alone keeps the spaces, so ".txt, .docx" yields ".txt" and "
            // .docx"; both pass the allow-list search because ", .docx" contains " .docx".
            string[] allowableFileExtensionArray = AllowableFileExtensions.Split(',');
            foreach (string ext in allowableFileExtensionArray)
            {
                // The whole allow-list string is searched, so an entry passes when its text
                // appears anywhere in it, including the leading space left by splitting on commas
                // (" .doc" matches ", .doc").
                if (_whiteListedFileExtensions == null || !_whiteListedFileExtensions.Contains(ext))
                {
                    // Entries not on the allow-list fall back to the MIME lookup. An empty result
                    // or "application/octet-stream" counts as unknown, and the loop stops at the
                    // first such entry, so only that one is reported.
                    string mimeType = MimeTypeMapping.GetMimeTypeFromFileName(ext);
                    //Get Mime types
                    if (string.IsNullOrEmpty(mimeType) || string.Equals(mimeType, "application/octet-stream", StringComparison.CurrentCultureIgnoreCase))
                    {
                        //There are some valid file extensions such as .ade for Microsoft Access project extension and other file extensions that cannot be attached but are valid
                        message = "The file extension '" + ext + "' is either not valid or an allowable extension." + Environment.NewLine + Environment.NewLine;
                        message += "List of allowable file extensions must be a comma delimited list and a '.' must prepend the extension." + Environment.NewLine +
                                   Environment.NewLine;
                        message += "For example, .txt, .doc, .docx";
                        break;
                    }
                }
            }
            // A non-empty message means the loop stopped at an entry with no usable MIME type.
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(this, message, "Invalid file extension");
                return false;
            }

            // The block-list check runs after the MIME check because an extension with a known
            // MIME type can still be one that is blocked here.
            message = string.Empty;
            // Reuses the array for the block-list entries, which hold no spaces, so each one can
            // be searched for as is.
            allowableFileExtensionArray = _blackListedFileExtensions.Split(',');
            foreach (string ext in allowableFileExtensionArray)
            {
                // This is an ordinal, case-insensitive substring search over the raw text, so ".EXE"
                // matches ".exe", and ".js" matches inside ".json".
                if (AllowableFileExtensions.IndexOf(ext, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // The message names the block-list entry that matched, not the user's entry,
                    // and entries are tried in block-list order: for ".js, .exe" it reports
                    // ".exe", and for ".json" it reports ".js".
                    message = "The file extension '" + ext + "' is not allowable." + Environment.NewLine + Environment.NewLine;
                    message += "Please remove this file extension.";
                    break;
                }
            }
            if (!string.IsNullOrEmpty(message))
            {
                MessageBox.Show(this, message, "Invalid file extension");
                return false;
            }
            // Reached only when no entry failed the MIME check and no block-list entry was found
            // in the text.
            return true;
        }

        #region " Component Designer generated code "
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private BaseControls.PrmGroupBox prmGroupBoxAttachmentMessageConfig;
        private BaseControls.PrmCheckBox prmCheckBoxSendAttachmentMessages;
        private BaseControls.PrmLabel lblMaxFileSizeInKb;
        private BaseControls.PrmLabel lblAllowableFileExtensions;
        /// <summary>
        /// Designer range 1..1000, matching the per-file size limit used in the constructor and in
        /// SaveData.
        /// </summary>
        private BaseControls.PrmNumericUpDown numMaxFileSizeKb;
        private BaseControls.PrmTextBox textBoxAllowableFileExtensions;
        private BaseControls.PrmLabel lblAllowableExtensionsExample;
        private BaseControls.PrmLabel lblTotNumFilesThatCanBeAttached;
        /// <summary>
        /// Designer range 1..5, matching the file-count limit used in the constructor and in
        /// SaveData.
        /// </summary>
        private BaseControls.PrmNumericUpDown numTotNumFilesThatCanBeAttached;
        private BaseControls.PrmLabel lblTotSizeInKbForAllFiles;
        private BaseControls.PrmNumericUpDown numMaxTotalFileSizeKb;

        /// <summary>
        /// The components container owns the group box, which was created with it, so disposing the
        /// container releases it before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each spinner gets Minimum and Maximum before Value, so the initial Value of 1 is in
        /// range. Handlers are attached after that initial Value, so this setup does not mark the
        /// control modified, while later assignments in the constructor can.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBoxAttachmentMessageConfig = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.numMaxTotalFileSizeKb = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblTotSizeInKbForAllFiles = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numTotNumFilesThatCanBeAttached = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblTotNumFilesThatCanBeAttached = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblAllowableExtensionsExample = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxAllowableFileExtensions = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblAllowableFileExtensions = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numMaxFileSizeKb = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblMaxFileSizeInKb = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxSendAttachmentMessages = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBoxAttachmentMessageConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxTotalFileSizeKb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotNumFilesThatCanBeAttached)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAllowableFileExtensions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxFileSizeKb)).BeginInit();
            this.SuspendLayout();
            // 
            // prmGroupBoxAttachmentMessageConfig
            // 
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.numMaxTotalFileSizeKb);
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.lblTotSizeInKbForAllFiles);
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.numTotNumFilesThatCanBeAttached);
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.lblTotNumFilesThatCanBeAttached);
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.lblAllowableExtensionsExample);
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.textBoxAllowableFileExtensions);
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.numMaxFileSizeKb);
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.lblMaxFileSizeInKb);
            this.prmGroupBoxAttachmentMessageConfig.Controls.Add(this.lblAllowableFileExtensions);
            this.prmGroupBoxAttachmentMessageConfig.Location = new System.Drawing.Point(4, 4);
            this.prmGroupBoxAttachmentMessageConfig.Margin = new System.Windows.Forms.Padding(4);
            this.prmGroupBoxAttachmentMessageConfig.Name = "prmGroupBoxAttachmentMessageConfig";
            this.prmGroupBoxAttachmentMessageConfig.Padding = new System.Windows.Forms.Padding(4);
            this.prmGroupBoxAttachmentMessageConfig.Size = new System.Drawing.Size(455, 149);
            this.prmGroupBoxAttachmentMessageConfig.TabIndex = 0;
            this.prmGroupBoxAttachmentMessageConfig.TabStop = false;
            this.prmGroupBoxAttachmentMessageConfig.Text = " Attachment Message Configuration";
            // 
            // numMaxTotalFileSizeKb
            // 
            this.numMaxTotalFileSizeKb.AllowRollOver = true;
            this.numMaxTotalFileSizeKb.IsZeroValidValue = false;
            this.numMaxTotalFileSizeKb.Label = this.lblTotSizeInKbForAllFiles;
            this.numMaxTotalFileSizeKb.Location = new System.Drawing.Point(346, 184);
            this.numMaxTotalFileSizeKb.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numMaxTotalFileSizeKb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxTotalFileSizeKb.Name = "numMaxTotalFileSizeKb";
            this.numMaxTotalFileSizeKb.Size = new System.Drawing.Size(86, 20);
            this.numMaxTotalFileSizeKb.TabIndex = 32;
            this.numMaxTotalFileSizeKb.ToolTipText = "Min 1; Max 5000";
            this.numMaxTotalFileSizeKb.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxTotalFileSizeKb.ValueChanged += new System.EventHandler(this.MaxTotalFileSizeKb_OnValueChanged);
            // 
            // lblTotSizeInKbForAllFiles
            // 
            this.lblTotSizeInKbForAllFiles.AutoSize = true;
            this.lblTotSizeInKbForAllFiles.Location = new System.Drawing.Point(23, 186);
            this.lblTotSizeInKbForAllFiles.Name = "lblTotSizeInKbForAllFiles";
            this.lblTotSizeInKbForAllFiles.Size = new System.Drawing.Size(230, 13);
            this.lblTotSizeInKbForAllFiles.TabIndex = 31;
            this.lblTotSizeInKbForAllFiles.Text = "Total size in Kb for all files that can be attached";
            this.lblTotSizeInKbForAllFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numTotNumFilesThatCanBeAttached
            // 
            this.numTotNumFilesThatCanBeAttached.AllowRollOver = true;
            this.numTotNumFilesThatCanBeAttached.IsZeroValidValue = false;
            this.numTotNumFilesThatCanBeAttached.Label = this.lblTotNumFilesThatCanBeAttached;
            this.numTotNumFilesThatCanBeAttached.Location = new System.Drawing.Point(346, 33);
            this.numTotNumFilesThatCanBeAttached.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numTotNumFilesThatCanBeAttached.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTotNumFilesThatCanBeAttached.Name = "numTotNumFilesThatCanBeAttached";
            this.numTotNumFilesThatCanBeAttached.Size = new System.Drawing.Size(86, 20);
            this.numTotNumFilesThatCanBeAttached.TabIndex = 30;
            this.numTotNumFilesThatCanBeAttached.ToolTipText = "Min 1; Max 5";
            this.numTotNumFilesThatCanBeAttached.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTotNumFilesThatCanBeAttached
            // 
            this.lblTotNumFilesThatCanBeAttached.AutoSize = true;
            this.lblTotNumFilesThatCanBeAttached.Location = new System.Drawing.Point(23, 33);
            this.lblTotNumFilesThatCanBeAttached.Name = "lblTotNumFilesThatCanBeAttached";
            this.lblTotNumFilesThatCanBeAttached.Size = new System.Drawing.Size(272, 13);
            this.lblTotNumFilesThatCanBeAttached.TabIndex = 29;
            this.lblTotNumFilesThatCanBeAttached.Text = "Total Number of files that can be attached to a message";
            this.lblTotNumFilesThatCanBeAttached.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAllowableExtensionsExample
            // 
            this.lblAllowableExtensionsExample.AutoSize = true;
            this.lblAllowableExtensionsExample.Location = new System.Drawing.Point(23, 109);
            this.lblAllowableExtensionsExample.Name = "lblAllowableExtensionsExample";
            this.lblAllowableExtensionsExample.Size = new System.Drawing.Size(160, 13);
            this.lblAllowableExtensionsExample.TabIndex = 27;
            this.lblAllowableExtensionsExample.Text = "(example input : .txt, .doc, .docx)";
            this.lblAllowableExtensionsExample.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAllowableFileExtensions
            // 
            this.textBoxAllowableFileExtensions.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textBoxAllowableFileExtensions.Label = this.lblAllowableFileExtensions;
            this.textBoxAllowableFileExtensions.Location = new System.Drawing.Point(194, 96);
            this.textBoxAllowableFileExtensions.Multiline = true;
            this.textBoxAllowableFileExtensions.Name = "textBoxAllowableFileExtensions";
            this.textBoxAllowableFileExtensions.Size = new System.Drawing.Size(238, 46);
            this.textBoxAllowableFileExtensions.TabIndex = 26;
            this.textBoxAllowableFileExtensions.ToolTipText = "Comma delimited list of file extensions";
            this.textBoxAllowableFileExtensions.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // lblAllowableFileExtensions
            // 
            this.lblAllowableFileExtensions.AutoSize = true;
            this.lblAllowableFileExtensions.Location = new System.Drawing.Point(23, 96);
            this.lblAllowableFileExtensions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAllowableFileExtensions.Name = "lblAllowableFileExtensions";
            this.lblAllowableFileExtensions.Size = new System.Drawing.Size(125, 13);
            this.lblAllowableFileExtensions.TabIndex = 23;
            this.lblAllowableFileExtensions.Text = "Allowable File Extensions";
            this.lblAllowableFileExtensions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numMaxFileSizeKb
            // 
            this.numMaxFileSizeKb.AllowRollOver = true;
            this.numMaxFileSizeKb.IsZeroValidValue = false;
            this.numMaxFileSizeKb.Label = this.lblMaxFileSizeInKb;
            this.numMaxFileSizeKb.Location = new System.Drawing.Point(346, 64);
            this.numMaxFileSizeKb.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMaxFileSizeKb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxFileSizeKb.Name = "numMaxFileSizeKb";
            this.numMaxFileSizeKb.Size = new System.Drawing.Size(86, 20);
            this.numMaxFileSizeKb.TabIndex = 25;
            this.numMaxFileSizeKb.ToolTipText = "Min 1; Max 1000";
            this.numMaxFileSizeKb.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxFileSizeKb.ValueChanged += new System.EventHandler(this.MaxFileSizeKb_OnValueChanged);
            // 
            // lblMaxFileSizeInKb
            // 
            this.lblMaxFileSizeInKb.AutoSize = true;
            this.lblMaxFileSizeInKb.Location = new System.Drawing.Point(23, 64);
            this.lblMaxFileSizeInKb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxFileSizeInKb.Name = "lblMaxFileSizeInKb";
            this.lblMaxFileSizeInKb.Size = new System.Drawing.Size(293, 13);
            this.lblMaxFileSizeInKb.TabIndex = 24;
            this.lblMaxFileSizeInKb.Text = "Maximum Size in Kb of an individual file that can be attached";
            this.lblMaxFileSizeInKb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxSendAttachmentMessages
            // 
            this.prmCheckBoxSendAttachmentMessages.AutoSize = true;
            this.prmCheckBoxSendAttachmentMessages.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxSendAttachmentMessages.Location = new System.Drawing.Point(4, 161);
            this.prmCheckBoxSendAttachmentMessages.Margin = new System.Windows.Forms.Padding(4);
            this.prmCheckBoxSendAttachmentMessages.Name = "prmCheckBoxSendAttachmentMessages";
            this.prmCheckBoxSendAttachmentMessages.Size = new System.Drawing.Size(244, 17);
            this.prmCheckBoxSendAttachmentMessages.TabIndex = 1;
            this.prmCheckBoxSendAttachmentMessages.Text = "Allow Patients To Send Attachment Messages";
            this.prmCheckBoxSendAttachmentMessages.UseVisualStyleBackColor = true;
            this.prmCheckBoxSendAttachmentMessages.CheckedChanged += new System.EventHandler(this.prmCheckBoxSendAttachmentMessages_CheckedChanged);
            // 
            // ControlPatientPortalMessageAttachmentsConfiguration
            // 
            this.Controls.Add(this.prmCheckBoxSendAttachmentMessages);
            this.Controls.Add(this.prmGroupBoxAttachmentMessageConfig);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlPatientPortalMessageAttachmentsConfiguration";
            this.Size = new System.Drawing.Size(467, 188);
            this.prmGroupBoxAttachmentMessageConfig.ResumeLayout(false);
            this.prmGroupBoxAttachmentMessageConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxTotalFileSizeKb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotNumFilesThatCanBeAttached)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAllowableFileExtensions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxFileSizeKb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
