/*
 * Collects the criteria for an EHI export: a single patient or all patients, three include
 * checkboxes, a disclosure reason and an output folder. The single-patient handler turns the
 * patient search and its required flag on or off to follow that button's checked state. When the
 * folder box loses focus, the folder is checked in this order: first that it exists, then for
 * enough free space when All Patients is chosen, then for write access. Any failed check shows a
 * message and clears the folder text.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Framework;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.PQRI
{
    /// <summary>
    /// The child controls are created in InitializeComponent. The constructor calls it before
    /// touching any of them, since the fields are null until then.
    /// </summary>
    public class ControlEHICriteria : BaseControls.PrmDOUserControl
    {
        private IContainer components;
        private Report.ControlDisclosureReason controlDisclosureReason;
        private BaseControls.PrmTextBox textFileLocation;
        private BaseControls.PrmLabel labelFileLocation;
        private BaseControls.PrmCheckBox checkIncludeTestPatients;
        private BaseControls.PrmCheckBox checkIncludeDeceasedPatients;
        private BaseControls.PrmCheckBox checkIncludeInactivePatients;
        private BaseControls.PrmLabel filePathLabel;
        private BaseControls.FindTextControl findPatients;
        private BaseControls.PrmRadioButton enableSinglePatientField;
        private BaseControls.PrmRadioButton allPatients;
        private BaseControls.PrmGroupBox groupPatients;

        public ControlEHICriteria()
        {
            InitializeComponent();
            // The designer already checks this button, so no CheckedChanged event fires here and
            // the search box is enabled directly instead.
            this.enableSinglePatientField.Checked = true;
            this.findPatients.Enabled = true;
        }

        /// <summary>
        /// The patient search is required only while single-patient export is selected.
        /// </summary>
        private void enableSinglePatientField_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enableSinglePatientField.Checked)
            {
                this.findPatients.Enabled = true;
                this.findPatients.Required = true;
            }
            else
            {
                this.findPatients.Enabled = false;
                this.findPatients.Required = false;
            }
        }

        /// <summary>
        /// Runs when the folder box loses focus. Each failure clears the text, so the next Leave
        /// with an empty box shows no message, since empty text skips both branches.
        /// </summary>
        private void CheckDriveSpaceAndPermissions(object sender, EventArgs e)
        {
            // A drive root such as "C:\" is three characters, so shorter non-empty text is
            // rejected and empty text is ignored.
            if (this.textFileLocation.Text.Length >= 3)
            {
                // The context is opened before the path is examined, so the patient count and
                // parameter lookup run even for a folder that turns out not to exist.
                using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // This counts every patient and ignores the include checkboxes, so the
                    // estimate covers the largest possible export.
                    long numberOfAvailablePatients = new PatientFactory(ctx).FindAllObjects().Count;
                    // The parameter's integer value is read as megabytes per patient in the
                    // estimate below.
                    var dataSizePerResult = new ListProductParameterFactory(ctx).FindFirst("ParameterName = {0}", new object[] { "EHIEstimatedZipSizePerPatient" }).IntegerValue;

                    // The estimate is patients × MB per patient × 1,000,000 bytes. For example,
                    // 2,000 patients × 5 MB gives 10,000,000,000 bytes, or 10 GB.
                    var totalNeededSpace = numberOfAvailablePatients * dataSizePerResult * 1000000L;

                    // Windows Explorer uses 1000 instead of 1024 for MB, so the numbers match what the user sees there
                    var bytesInGB = 1000000000;

                    var path = this.textFileLocation.Text;

                    // The path must name an existing directory. A path to a file makes Exists
                    // false and is reported as not found.
                    var info = new DirectoryInfo(path);
                    if (!info.Exists)
                    {
                        MessageBox.Show("Could not find File Path: " + this.textFileLocation.Text, "File Path Not Found", MessageBoxButtons.OK);
                        this.textFileLocation.Clear();
                        return;
                    }
                    // Only drive-letter paths match here: the root of the full path, upper-cased
                    // (for example "c:\exports" gives "C:\"), must equal a drive name. Paths with
                    // no matching drive, such as network shares, skip the space check.
                    var driveInfo = System.IO.DriveInfo.GetDrives().SingleOrDefault(o => o.Name == Path.GetPathRoot(info.FullName).ToUpper());
                    // The space check applies only to all-patient exports. A single-patient export
                    // goes straight to the permission probe.
                    if (driveInfo != null && driveInfo.AvailableFreeSpace <= totalNeededSpace && this.allPatients.Checked == true)
                    {
                        // Integer division truncates, so 1.9 GB is shown as 1.
                        MessageBox.Show($"There is not enough space on the selected drive to export all files.  Required: {totalNeededSpace / bytesInGB:n0} GB. Available: {driveInfo.AvailableFreeSpace / bytesInGB:n0} GB", "Not Enough Space To Export", MessageBoxButtons.OK);
                        this.textFileLocation.Clear();
                    }
                    else
                    {
                        try
                        {
                            // Writing a one-byte-buffer probe file with a random name tests write
                            // access. DeleteOnClose removes it again. Only access denial is
                            // caught; other IO errors propagate.
                            using (File.Create(Path.Combine(path, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose)) { }
                        }
                        catch (System.UnauthorizedAccessException)
                        {
                            MessageBox.Show("You do not have permission to save files to: " + this.textFileLocation.Text, "Access Denied", MessageBoxButtons.OK);
                            this.textFileLocation.Clear();
                        }
                    }
                }
            }
            else if (!string.IsNullOrEmpty(this.textFileLocation.Text) && this.textFileLocation.Text.Length < 3)
            {
                // For example, "C:" without the backslash is two characters and lands here.
                MessageBox.Show("Could not find File Path: " + this.textFileLocation.Text, "File Path Not Found", MessageBoxButtons.OK);
                this.textFileLocation.Clear();
            }
        }

        /// <summary>
        /// Disposes the designer container, which was passed to groupPatients when it was created,
        /// before the base control disposes its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions the child controls and wires the two event handlers: Leave on the
        /// folder box and CheckedChanged on the single-patient button. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so the controls are not laid out until
        /// every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            textFileLocation = new BaseControls.PrmTextBox();
            labelFileLocation = new BaseControls.PrmLabel();
            checkIncludeTestPatients = new BaseControls.PrmCheckBox();
            checkIncludeDeceasedPatients = new BaseControls.PrmCheckBox();
            checkIncludeInactivePatients = new BaseControls.PrmCheckBox();
            filePathLabel = new BaseControls.PrmLabel();
            findPatients = new BaseControls.FindTextControl();
            enableSinglePatientField = new BaseControls.PrmRadioButton();
            allPatients = new BaseControls.PrmRadioButton();
            groupPatients = new BaseControls.PrmGroupBox(components);
            controlDisclosureReason = new Report.ControlDisclosureReason();
            ((ISupportInitialize)textFileLocation).BeginInit();
            ((ISupportInitialize)findPatients).BeginInit();
            groupPatients.SuspendLayout();
            SuspendLayout();
            textFileLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textFileLocation.BackColor = System.Drawing.SystemColors.InactiveCaption;
            textFileLocation.Location = new System.Drawing.Point(116, 86);
            textFileLocation.MaximumSize = new System.Drawing.Size(32000, 22);
            textFileLocation.Name = "textFileLocation";
            textFileLocation.Padding = new Padding(4);
            textFileLocation.Required = true;
            textFileLocation.Size = new System.Drawing.Size(413, 22);
            textFileLocation.TabIndex = 20;
            textFileLocation.Leave += new EventHandler(CheckDriveSpaceAndPermissions);
            labelFileLocation.AutoSize = true;
            labelFileLocation.Location = new System.Drawing.Point(8, 86);
            labelFileLocation.Name = "labelFileLocation";
            labelFileLocation.Size = new System.Drawing.Size(102, 13);
            labelFileLocation.TabIndex = 19;
            labelFileLocation.Text = "Output File Location";
            labelFileLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            checkIncludeTestPatients.Actions = null;
            checkIncludeTestPatients.AutoSize = true;
            checkIncludeTestPatients.FlatStyle = FlatStyle.Standard;
            checkIncludeTestPatients.Location = new System.Drawing.Point(12, 309);
            checkIncludeTestPatients.Name = "checkIncludeTestPatients";
            checkIncludeTestPatients.Size = new System.Drawing.Size(126, 17);
            checkIncludeTestPatients.TabIndex = 22;
            checkIncludeTestPatients.Text = "Include Test Patients";
            checkIncludeTestPatients.UseVisualStyleBackColor = true;
            checkIncludeDeceasedPatients.Actions = null;
            checkIncludeDeceasedPatients.AutoSize = true;
            checkIncludeDeceasedPatients.FlatStyle = FlatStyle.Standard;
            checkIncludeDeceasedPatients.Location = new System.Drawing.Point(169, 309);
            checkIncludeDeceasedPatients.Name = "checkIncludeDeceasedPatients";
            checkIncludeDeceasedPatients.Size = new System.Drawing.Size(154, 17);
            checkIncludeDeceasedPatients.TabIndex = 23;
            checkIncludeDeceasedPatients.Text = "Include Deceased Patients";
            checkIncludeDeceasedPatients.UseVisualStyleBackColor = true;
            checkIncludeInactivePatients.Actions = null;
            checkIncludeInactivePatients.AutoSize = true;
            checkIncludeInactivePatients.FlatStyle = FlatStyle.Standard;
            checkIncludeInactivePatients.Location = new System.Drawing.Point(363, 309);
            checkIncludeInactivePatients.Name = "checkIncludeInactivePatients";
            checkIncludeInactivePatients.Size = new System.Drawing.Size(143, 17);
            checkIncludeInactivePatients.TabIndex = 24;
            checkIncludeInactivePatients.Text = "Include Inactive Patients";
            checkIncludeInactivePatients.UseVisualStyleBackColor = true;
            filePathLabel.AutoSize = true;
            filePathLabel.Location = new System.Drawing.Point(113, 111);
            filePathLabel.Name = "filePathLabel";
            filePathLabel.Size = new System.Drawing.Size(176, 13);
            filePathLabel.TabIndex = 27;
            filePathLabel.Text = "Type the path to the output location";
            filePathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            findPatients.BackColor = System.Drawing.Color.White;
            findPatients.BorderStyle = BorderStyle.None;
            findPatients.FindTableName = "ViewFindPatient";
            findPatients.Location = new System.Drawing.Point(76, 16);
            findPatients.Name = "findPatients";
            findPatients.Required = true;
            findPatients.Size = new System.Drawing.Size(387, 25);
            findPatients.TabIndex = 30;
            findPatients.ToolTipText = "";
            enableSinglePatientField.Actions = null;
            enableSinglePatientField.AutoSize = true;
            enableSinglePatientField.AutoUseParentDataObject = false;
            enableSinglePatientField.Checked = true;
            enableSinglePatientField.Location = new System.Drawing.Point(6, 19);
            enableSinglePatientField.Name = "enableSinglePatientField";
            enableSinglePatientField.Size = new System.Drawing.Size(64, 18);
            enableSinglePatientField.TabIndex = 28;
            enableSinglePatientField.TabStop = true;
            enableSinglePatientField.Text = "Patient";
            enableSinglePatientField.UseVisualStyleBackColor = true;
            enableSinglePatientField.CheckedChanged += new EventHandler(enableSinglePatientField_CheckedChanged);
            allPatients.Actions = null;
            allPatients.AutoSize = true;
            allPatients.AutoUseParentDataObject = false;
            allPatients.Location = new System.Drawing.Point(6, 43);
            allPatients.Name = "allPatients";
            allPatients.Size = new System.Drawing.Size(83, 18);
            allPatients.TabIndex = 29;
            allPatients.Text = "All Patients";
            allPatients.UseVisualStyleBackColor = true;
            groupPatients.Controls.Add(findPatients);
            groupPatients.Controls.Add(allPatients);
            groupPatients.Controls.Add(enableSinglePatientField);
            groupPatients.Location = new System.Drawing.Point(8, 3);
            groupPatients.Name = "groupPatients";
            groupPatients.Size = new System.Drawing.Size(694, 77);
            groupPatients.TabIndex = 31;
            groupPatients.TabStop = false;
            groupPatients.Text = "Patients";
            controlDisclosureReason.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            controlDisclosureReason.BackColor = System.Drawing.Color.White;
            controlDisclosureReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            controlDisclosureReason.GroupBoxTitle = "Patient Record Disclosure";
            controlDisclosureReason.IsEnabled = true;
            controlDisclosureReason.Location = new System.Drawing.Point(8, 132);
            controlDisclosureReason.Margin = new Padding(8);
            controlDisclosureReason.Name = "controlDisclosureReason";
            controlDisclosureReason.Size = new System.Drawing.Size(675, 166);
            controlDisclosureReason.TabIndex = 18;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            Controls.Add(groupPatients);
            Controls.Add(filePathLabel);
            Controls.Add(checkIncludeTestPatients);
            Controls.Add(checkIncludeDeceasedPatients);
            Controls.Add(checkIncludeInactivePatients);
            Controls.Add(textFileLocation);
            Controls.Add(labelFileLocation);
            Controls.Add(controlDisclosureReason);
            Name = "ControlEHICriteria";
            Size = new System.Drawing.Size(710, 376);
            ((ISupportInitialize)textFileLocation).EndInit();
            ((ISupportInitialize)findPatients).EndInit();
            groupPatients.ResumeLayout(false);
            groupPatients.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
