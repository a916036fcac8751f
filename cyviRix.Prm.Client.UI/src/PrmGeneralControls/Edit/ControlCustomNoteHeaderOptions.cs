/*
 * Lets the user pick which patient, provider and practice details go into a note header, and
 * whether all patient phones or only the primary one are listed. LoadControlsFromXml and
 * SaveControlsToXml walk the control's direct children and build each XML element name from the
 * child's Name: check boxes map to Include elements and the radio group maps to a Type element.
 * Save writes only these child elements to the caller's writer, while load looks them up under a
 * CustomSettings root, so the writer must already be inside that element for saved settings to
 * load back. Each child's ModifiedChanged event is forwarded up to the enclosing
 * ControlCustomNoteOptions.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlCustomNoteHeaderOptions : PrmUserControl
    {
        private System.ComponentModel.IContainer components;
        private PrmCheckBox patientNameCheckBox;
        private PrmCheckBox patientAddressCheckBox;
        private PrmCheckBox patientPhonesCheckBox;
        private PrmCheckBox medicalRecordNumberCheckBox;
        private PrmCheckBox dateOfBirthCheckBox;
        private PrmCheckBox genderCheckBox;
        private PrmCheckBox providerNameCheckBox;
        private PrmCheckBox practiceNameCheckBox;
        private PrmCheckBox practiceAddressCheckBox;
        private PrmCheckBox practicePhoneCheckBox;
        /// <summary>
        /// Its name must end in "RadioGroupBox" for load and save to handle it, and its radio
        /// buttons are reached only through it, never through the outer loop.
        /// </summary>
        private PrmGroupBox patientPhonesRadioGroupBox;
        private PrmRadioButton allPhonesRadioButton;
        private PrmRadioButton primaryPhoneRadioButton;
        /// <summary>
        /// The key rule gives "IncludeSSN" here: the name has 11 characters, so Substring(1, 2) is
        /// "SN" and the uppercased "S" is put in front.
        /// </summary>
        private PrmCheckBox sSNCheckBox;

        public ControlCustomNoteHeaderOptions()
        {
            this.InitializeComponent();
        }

        public void LoadControlsFromXml(XmlDocument xmlDocument)
        {
            // Only direct children are visited, so a check box placed inside another container
            // would be neither loaded nor saved.
            foreach (Control iContrl in this.Controls)
            {
                if (iContrl.Name.EndsWith("CheckBox"))
                {
                    // "CheckBox" has 8 characters, so this keeps all but the first letter and the
                    // suffix, then capitalizes the first letter. For example,
                    // "patientNameCheckBox" (19 characters) becomes "PatientName", which is read
                    // from "CustomSettings/IncludePatientName". Renaming a control changes its
                    // stored key.
                    String sId = iContrl.Name.Substring(0, 1).ToUpper() + iContrl.Name.Substring(1, iContrl.Name.Length - 9);
                    // The path is relative to the document node, so CustomSettings must be the
                    // document's root element for anything to be found.
                    XmlNode iElement = xmlDocument.SelectSingleNode("CustomSettings" + "/" + "Include" + sId);
                    if (iElement != null)
                    {
                        PrmCheckBox iCheckBox = (PrmCheckBox)iContrl;
                        // Only the exact text "true" checks the box. If the element is missing,
                        // the box keeps its current state.
                        iCheckBox.Checked = iElement.InnerText.Equals("true");
                    }
                }
                else if (iContrl.Name.EndsWith("RadioGroupBox"))
                {
                    // "RadioGroupBox" has 13 characters, so "patientPhonesRadioGroupBox" becomes
                    // "PatientPhones", which is read from "TypePatientPhones".
                    String sId = iContrl.Name.Substring(0, 1).ToUpper() + iContrl.Name.Substring(1, iContrl.Name.Length - 14);
                    XmlNode iElement = xmlDocument.SelectSingleNode("CustomSettings" + "/" + "Type" + sId);
                    if (iElement != null)
                    {
                        PrmGroupBox iGroupBox = (PrmGroupBox)iContrl;
                        foreach (Control iChildContrl in iGroupBox.Controls)
                        {
                            // The stored value is the lowercased first four letters of a button
                            // name, "allp" or "prim". A saved "null" matches no button, so nothing
                            // is checked.
                            if (iChildContrl.Name.ToLower().Substring(0, 4).Equals(iElement.InnerText))
                            {
                                PrmRadioButton iRadioButton = (PrmRadioButton)iChildContrl;
                                iRadioButton.Checked = true;
                            }
                        }
                    }
                }
            }
        }

        public void SaveControlsToXml(XmlTextWriter writer)
        {
            foreach (Control iContrl in this.Controls)
            {
                if (iContrl.Name.EndsWith("CheckBox"))
                {
                    // This must build the same key as LoadControlsFromXml, with "Include" in front
                    // of the same name slice, or saved values would not be read back.
                    String sId = "Include" + iContrl.Name.Substring(0, 1).ToUpper() + iContrl.Name.Substring(1, iContrl.Name.Length - 9);
                    PrmCheckBox iCheckBox = (PrmCheckBox)iContrl;
                    writer.WriteStartElement(sId);
                    // bool.ToString gives "True"/"False". It is lowercased so the load comparison
                    // with "true" matches.
                    writer.WriteString(iCheckBox.Checked.ToString().ToLower());
                    writer.WriteEndElement();
                }
                else if (iContrl.Name.EndsWith("RadioGroupBox"))
                {
                    String sId = "Type" + iContrl.Name.Substring(0, 1).ToUpper() + iContrl.Name.Substring(1, iContrl.Name.Length - 14);
                    writer.WriteStartElement(sId);
                    PrmGroupBox iGroupBox = (PrmGroupBox)iContrl;
                    // Tracks whether any button in the group was checked, so the element is never
                    // left without text.
                    bool bSelectionMade = false;
                    foreach (Control iChildContrl in iGroupBox.Controls)
                    {
                        // Every child of a RadioGroupBox must be a PrmRadioButton, or this cast
                        // throws.
                        PrmRadioButton iRadioButton = (PrmRadioButton)iChildContrl;
                        if (iRadioButton.Checked)
                        {
                            // Load compares against this prefix, so every button in a group needs
                            // a name of at least four characters whose first four letters differ
                            // from its siblings'.
                            writer.WriteString(iRadioButton.Name.Substring(0, 4).ToLower());
                            bSelectionMade = true;
                        }
                    }
                    if (!bSelectionMade)
                    {
                        writer.WriteString("null");
                    }
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Every child control's ModifiedChanged is wired here in InitializeComponent. The original
        /// sender is passed on unchanged, so the outer control receives the child that changed.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            // This panel must sit exactly two levels below a ControlCustomNoteOptions, or the cast
            // throws.
            Control control = this.Parent.Parent;
            ControlCustomNoteOptions parentControl = (ControlCustomNoteOptions)control;
            parentControl.OnChildModifiedChanged(sender, e);
        }

        /// <summary>
        /// The components container is passed to the group box's constructor, so disposing it here
        /// also covers whatever was registered through it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added in reverse of their visual order, and load and save iterate in that
        /// added order, so the SSN element is written first and PatientName last. The phone group
        /// box starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.patientNameCheckBox = new PrmCheckBox();
            this.patientAddressCheckBox = new PrmCheckBox();
            this.patientPhonesCheckBox = new PrmCheckBox();
            this.medicalRecordNumberCheckBox = new PrmCheckBox();
            this.dateOfBirthCheckBox = new PrmCheckBox();
            this.genderCheckBox = new PrmCheckBox();
            this.providerNameCheckBox = new PrmCheckBox();
            this.practiceNameCheckBox = new PrmCheckBox();
            this.practiceAddressCheckBox = new PrmCheckBox();
            this.practicePhoneCheckBox = new PrmCheckBox();
            this.patientPhonesRadioGroupBox = new PrmGroupBox(this.components);
            this.primaryPhoneRadioButton = new PrmRadioButton();
            this.allPhonesRadioButton = new PrmRadioButton();
            this.sSNCheckBox = new PrmCheckBox();
            this.patientPhonesRadioGroupBox.SuspendLayout();
            this.SuspendLayout();
            // patientNameCheckBox
            this.patientNameCheckBox.AutoSize = true;
            this.patientNameCheckBox.ColumnName = null;
            this.patientNameCheckBox.ControlContextKey = null;
            this.patientNameCheckBox.Location = new System.Drawing.Point(7, 6);
            this.patientNameCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.patientNameCheckBox.Name = "patientNameCheckBox";
            this.patientNameCheckBox.Size = new System.Drawing.Size(118, 22);
            this.patientNameCheckBox.TabIndex = 0;
            this.patientNameCheckBox.Text = "Patient Name";
            this.patientNameCheckBox.UseVisualStyleBackColor = true;
            this.patientNameCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // patientAddressCheckBox
            this.patientAddressCheckBox.AutoSize = true;
            this.patientAddressCheckBox.ColumnName = null;
            this.patientAddressCheckBox.ControlContextKey = null;
            this.patientAddressCheckBox.Location = new System.Drawing.Point(7, 44);
            this.patientAddressCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.patientAddressCheckBox.Name = "patientAddressCheckBox";
            this.patientAddressCheckBox.Size = new System.Drawing.Size(133, 22);
            this.patientAddressCheckBox.TabIndex = 1;
            this.patientAddressCheckBox.Text = "Patient Address";
            this.patientAddressCheckBox.UseVisualStyleBackColor = true;
            this.patientAddressCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // patientPhonesCheckBox
            this.patientPhonesCheckBox.AutoSize = true;
            this.patientPhonesCheckBox.ColumnName = null;
            this.patientPhonesCheckBox.ControlContextKey = null;
            this.patientPhonesCheckBox.Location = new System.Drawing.Point(7, 81);
            this.patientPhonesCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.patientPhonesCheckBox.Name = "patientPhonesCheckBox";
            this.patientPhonesCheckBox.Size = new System.Drawing.Size(139, 22);
            this.patientPhonesCheckBox.TabIndex = 2;
            this.patientPhonesCheckBox.Text = "Patient Phone(s)";
            this.patientPhonesCheckBox.UseVisualStyleBackColor = true;
            this.patientPhonesCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // medicalRecordNumberCheckBox
            this.medicalRecordNumberCheckBox.AutoSize = true;
            this.medicalRecordNumberCheckBox.ColumnName = null;
            this.medicalRecordNumberCheckBox.ControlContextKey = null;
            this.medicalRecordNumberCheckBox.Location = new System.Drawing.Point(7, 119);
            this.medicalRecordNumberCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.medicalRecordNumberCheckBox.Name = "medicalRecordNumberCheckBox";
            this.medicalRecordNumberCheckBox.Size = new System.Drawing.Size(185, 22);
            this.medicalRecordNumberCheckBox.TabIndex = 3;
            this.medicalRecordNumberCheckBox.Text = "Medical Record Number";
            this.medicalRecordNumberCheckBox.UseVisualStyleBackColor = true;
            this.medicalRecordNumberCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // dateOfBirthCheckBox
            this.dateOfBirthCheckBox.AutoSize = true;
            this.dateOfBirthCheckBox.ColumnName = null;
            this.dateOfBirthCheckBox.ControlContextKey = null;
            this.dateOfBirthCheckBox.Location = new System.Drawing.Point(7, 181);
            this.dateOfBirthCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.dateOfBirthCheckBox.Name = "dateOfBirthCheckBox";
            this.dateOfBirthCheckBox.Size = new System.Drawing.Size(111, 22);
            this.dateOfBirthCheckBox.TabIndex = 4;
            this.dateOfBirthCheckBox.Text = "Patient DOB";
            this.dateOfBirthCheckBox.UseVisualStyleBackColor = true;
            this.dateOfBirthCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // genderCheckBox
            this.genderCheckBox.AutoSize = true;
            this.genderCheckBox.ColumnName = null;
            this.genderCheckBox.ControlContextKey = null;
            this.genderCheckBox.Location = new System.Drawing.Point(7, 213);
            this.genderCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.genderCheckBox.Name = "genderCheckBox";
            this.genderCheckBox.Size = new System.Drawing.Size(104, 22);
            this.genderCheckBox.TabIndex = 5;
            this.genderCheckBox.Text = "Patient Sex";
            this.genderCheckBox.UseVisualStyleBackColor = true;
            this.genderCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // providerNameCheckBox
            this.providerNameCheckBox.AutoSize = true;
            this.providerNameCheckBox.ColumnName = null;
            this.providerNameCheckBox.ControlContextKey = null;
            this.providerNameCheckBox.Location = new System.Drawing.Point(7, 245);
            this.providerNameCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.providerNameCheckBox.Name = "providerNameCheckBox";
            this.providerNameCheckBox.Size = new System.Drawing.Size(127, 22);
            this.providerNameCheckBox.TabIndex = 6;
            this.providerNameCheckBox.Text = "Provider Name";
            this.providerNameCheckBox.UseVisualStyleBackColor = true;
            this.providerNameCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // practiceNameCheckBox
            this.practiceNameCheckBox.AutoSize = true;
            this.practiceNameCheckBox.ColumnName = null;
            this.practiceNameCheckBox.ControlContextKey = null;
            this.practiceNameCheckBox.Location = new System.Drawing.Point(7, 277);
            this.practiceNameCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.practiceNameCheckBox.Name = "practiceNameCheckBox";
            this.practiceNameCheckBox.Size = new System.Drawing.Size(125, 22);
            this.practiceNameCheckBox.TabIndex = 8;
            this.practiceNameCheckBox.Text = "Practice Name";
            this.practiceNameCheckBox.UseVisualStyleBackColor = true;
            this.practiceNameCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // practiceAddressCheckBox
            this.practiceAddressCheckBox.AutoSize = true;
            this.practiceAddressCheckBox.ColumnName = null;
            this.practiceAddressCheckBox.ControlContextKey = null;
            this.practiceAddressCheckBox.Location = new System.Drawing.Point(7, 309);
            this.practiceAddressCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.practiceAddressCheckBox.Name = "practiceAddressCheckBox";
            this.practiceAddressCheckBox.Size = new System.Drawing.Size(140, 22);
            this.practiceAddressCheckBox.TabIndex = 9;
            this.practiceAddressCheckBox.Text = "Practice Address";
            this.practiceAddressCheckBox.UseVisualStyleBackColor = true;
            this.practiceAddressCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // practicePhoneCheckBox
            this.practicePhoneCheckBox.AutoSize = true;
            this.practicePhoneCheckBox.ColumnName = null;
            this.practicePhoneCheckBox.ControlContextKey = null;
            this.practicePhoneCheckBox.Location = new System.Drawing.Point(7, 341);
            this.practicePhoneCheckBox.Margin = new System.Windows.Forms.Padding(5);
            this.practicePhoneCheckBox.Name = "practicePhoneCheckBox";
            this.practicePhoneCheckBox.Size = new System.Drawing.Size(129, 22);
            this.practicePhoneCheckBox.TabIndex = 10;
            this.practicePhoneCheckBox.Text = "Practice Phone";
            this.practicePhoneCheckBox.UseVisualStyleBackColor = true;
            this.practicePhoneCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // patientPhonesRadioGroupBox
            this.patientPhonesRadioGroupBox.Controls.Add(this.primaryPhoneRadioButton);
            this.patientPhonesRadioGroupBox.Controls.Add(this.allPhonesRadioButton);
            this.patientPhonesRadioGroupBox.Location = new System.Drawing.Point(215, 68);
            this.patientPhonesRadioGroupBox.Margin = new System.Windows.Forms.Padding(5);
            this.patientPhonesRadioGroupBox.Name = "patientPhonesRadioGroupBox";
            this.patientPhonesRadioGroupBox.Padding = new System.Windows.Forms.Padding(5);
            this.patientPhonesRadioGroupBox.Size = new System.Drawing.Size(331, 42);
            this.patientPhonesRadioGroupBox.TabIndex = 11;
            this.patientPhonesRadioGroupBox.TabStop = false;
            this.patientPhonesRadioGroupBox.Visible = false;
            this.patientPhonesRadioGroupBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // primaryPhoneRadioButton
            this.primaryPhoneRadioButton.AutoSize = true;
            this.primaryPhoneRadioButton.AutoUseParentDataObject = false;
            this.primaryPhoneRadioButton.ColumnName = null;
            this.primaryPhoneRadioButton.ColumnValue = null;
            this.primaryPhoneRadioButton.ControlContextKey = null;
            this.primaryPhoneRadioButton.Location = new System.Drawing.Point(97, 12);
            this.primaryPhoneRadioButton.Margin = new System.Windows.Forms.Padding(5);
            this.primaryPhoneRadioButton.Name = "primaryPhoneRadioButton";
            this.primaryPhoneRadioButton.Size = new System.Drawing.Size(151, 27);
            this.primaryPhoneRadioButton.TabIndex = 1;
            this.primaryPhoneRadioButton.TabStop = true;
            this.primaryPhoneRadioButton.Text = "Primary Only";
            this.primaryPhoneRadioButton.UseVisualStyleBackColor = true;
            this.primaryPhoneRadioButton.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // allPhonesRadioButton
            this.allPhonesRadioButton.AutoSize = true;
            this.allPhonesRadioButton.AutoUseParentDataObject = false;
            this.allPhonesRadioButton.ColumnName = null;
            this.allPhonesRadioButton.ColumnValue = null;
            this.allPhonesRadioButton.ControlContextKey = null;
            this.allPhonesRadioButton.Location = new System.Drawing.Point(11, 12);
            this.allPhonesRadioButton.Margin = new System.Windows.Forms.Padding(5);
            this.allPhonesRadioButton.Name = "allPhonesRadioButton";
            this.allPhonesRadioButton.Size = new System.Drawing.Size(63, 27);
            this.allPhonesRadioButton.TabIndex = 0;
            this.allPhonesRadioButton.TabStop = true;
            this.allPhonesRadioButton.Text = "All";
            this.allPhonesRadioButton.UseVisualStyleBackColor = true;
            this.allPhonesRadioButton.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // sSNCheckBox
            this.sSNCheckBox.AutoSize = true;
            this.sSNCheckBox.Location = new System.Drawing.Point(7, 150);
            this.sSNCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.sSNCheckBox.Name = "sSNCheckBox";
            this.sSNCheckBox.Size = new System.Drawing.Size(109, 22);
            this.sSNCheckBox.TabIndex = 12;
            this.sSNCheckBox.Text = "Patient SSN";
            this.sSNCheckBox.UseVisualStyleBackColor = true;
            this.sSNCheckBox.ModifiedChanged += new EventHandler(this.OnChildModifiedChanged);
            // ControlCustomNoteHeaderOptions
            this.AutoScroll = true;
            this.Controls.Add(this.sSNCheckBox);
            this.Controls.Add(this.patientPhonesRadioGroupBox);
            this.Controls.Add(this.practicePhoneCheckBox);
            this.Controls.Add(this.practiceAddressCheckBox);
            this.Controls.Add(this.practiceNameCheckBox);
            this.Controls.Add(this.providerNameCheckBox);
            this.Controls.Add(this.genderCheckBox);
            this.Controls.Add(this.dateOfBirthCheckBox);
            this.Controls.Add(this.medicalRecordNumberCheckBox);
            this.Controls.Add(this.patientPhonesCheckBox);
            this.Controls.Add(this.patientAddressCheckBox);
            this.Controls.Add(this.patientNameCheckBox);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ControlCustomNoteHeaderOptions";
            this.Size = new System.Drawing.Size(943, 378);
            this.patientPhonesRadioGroupBox.ResumeLayout(false);
            this.patientPhonesRadioGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
