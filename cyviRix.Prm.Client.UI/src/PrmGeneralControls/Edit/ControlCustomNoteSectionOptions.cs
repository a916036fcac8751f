/*
 * Maps a panel of note-section check boxes and radio groups to and from a settings XML document,
 * deriving each element name from the control's Name. LoadControlsFromXml reads
 * CustomSettings/Include… and CustomSettings/Type… nodes and sets the matching controls.
 * SaveControlsToXml writes the same element names through a caller-supplied writer, so the two
 * stay symmetric while control names keep their suffixes. Change notifications from the children
 * are forwarded to a ControlCustomNoteOptions two levels up the parent chain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlCustomNoteSectionOptions.
	/// </summary>
	public class ControlCustomNoteSectionOptions : PrmUserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// These names matter beyond the designer: the Name set in InitializeComponent becomes an
        /// XML element name through the suffix stripping in LoadControlsFromXml and
        /// SaveControlsToXml, so renaming a control changes the stored key.
        /// </summary>
        private PrmGroupBox sOAssociationsRadioGroupBox;
        private PrmRadioButton showSORadioButton;
        private PrmRadioButton noneSORadioButton;
        private PrmGroupBox sPAssociationsRadioGroupBox;
        private PrmRadioButton showSPRadioButton;
        private PrmRadioButton noneSPRadioButton;
        private PrmCheckBox vitalsCheckBox;
        /// <summary>
        /// The ROS, CC and PE radio groups start hidden, but they are still walked, loaded and
        /// saved like the visible ones.
        /// </summary>
        private PrmGroupBox rOSFormatRadioGroupBox;
        private PrmRadioButton listROSRadioButton;
        private PrmRadioButton paragraphROSRadioButton;
        private PrmGroupBox cCFormatRadioGroupBox;
        private PrmRadioButton listCCRadioButton;
        private PrmRadioButton paragraphCCRadioButton;
        private PrmGroupBox rXAssociationsRadioGroupBox;
        private PrmRadioButton showRxRadioButton;
        /// <summary>
        /// Only the first four letters of a radio button's name are stored, so this name yields
        /// "none" just as noneSORadioButton does.
        /// </summary>
        private PrmRadioButton noneRadioButton;
        private PrmGroupBox pERadioGroupBox;
        private PrmRadioButton abnormalRadioButton;
        private PrmRadioButton allRadioButton;
        private PrmCheckBox sOCheckBox;
        private PrmCheckBox sPCommentCheckBox;
        private PrmCheckBox sPCheckBox;
        private PrmCheckBox rXCheckBox;
        private PrmCheckBox dXCommentCheckBox;
        private PrmCheckBox dXCheckBox;
        private PrmCheckBox pECommentCheckBox;
        private PrmCheckBox pECheckBox;
        private PrmCheckBox rOSCommentCheckBox;
        private PrmCheckBox rOSCheckBox;
        private PrmCheckBox hPICommentCheckBox;
        private PrmCheckBox cCCommentCheckBox;
        /// <summary>
        /// Yields the key IncludeCCHPI. Unlike the other check boxes, it forwards CheckedChanged
        /// rather than ModifiedChanged to OnChildModifiedChanged.
        /// </summary>
        private PrmCheckBox cCHPICheckBox;
        private PrmCheckBox vitalsCommentCheckBox;
        private PrmCheckBox historyStatementCheckBox;
        private PrmCheckBox hXCommentCheckBox;
		private PrmLabel visitLabel;
        private PrmCheckBox educationCommentCheckBox;
        private PrmCheckBox physicianCommentCheckBox;
        private PrmCheckBox planCommentCheckBox;
        private PrmCheckBox planCheckBox;
        private PrmCheckBox sOCommentCheckBox;
		private PrmLabel patientLabel;
		private PrmCheckBox activeDXCheckBox;
		private PrmCheckBox healthMaintenanceCheckBox;
		private PrmCheckBox userDefinedHistoryCheckBox;
		private PrmCheckBox attachmentsCheckBox;
		private PrmCheckBox inboxMessagesCheckBox;
		private PrmCheckBox caseOverviewCheckBox;
		private PrmCheckBox servicesOrderedHistoryCheckBox;
		private PrmCheckBox servicesPerformedHistoryCheckBox;
		private PrmCheckBox pregnancyHistoryCheckBox;
		private PrmCheckBox menstrualHistoryCheckBox;
		private PrmCheckBox geneticScreeningCheckBox;
		private PrmCheckBox infectionHistoryCheckBox;
		private PrmCheckBox familyHistoryCheckBox;
		private PrmCheckBox medicationHistoryCheckBox;
		private PrmCheckBox pastMedicalHistoryCheckBox;
		private PrmCheckBox specialtyHistoryCheckBox;
		private PrmCheckBox socialHistoryCheckBox;
		private PrmCheckBox immunizationHistoryCheckBox;
		private PrmCheckBox allergyHistoryCheckBox;
		private PrmCheckBox surgicalHistoryCheckBox;

		/// <summary>
		/// Public constructor for this control
		/// </summary>
		public ControlCustomNoteSectionOptions()
		{
			// Creates every control and assigns the Name values that the XML load and save depend
			// on, so it must run before either method is used.
			InitializeComponent();
		}

        /// <summary>
        /// Method to validate the countrol object and set the control parameters
        /// </summary>
        /// <param name="xmlDocument"></param>
        public void LoadControlsFromXml(XmlDocument xmlDocument)
        {

            // Only direct children are visited. The labels match neither suffix and are skipped,
            // and radio buttons are reached through their group box.
            foreach (Control childControl in Controls)
            {
                if (childControl.Name.EndsWith("CheckBox"))
                {
                    // Strips the 8-character CheckBox suffix and capitalises the first letter:
                    // "vitalsCheckBox" (14 chars) gives "V" + Substring(1, 5) = "Vitals", queried
                    // as CustomSettings/IncludeVitals.
                    string childControlName = childControl.Name.Substring(0, 1).ToUpper() + childControl.Name.Substring(1, childControl.Name.Length - 9);
                    XmlNode currentNode = xmlDocument.SelectSingleNode("CustomSettings/Include" + childControlName);
                    // A missing node leaves the check box as it was; any text other than exactly
                    // lowercase "true" unchecks it.
                    if (currentNode != null)
                    {
                        ((PrmCheckBox)childControl).Checked = currentNode.InnerText.Equals("true");
                    }
                }
                else if (childControl.Name.EndsWith("RadioGroupBox"))
                {
                    // RadioGroupBox is 13 characters, so Length - 14 drops it plus the first
                    // letter: "pERadioGroupBox" gives "P" + "E" and the path
                    // CustomSettings/TypePE.
                    string groupBoxName = childControl.Name.Substring(0, 1).ToUpper() + childControl.Name.Substring(1, childControl.Name.Length - 14);
                    XmlNode currentNode = xmlDocument.SelectSingleNode("CustomSettings/Type" + groupBoxName);
                    if (currentNode != null)
                    {
                        PrmGroupBox prmGroupBox = (PrmGroupBox)childControl;
                        foreach (Control radioButtonControl in prmGroupBox.Controls)
                        {
                            // Stored values are the first four lowercased letters of the chosen
                            // button's name, e.g. "abno" for abnormalRadioButton or "para" for
                            // paragraphROSRadioButton. A stored "null" matches no button and
                            // changes nothing.
                            if (radioButtonControl.Name.ToLower().Substring(0, 4).Equals(currentNode.InnerText))
                            {
                                ((PrmRadioButton)radioButtonControl).Checked = true;
                            }
                        }
                    }
                }
            }

        }

		/// <summary>
		/// Method to validate the countrol object and set the Xml
		/// </summary>
		/// <param name="writer"></param>
		public void SaveControlsToXml(XmlTextWriter writer)
		{

			// Writes one element per check box or radio group in Controls collection order, inside
			// whatever element the caller currently has open on the writer.
			foreach (Control childControl in Controls)
			{
				if (childControl.Name.EndsWith("CheckBox"))
				{
                    string childControlName = "Include" + childControl.Name.Substring(0, 1).ToUpper() + childControl.Name.Substring(1, childControl.Name.Length - 9);
                    PrmCheckBox prmCheckBox = (PrmCheckBox)childControl;
                    writer.WriteStartElement(childControlName);
                    // Boolean.ToString gives "True" or "False"; lowering it matches the exact
                    // "true" comparison used on load.
                    writer.WriteString(prmCheckBox.Checked.ToString().ToLower());
                    writer.WriteEndElement();
				}
				else if (childControl.Name.EndsWith("RadioGroupBox"))
                {
                    string groupBoxName = "Type" + childControl.Name.Substring(0, 1).ToUpper() + childControl.Name.Substring(1, childControl.Name.Length - 14);
                    writer.WriteStartElement(groupBoxName);
                    PrmGroupBox prmGroupBox = (PrmGroupBox)childControl;
                    bool defaultFound = false;
                    foreach (Control radioButtonControl in prmGroupBox.Controls)
                    {
                        var rb = (PrmRadioButton)radioButtonControl;
                        if (rb.Checked)
                        {
                            writer.WriteString(rb.Name.Substring(0, 4).ToLower());
                            defaultFound = true;
                        }
                    }
                    // With no button checked the element is still written, holding "null", so
                    // every radio group always produces a Type element.
                    if (!defaultFound)
                    {
                        writer.WriteString("null");
                    }
                    writer.WriteEndElement();
                }
            }

        }

		/// <summary>
		/// Method to handle the ModifiedChanged event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnChildModifiedChanged(object sender, EventArgs e)
		{
			// Perform event bubbling by calling this method
			// on the parent control.
			Control parentPanel = this.Parent.Parent;
			((ControlCustomNoteOptions)parentPanel).OnChildModifiedChanged(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources, including the designer container, are released only on an
			// explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.sOAssociationsRadioGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.showSORadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.noneSORadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.sPAssociationsRadioGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.showSPRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.noneSPRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.vitalsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.rOSFormatRadioGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.listROSRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.paragraphROSRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.cCFormatRadioGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.listCCRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.paragraphCCRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.rXAssociationsRadioGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.showRxRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.noneRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.pERadioGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.abnormalRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.allRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.sOCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.sPCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.sPCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.rXCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.dXCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.dXCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.pECommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.pECheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.rOSCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.rOSCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.hPICommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.cCCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.cCHPICheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.vitalsCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.historyStatementCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.hXCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.visitLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.educationCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.physicianCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.planCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.planCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.sOCommentCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.patientLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.activeDXCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.healthMaintenanceCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.userDefinedHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.attachmentsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.inboxMessagesCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.caseOverviewCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.servicesOrderedHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.servicesPerformedHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.pregnancyHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.menstrualHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.geneticScreeningCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.infectionHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.familyHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.medicationHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.pastMedicalHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.specialtyHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.socialHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.immunizationHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.allergyHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.surgicalHistoryCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.sOAssociationsRadioGroupBox.SuspendLayout();
            this.sPAssociationsRadioGroupBox.SuspendLayout();
            this.rOSFormatRadioGroupBox.SuspendLayout();
            this.cCFormatRadioGroupBox.SuspendLayout();
            this.rXAssociationsRadioGroupBox.SuspendLayout();
            this.pERadioGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // sOAssociationsRadioGroupBox
            // 
            this.sOAssociationsRadioGroupBox.Controls.Add(this.showSORadioButton);
            this.sOAssociationsRadioGroupBox.Controls.Add(this.noneSORadioButton);
            this.sOAssociationsRadioGroupBox.Location = new System.Drawing.Point(220, 633);
            this.sOAssociationsRadioGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sOAssociationsRadioGroupBox.Name = "sOAssociationsRadioGroupBox";
            this.sOAssociationsRadioGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sOAssociationsRadioGroupBox.Size = new System.Drawing.Size(511, 42);
            this.sOAssociationsRadioGroupBox.TabIndex = 165;
            this.sOAssociationsRadioGroupBox.TabStop = false;
            this.sOAssociationsRadioGroupBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // showSORadioButton
            // 
            this.showSORadioButton.AutoSize = true;
            this.showSORadioButton.ColumnName = null;
            this.showSORadioButton.ColumnValue = null;
            this.showSORadioButton.ControlContextKey = null;
            this.showSORadioButton.Location = new System.Drawing.Point(215, 14);
            this.showSORadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.showSORadioButton.Name = "showSORadioButton";
            this.showSORadioButton.Size = new System.Drawing.Size(172, 22);
            this.showSORadioButton.TabIndex = 1;
            this.showSORadioButton.TabStop = true;
            this.showSORadioButton.Text = "Show DX Associations";
            this.showSORadioButton.UseVisualStyleBackColor = true;
            // 
            // noneSORadioButton
            // 
            this.noneSORadioButton.AutoSize = true;
            this.noneSORadioButton.ColumnName = null;
            this.noneSORadioButton.ColumnValue = null;
            this.noneSORadioButton.ControlContextKey = null;
            this.noneSORadioButton.Location = new System.Drawing.Point(11, 14);
            this.noneSORadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.noneSORadioButton.Name = "noneSORadioButton";
            this.noneSORadioButton.Size = new System.Drawing.Size(156, 22);
            this.noneSORadioButton.TabIndex = 0;
            this.noneSORadioButton.TabStop = true;
            this.noneSORadioButton.Text = "No DX Associations";
            this.noneSORadioButton.UseVisualStyleBackColor = true;
            // 
            // sPAssociationsRadioGroupBox
            // 
            this.sPAssociationsRadioGroupBox.Controls.Add(this.showSPRadioButton);
            this.sPAssociationsRadioGroupBox.Controls.Add(this.noneSPRadioButton);
            this.sPAssociationsRadioGroupBox.Location = new System.Drawing.Point(220, 560);
            this.sPAssociationsRadioGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sPAssociationsRadioGroupBox.Name = "sPAssociationsRadioGroupBox";
            this.sPAssociationsRadioGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sPAssociationsRadioGroupBox.Size = new System.Drawing.Size(511, 42);
            this.sPAssociationsRadioGroupBox.TabIndex = 145;
            this.sPAssociationsRadioGroupBox.TabStop = false;
            this.sPAssociationsRadioGroupBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // showSPRadioButton
            // 
            this.showSPRadioButton.AutoSize = true;
            this.showSPRadioButton.ColumnName = null;
            this.showSPRadioButton.ColumnValue = null;
            this.showSPRadioButton.ControlContextKey = null;
            this.showSPRadioButton.Location = new System.Drawing.Point(215, 14);
            this.showSPRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.showSPRadioButton.Name = "showSPRadioButton";
            this.showSPRadioButton.Size = new System.Drawing.Size(172, 22);
            this.showSPRadioButton.TabIndex = 1;
            this.showSPRadioButton.TabStop = true;
            this.showSPRadioButton.Text = "Show DX Associations";
            this.showSPRadioButton.UseVisualStyleBackColor = true;
            // 
            // noneSPRadioButton
            // 
            this.noneSPRadioButton.AutoSize = true;
            this.noneSPRadioButton.ColumnName = null;
            this.noneSPRadioButton.ColumnValue = null;
            this.noneSPRadioButton.ControlContextKey = null;
            this.noneSPRadioButton.Location = new System.Drawing.Point(11, 14);
            this.noneSPRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.noneSPRadioButton.Name = "noneSPRadioButton";
            this.noneSPRadioButton.Size = new System.Drawing.Size(156, 22);
            this.noneSPRadioButton.TabIndex = 0;
            this.noneSPRadioButton.TabStop = true;
            this.noneSPRadioButton.Text = "No DX Associations";
            this.noneSPRadioButton.UseVisualStyleBackColor = true;
            // 
            // vitalsCheckBox
            // 
            this.vitalsCheckBox.AutoSize = true;
            this.vitalsCheckBox.ColumnName = null;
            this.vitalsCheckBox.ControlContextKey = null;
            this.vitalsCheckBox.Location = new System.Drawing.Point(7, 314);
            this.vitalsCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vitalsCheckBox.Name = "vitalsCheckBox";
            this.vitalsCheckBox.Size = new System.Drawing.Size(67, 22);
            this.vitalsCheckBox.TabIndex = 70;
            this.vitalsCheckBox.Text = "Vitals";
            this.vitalsCheckBox.UseVisualStyleBackColor = true;
            this.vitalsCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // rOSFormatRadioGroupBox
            // 
            this.rOSFormatRadioGroupBox.Controls.Add(this.listROSRadioButton);
            this.rOSFormatRadioGroupBox.Controls.Add(this.paragraphROSRadioButton);
            this.rOSFormatRadioGroupBox.Location = new System.Drawing.Point(220, 153);
            this.rOSFormatRadioGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rOSFormatRadioGroupBox.Name = "rOSFormatRadioGroupBox";
            this.rOSFormatRadioGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rOSFormatRadioGroupBox.Size = new System.Drawing.Size(511, 42);
            this.rOSFormatRadioGroupBox.TabIndex = 35;
            this.rOSFormatRadioGroupBox.TabStop = false;
            this.rOSFormatRadioGroupBox.Visible = false;
            this.rOSFormatRadioGroupBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // listROSRadioButton
            // 
            this.listROSRadioButton.AutoSize = true;
            this.listROSRadioButton.ColumnName = null;
            this.listROSRadioButton.ColumnValue = null;
            this.listROSRadioButton.ControlContextKey = null;
            this.listROSRadioButton.Location = new System.Drawing.Point(215, 14);
            this.listROSRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.listROSRadioButton.Name = "listROSRadioButton";
            this.listROSRadioButton.Size = new System.Drawing.Size(136, 27);
            this.listROSRadioButton.TabIndex = 1;
            this.listROSRadioButton.TabStop = true;
            this.listROSRadioButton.Text = "List Format";
            this.listROSRadioButton.UseVisualStyleBackColor = true;
            // 
            // paragraphROSRadioButton
            // 
            this.paragraphROSRadioButton.AutoSize = true;
            this.paragraphROSRadioButton.ColumnName = null;
            this.paragraphROSRadioButton.ColumnValue = null;
            this.paragraphROSRadioButton.ControlContextKey = null;
            this.paragraphROSRadioButton.Location = new System.Drawing.Point(11, 14);
            this.paragraphROSRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.paragraphROSRadioButton.Name = "paragraphROSRadioButton";
            this.paragraphROSRadioButton.Size = new System.Drawing.Size(196, 27);
            this.paragraphROSRadioButton.TabIndex = 0;
            this.paragraphROSRadioButton.TabStop = true;
            this.paragraphROSRadioButton.Text = "Paragraph Format";
            this.paragraphROSRadioButton.UseVisualStyleBackColor = true;
            // 
            // cCFormatRadioGroupBox
            // 
            this.cCFormatRadioGroupBox.Controls.Add(this.listCCRadioButton);
            this.cCFormatRadioGroupBox.Controls.Add(this.paragraphCCRadioButton);
            this.cCFormatRadioGroupBox.Location = new System.Drawing.Point(220, 42);
            this.cCFormatRadioGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cCFormatRadioGroupBox.Name = "cCFormatRadioGroupBox";
            this.cCFormatRadioGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cCFormatRadioGroupBox.Size = new System.Drawing.Size(507, 42);
            this.cCFormatRadioGroupBox.TabIndex = 5;
            this.cCFormatRadioGroupBox.TabStop = false;
            this.cCFormatRadioGroupBox.Visible = false;
            this.cCFormatRadioGroupBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // listCCRadioButton
            // 
            this.listCCRadioButton.AutoSize = true;
            this.listCCRadioButton.ColumnName = null;
            this.listCCRadioButton.ColumnValue = null;
            this.listCCRadioButton.ControlContextKey = null;
            this.listCCRadioButton.Location = new System.Drawing.Point(215, 14);
            this.listCCRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.listCCRadioButton.Name = "listCCRadioButton";
            this.listCCRadioButton.Size = new System.Drawing.Size(136, 27);
            this.listCCRadioButton.TabIndex = 1;
            this.listCCRadioButton.TabStop = true;
            this.listCCRadioButton.Text = "List Format";
            this.listCCRadioButton.UseVisualStyleBackColor = true;
            // 
            // paragraphCCRadioButton
            // 
            this.paragraphCCRadioButton.AutoSize = true;
            this.paragraphCCRadioButton.ColumnName = null;
            this.paragraphCCRadioButton.ColumnValue = null;
            this.paragraphCCRadioButton.ControlContextKey = null;
            this.paragraphCCRadioButton.Location = new System.Drawing.Point(11, 14);
            this.paragraphCCRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.paragraphCCRadioButton.Name = "paragraphCCRadioButton";
            this.paragraphCCRadioButton.Size = new System.Drawing.Size(196, 27);
            this.paragraphCCRadioButton.TabIndex = 0;
            this.paragraphCCRadioButton.TabStop = true;
            this.paragraphCCRadioButton.Text = "Paragraph Format";
            this.paragraphCCRadioButton.UseVisualStyleBackColor = true;
            // 
            // rXAssociationsRadioGroupBox
            // 
            this.rXAssociationsRadioGroupBox.Controls.Add(this.showRxRadioButton);
            this.rXAssociationsRadioGroupBox.Controls.Add(this.noneRadioButton);
            this.rXAssociationsRadioGroupBox.Location = new System.Drawing.Point(220, 518);
            this.rXAssociationsRadioGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rXAssociationsRadioGroupBox.Name = "rXAssociationsRadioGroupBox";
            this.rXAssociationsRadioGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rXAssociationsRadioGroupBox.Size = new System.Drawing.Size(511, 42);
            this.rXAssociationsRadioGroupBox.TabIndex = 135;
            this.rXAssociationsRadioGroupBox.TabStop = false;
            this.rXAssociationsRadioGroupBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // showRxRadioButton
            // 
            this.showRxRadioButton.AutoSize = true;
            this.showRxRadioButton.ColumnName = null;
            this.showRxRadioButton.ColumnValue = null;
            this.showRxRadioButton.ControlContextKey = null;
            this.showRxRadioButton.Location = new System.Drawing.Point(215, 14);
            this.showRxRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.showRxRadioButton.Name = "showRxRadioButton";
            this.showRxRadioButton.Size = new System.Drawing.Size(172, 22);
            this.showRxRadioButton.TabIndex = 1;
            this.showRxRadioButton.TabStop = true;
            this.showRxRadioButton.Text = "Show DX Associations";
            this.showRxRadioButton.UseVisualStyleBackColor = true;
            // 
            // noneRadioButton
            // 
            this.noneRadioButton.AutoSize = true;
            this.noneRadioButton.ColumnName = null;
            this.noneRadioButton.ColumnValue = null;
            this.noneRadioButton.ControlContextKey = null;
            this.noneRadioButton.Location = new System.Drawing.Point(11, 14);
            this.noneRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.noneRadioButton.Name = "noneRadioButton";
            this.noneRadioButton.Size = new System.Drawing.Size(156, 22);
            this.noneRadioButton.TabIndex = 0;
            this.noneRadioButton.TabStop = true;
            this.noneRadioButton.Text = "No DX Associations";
            this.noneRadioButton.UseVisualStyleBackColor = true;
            // 
            // pERadioGroupBox
            // 
            this.pERadioGroupBox.Controls.Add(this.abnormalRadioButton);
            this.pERadioGroupBox.Controls.Add(this.allRadioButton);
            this.pERadioGroupBox.Location = new System.Drawing.Point(220, 226);
            this.pERadioGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pERadioGroupBox.Name = "pERadioGroupBox";
            this.pERadioGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pERadioGroupBox.Size = new System.Drawing.Size(511, 42);
            this.pERadioGroupBox.TabIndex = 55;
            this.pERadioGroupBox.TabStop = false;
            this.pERadioGroupBox.Visible = false;
            this.pERadioGroupBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // abnormalRadioButton
            // 
            this.abnormalRadioButton.AutoSize = true;
            this.abnormalRadioButton.ColumnName = null;
            this.abnormalRadioButton.ColumnValue = null;
            this.abnormalRadioButton.ControlContextKey = null;
            this.abnormalRadioButton.Location = new System.Drawing.Point(215, 14);
            this.abnormalRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.abnormalRadioButton.Name = "abnormalRadioButton";
            this.abnormalRadioButton.Size = new System.Drawing.Size(196, 27);
            this.abnormalRadioButton.TabIndex = 1;
            this.abnormalRadioButton.TabStop = true;
            this.abnormalRadioButton.Text = "Only Abnormal PE";
            this.abnormalRadioButton.UseVisualStyleBackColor = true;
            // 
            // allRadioButton
            // 
            this.allRadioButton.AutoSize = true;
            this.allRadioButton.ColumnName = null;
            this.allRadioButton.ColumnValue = null;
            this.allRadioButton.ControlContextKey = null;
            this.allRadioButton.Location = new System.Drawing.Point(11, 14);
            this.allRadioButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.Size = new System.Drawing.Size(92, 27);
            this.allRadioButton.TabIndex = 0;
            this.allRadioButton.TabStop = true;
            this.allRadioButton.Text = "All PE";
            this.allRadioButton.UseVisualStyleBackColor = true;
            // 
            // sOCheckBox
            // 
            this.sOCheckBox.AutoSize = true;
            this.sOCheckBox.ColumnName = null;
            this.sOCheckBox.ControlContextKey = null;
            this.sOCheckBox.Location = new System.Drawing.Point(7, 646);
            this.sOCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sOCheckBox.Name = "sOCheckBox";
            this.sOCheckBox.Size = new System.Drawing.Size(53, 22);
            this.sOCheckBox.TabIndex = 160;
            this.sOCheckBox.Text = "SO";
            this.sOCheckBox.UseVisualStyleBackColor = true;
            this.sOCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // sPCommentCheckBox
            // 
            this.sPCommentCheckBox.AutoSize = true;
            this.sPCommentCheckBox.ColumnName = null;
            this.sPCommentCheckBox.ControlContextKey = null;
            this.sPCommentCheckBox.Location = new System.Drawing.Point(7, 609);
            this.sPCommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sPCommentCheckBox.Name = "sPCommentCheckBox";
            this.sPCommentCheckBox.Size = new System.Drawing.Size(114, 22);
            this.sPCommentCheckBox.TabIndex = 150;
            this.sPCommentCheckBox.Text = "SP Comment";
            this.sPCommentCheckBox.UseVisualStyleBackColor = true;
            this.sPCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // sPCheckBox
            // 
            this.sPCheckBox.AutoSize = true;
            this.sPCheckBox.ColumnName = null;
            this.sPCheckBox.ControlContextKey = null;
            this.sPCheckBox.Location = new System.Drawing.Point(7, 572);
            this.sPCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sPCheckBox.Name = "sPCheckBox";
            this.sPCheckBox.Size = new System.Drawing.Size(51, 22);
            this.sPCheckBox.TabIndex = 140;
            this.sPCheckBox.Text = "SP";
            this.sPCheckBox.UseVisualStyleBackColor = true;
            this.sPCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // rXCheckBox
            // 
            this.rXCheckBox.AutoSize = true;
            this.rXCheckBox.ColumnName = null;
            this.rXCheckBox.ControlContextKey = null;
            this.rXCheckBox.Location = new System.Drawing.Point(7, 535);
            this.rXCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rXCheckBox.Name = "rXCheckBox";
            this.rXCheckBox.Size = new System.Drawing.Size(144, 22);
            this.rXCheckBox.TabIndex = 130;
            this.rXCheckBox.Text = "RX (as report list)";
            this.rXCheckBox.UseVisualStyleBackColor = true;
            this.rXCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // dXCommentCheckBox
            // 
            this.dXCommentCheckBox.AutoSize = true;
            this.dXCommentCheckBox.ColumnName = null;
            this.dXCommentCheckBox.ControlContextKey = null;
            this.dXCommentCheckBox.Location = new System.Drawing.Point(7, 498);
            this.dXCommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.dXCommentCheckBox.Name = "dXCommentCheckBox";
            this.dXCommentCheckBox.Size = new System.Drawing.Size(115, 22);
            this.dXCommentCheckBox.TabIndex = 120;
            this.dXCommentCheckBox.Text = "DX Comment";
            this.dXCommentCheckBox.UseVisualStyleBackColor = true;
            this.dXCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // dXCheckBox
            // 
            this.dXCheckBox.AutoSize = true;
            this.dXCheckBox.ColumnName = null;
            this.dXCheckBox.ControlContextKey = null;
            this.dXCheckBox.Location = new System.Drawing.Point(7, 462);
            this.dXCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.dXCheckBox.Name = "dXCheckBox";
            this.dXCheckBox.Size = new System.Drawing.Size(52, 22);
            this.dXCheckBox.TabIndex = 110;
            this.dXCheckBox.Text = "DX";
            this.dXCheckBox.UseVisualStyleBackColor = true;
            this.dXCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // pECommentCheckBox
            // 
            this.pECommentCheckBox.AutoSize = true;
            this.pECommentCheckBox.ColumnName = null;
            this.pECommentCheckBox.ControlContextKey = null;
            this.pECommentCheckBox.Location = new System.Drawing.Point(7, 277);
            this.pECommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pECommentCheckBox.Name = "pECommentCheckBox";
            this.pECommentCheckBox.Size = new System.Drawing.Size(114, 22);
            this.pECommentCheckBox.TabIndex = 60;
            this.pECommentCheckBox.Text = "PE Comment";
            this.pECommentCheckBox.UseVisualStyleBackColor = true;
            this.pECommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // pECheckBox
            // 
            this.pECheckBox.AutoSize = true;
            this.pECheckBox.ColumnName = null;
            this.pECheckBox.ControlContextKey = null;
            this.pECheckBox.Location = new System.Drawing.Point(7, 240);
            this.pECheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pECheckBox.Name = "pECheckBox";
            this.pECheckBox.Size = new System.Drawing.Size(51, 22);
            this.pECheckBox.TabIndex = 50;
            this.pECheckBox.Text = "PE";
            this.pECheckBox.UseVisualStyleBackColor = true;
            this.pECheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // rOSCommentCheckBox
            // 
            this.rOSCommentCheckBox.AutoSize = true;
            this.rOSCommentCheckBox.ColumnName = null;
            this.rOSCommentCheckBox.ControlContextKey = null;
            this.rOSCommentCheckBox.Location = new System.Drawing.Point(7, 203);
            this.rOSCommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rOSCommentCheckBox.Name = "rOSCommentCheckBox";
            this.rOSCommentCheckBox.Size = new System.Drawing.Size(126, 22);
            this.rOSCommentCheckBox.TabIndex = 40;
            this.rOSCommentCheckBox.Text = "ROS Comment";
            this.rOSCommentCheckBox.UseVisualStyleBackColor = true;
            this.rOSCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // rOSCheckBox
            // 
            this.rOSCheckBox.AutoSize = true;
            this.rOSCheckBox.ColumnName = null;
            this.rOSCheckBox.ControlContextKey = null;
            this.rOSCheckBox.Location = new System.Drawing.Point(7, 166);
            this.rOSCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rOSCheckBox.Name = "rOSCheckBox";
            this.rOSCheckBox.Size = new System.Drawing.Size(63, 22);
            this.rOSCheckBox.TabIndex = 30;
            this.rOSCheckBox.Text = "ROS";
            this.rOSCheckBox.UseVisualStyleBackColor = true;
            this.rOSCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // hPICommentCheckBox
            // 
            this.hPICommentCheckBox.AutoSize = true;
            this.hPICommentCheckBox.ColumnName = null;
            this.hPICommentCheckBox.ControlContextKey = null;
            this.hPICommentCheckBox.Location = new System.Drawing.Point(7, 129);
            this.hPICommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.hPICommentCheckBox.Name = "hPICommentCheckBox";
            this.hPICommentCheckBox.Size = new System.Drawing.Size(118, 22);
            this.hPICommentCheckBox.TabIndex = 20;
            this.hPICommentCheckBox.Text = "HPI Comment";
            this.hPICommentCheckBox.UseVisualStyleBackColor = true;
            this.hPICommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // cCCommentCheckBox
            // 
            this.cCCommentCheckBox.AutoSize = true;
            this.cCCommentCheckBox.ColumnName = null;
            this.cCCommentCheckBox.ControlContextKey = null;
            this.cCCommentCheckBox.Location = new System.Drawing.Point(7, 92);
            this.cCCommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cCCommentCheckBox.Name = "cCCommentCheckBox";
            this.cCCommentCheckBox.Size = new System.Drawing.Size(114, 22);
            this.cCCommentCheckBox.TabIndex = 10;
            this.cCCommentCheckBox.Text = "CC Comment";
            this.cCCommentCheckBox.UseVisualStyleBackColor = true;
            this.cCCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // cCHPICheckBox
            // 
            this.cCHPICheckBox.AutoSize = true;
            this.cCHPICheckBox.ColumnName = null;
            this.cCHPICheckBox.ControlContextKey = null;
            this.cCHPICheckBox.Location = new System.Drawing.Point(7, 55);
            this.cCHPICheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cCHPICheckBox.Name = "cCHPICheckBox";
            this.cCHPICheckBox.Size = new System.Drawing.Size(85, 22);
            this.cCHPICheckBox.TabIndex = 0;
            this.cCHPICheckBox.Text = "CC / HPI";
            this.cCHPICheckBox.UseVisualStyleBackColor = true;
            this.cCHPICheckBox.CheckedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // vitalsCommentCheckBox
            // 
            this.vitalsCommentCheckBox.AutoSize = true;
            this.vitalsCommentCheckBox.ColumnName = null;
            this.vitalsCommentCheckBox.ControlContextKey = null;
            this.vitalsCommentCheckBox.Location = new System.Drawing.Point(7, 351);
            this.vitalsCommentCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vitalsCommentCheckBox.Name = "vitalsCommentCheckBox";
            this.vitalsCommentCheckBox.Size = new System.Drawing.Size(130, 22);
            this.vitalsCommentCheckBox.TabIndex = 80;
            this.vitalsCommentCheckBox.Text = "Vitals Comment";
            this.vitalsCommentCheckBox.UseVisualStyleBackColor = true;
            this.vitalsCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // historyStatementCheckBox
            // 
            this.historyStatementCheckBox.AutoSize = true;
            this.historyStatementCheckBox.ColumnName = null;
            this.historyStatementCheckBox.ControlContextKey = null;
            this.historyStatementCheckBox.Location = new System.Drawing.Point(7, 388);
            this.historyStatementCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.historyStatementCheckBox.Name = "historyStatementCheckBox";
            this.historyStatementCheckBox.Size = new System.Drawing.Size(194, 22);
            this.historyStatementCheckBox.TabIndex = 90;
            this.historyStatementCheckBox.Text = "History Review Statement";
            this.historyStatementCheckBox.UseVisualStyleBackColor = true;
            this.historyStatementCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // hXCommentCheckBox
            // 
            this.hXCommentCheckBox.AutoSize = true;
            this.hXCommentCheckBox.ColumnName = null;
            this.hXCommentCheckBox.ControlContextKey = null;
            this.hXCommentCheckBox.Location = new System.Drawing.Point(7, 425);
            this.hXCommentCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hXCommentCheckBox.Name = "hXCommentCheckBox";
            this.hXCommentCheckBox.Size = new System.Drawing.Size(140, 22);
            this.hXCommentCheckBox.TabIndex = 100;
            this.hXCommentCheckBox.Text = "History Comment";
            this.hXCommentCheckBox.UseVisualStyleBackColor = true;
            this.hXCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // visitLabel
            // 
            this.visitLabel.AutoSize = true;
            this.visitLabel.Location = new System.Drawing.Point(131, 16);
            this.visitLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.visitLabel.Name = "visitLabel";
            this.visitLabel.Size = new System.Drawing.Size(210, 17);
            this.visitLabel.TabIndex = 159;
            this.visitLabel.Text = "Data That Appear On Each Visit";
            this.visitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // educationCommentCheckBox
            // 
            this.educationCommentCheckBox.AutoSize = true;
            this.educationCommentCheckBox.ColumnName = null;
            this.educationCommentCheckBox.ControlContextKey = null;
            this.educationCommentCheckBox.Location = new System.Drawing.Point(7, 831);
            this.educationCommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.educationCommentCheckBox.Name = "educationCommentCheckBox";
            this.educationCommentCheckBox.Size = new System.Drawing.Size(159, 22);
            this.educationCommentCheckBox.TabIndex = 210;
            this.educationCommentCheckBox.Text = "Education Comment";
            this.educationCommentCheckBox.UseVisualStyleBackColor = true;
            this.educationCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // physicianCommentCheckBox
            // 
            this.physicianCommentCheckBox.AutoSize = true;
            this.physicianCommentCheckBox.ColumnName = null;
            this.physicianCommentCheckBox.ControlContextKey = null;
            this.physicianCommentCheckBox.Location = new System.Drawing.Point(7, 794);
            this.physicianCommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.physicianCommentCheckBox.Name = "physicianCommentCheckBox";
            this.physicianCommentCheckBox.Size = new System.Drawing.Size(156, 22);
            this.physicianCommentCheckBox.TabIndex = 200;
            this.physicianCommentCheckBox.Text = "Physician Comment";
            this.physicianCommentCheckBox.UseVisualStyleBackColor = true;
            this.physicianCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // planCommentCheckBox
            // 
            this.planCommentCheckBox.AutoSize = true;
            this.planCommentCheckBox.ColumnName = null;
            this.planCommentCheckBox.ControlContextKey = null;
            this.planCommentCheckBox.Location = new System.Drawing.Point(7, 757);
            this.planCommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.planCommentCheckBox.Name = "planCommentCheckBox";
            this.planCommentCheckBox.Size = new System.Drawing.Size(95, 22);
            this.planCommentCheckBox.TabIndex = 190;
            this.planCommentCheckBox.Text = "Plan Note";
            this.planCommentCheckBox.UseVisualStyleBackColor = true;
            this.planCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // planCheckBox
            // 
            this.planCheckBox.AutoSize = true;
            this.planCheckBox.ColumnName = null;
            this.planCheckBox.ControlContextKey = null;
            this.planCheckBox.Location = new System.Drawing.Point(7, 720);
            this.planCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.planCheckBox.Name = "planCheckBox";
            this.planCheckBox.Size = new System.Drawing.Size(145, 22);
            this.planCheckBox.TabIndex = 180;
            this.planCheckBox.Text = "Plan / Instructions";
            this.planCheckBox.UseVisualStyleBackColor = true;
            this.planCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // sOCommentCheckBox
            // 
            this.sOCommentCheckBox.AutoSize = true;
            this.sOCommentCheckBox.ColumnName = null;
            this.sOCommentCheckBox.ControlContextKey = null;
            this.sOCommentCheckBox.Location = new System.Drawing.Point(7, 683);
            this.sOCommentCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sOCommentCheckBox.Name = "sOCommentCheckBox";
            this.sOCommentCheckBox.Size = new System.Drawing.Size(116, 22);
            this.sOCommentCheckBox.TabIndex = 170;
            this.sOCommentCheckBox.Text = "SO Comment";
            this.sOCommentCheckBox.UseVisualStyleBackColor = true;
            this.sOCommentCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // patientLabel
            // 
            this.patientLabel.AutoSize = true;
            this.patientLabel.Location = new System.Drawing.Point(131, 874);
            this.patientLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(105, 17);
            this.patientLabel.TabIndex = 186;
            this.patientLabel.Text = "Summary Data ";
            this.patientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activeDXCheckBox
            // 
            this.activeDXCheckBox.AutoSize = true;
            this.activeDXCheckBox.ColumnName = null;
            this.activeDXCheckBox.ControlContextKey = null;
            this.activeDXCheckBox.Location = new System.Drawing.Point(7, 942);
            this.activeDXCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.activeDXCheckBox.Name = "activeDXCheckBox";
            this.activeDXCheckBox.Size = new System.Drawing.Size(137, 22);
            this.activeDXCheckBox.TabIndex = 230;
            this.activeDXCheckBox.Text = "Active Diagnosis";
            this.activeDXCheckBox.UseVisualStyleBackColor = true;
            this.activeDXCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // healthMaintenanceCheckBox
            // 
            this.healthMaintenanceCheckBox.AutoSize = true;
            this.healthMaintenanceCheckBox.ColumnName = null;
            this.healthMaintenanceCheckBox.ControlContextKey = null;
            this.healthMaintenanceCheckBox.Location = new System.Drawing.Point(7, 905);
            this.healthMaintenanceCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.healthMaintenanceCheckBox.Name = "healthMaintenanceCheckBox";
            this.healthMaintenanceCheckBox.Size = new System.Drawing.Size(231, 22);
            this.healthMaintenanceCheckBox.TabIndex = 220;
            this.healthMaintenanceCheckBox.Text = "Clinical Decision Support";
            this.healthMaintenanceCheckBox.UseVisualStyleBackColor = true;
            this.healthMaintenanceCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // userDefinedHistoryCheckBox
            // 
            this.userDefinedHistoryCheckBox.AutoSize = true;
            this.userDefinedHistoryCheckBox.ColumnName = null;
            this.userDefinedHistoryCheckBox.ControlContextKey = null;
            this.userDefinedHistoryCheckBox.Location = new System.Drawing.Point(7, 1606);
            this.userDefinedHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.userDefinedHistoryCheckBox.Name = "userDefinedHistoryCheckBox";
            this.userDefinedHistoryCheckBox.Size = new System.Drawing.Size(164, 22);
            this.userDefinedHistoryCheckBox.TabIndex = 390;
            this.userDefinedHistoryCheckBox.Text = "User Defined History";
            this.userDefinedHistoryCheckBox.UseVisualStyleBackColor = true;
            this.userDefinedHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // attachmentsCheckBox
            // 
            this.attachmentsCheckBox.AutoSize = true;
            this.attachmentsCheckBox.ColumnName = null;
            this.attachmentsCheckBox.ControlContextKey = null;
            this.attachmentsCheckBox.Location = new System.Drawing.Point(7, 1569);
            this.attachmentsCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.attachmentsCheckBox.Name = "attachmentsCheckBox";
            this.attachmentsCheckBox.Size = new System.Drawing.Size(111, 22);
            this.attachmentsCheckBox.TabIndex = 380;
            this.attachmentsCheckBox.Text = "Attachments";
            this.attachmentsCheckBox.UseVisualStyleBackColor = true;
            this.attachmentsCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // inboxMessagesCheckBox
            // 
            this.inboxMessagesCheckBox.AutoSize = true;
            this.inboxMessagesCheckBox.ColumnName = null;
            this.inboxMessagesCheckBox.ControlContextKey = null;
            this.inboxMessagesCheckBox.Location = new System.Drawing.Point(7, 1532);
            this.inboxMessagesCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.inboxMessagesCheckBox.Name = "inboxMessagesCheckBox";
            this.inboxMessagesCheckBox.Size = new System.Drawing.Size(134, 22);
            this.inboxMessagesCheckBox.TabIndex = 370;
            this.inboxMessagesCheckBox.Text = "Inbox Messages";
            this.inboxMessagesCheckBox.UseVisualStyleBackColor = true;
            this.inboxMessagesCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // caseOverviewCheckBox
            // 
            this.caseOverviewCheckBox.AutoSize = true;
            this.caseOverviewCheckBox.ColumnName = null;
            this.caseOverviewCheckBox.ControlContextKey = null;
            this.caseOverviewCheckBox.Location = new System.Drawing.Point(7, 1495);
            this.caseOverviewCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.caseOverviewCheckBox.Name = "caseOverviewCheckBox";
            this.caseOverviewCheckBox.Size = new System.Drawing.Size(127, 22);
            this.caseOverviewCheckBox.TabIndex = 360;
            this.caseOverviewCheckBox.Text = "Case Overview";
            this.caseOverviewCheckBox.UseVisualStyleBackColor = true;
            this.caseOverviewCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // servicesOrderedHistoryCheckBox
            // 
            this.servicesOrderedHistoryCheckBox.AutoSize = true;
            this.servicesOrderedHistoryCheckBox.ColumnName = null;
            this.servicesOrderedHistoryCheckBox.ControlContextKey = null;
            this.servicesOrderedHistoryCheckBox.Location = new System.Drawing.Point(7, 1458);
            this.servicesOrderedHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.servicesOrderedHistoryCheckBox.Name = "servicesOrderedHistoryCheckBox";
            this.servicesOrderedHistoryCheckBox.Size = new System.Drawing.Size(192, 22);
            this.servicesOrderedHistoryCheckBox.TabIndex = 350;
            this.servicesOrderedHistoryCheckBox.Text = "Services Ordered History";
            this.servicesOrderedHistoryCheckBox.UseVisualStyleBackColor = true;
            this.servicesOrderedHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // servicesPerformedHistoryCheckBox
            // 
            this.servicesPerformedHistoryCheckBox.AutoSize = true;
            this.servicesPerformedHistoryCheckBox.ColumnName = null;
            this.servicesPerformedHistoryCheckBox.ControlContextKey = null;
            this.servicesPerformedHistoryCheckBox.Location = new System.Drawing.Point(7, 1422);
            this.servicesPerformedHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.servicesPerformedHistoryCheckBox.Name = "servicesPerformedHistoryCheckBox";
            this.servicesPerformedHistoryCheckBox.Size = new System.Drawing.Size(205, 22);
            this.servicesPerformedHistoryCheckBox.TabIndex = 340;
            this.servicesPerformedHistoryCheckBox.Text = "Services Performed History";
            this.servicesPerformedHistoryCheckBox.UseVisualStyleBackColor = true;
            this.servicesPerformedHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // pregnancyHistoryCheckBox
            // 
            this.pregnancyHistoryCheckBox.AutoSize = true;
            this.pregnancyHistoryCheckBox.ColumnName = null;
            this.pregnancyHistoryCheckBox.ControlContextKey = null;
            this.pregnancyHistoryCheckBox.Location = new System.Drawing.Point(7, 1385);
            this.pregnancyHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pregnancyHistoryCheckBox.Name = "pregnancyHistoryCheckBox";
            this.pregnancyHistoryCheckBox.Size = new System.Drawing.Size(149, 22);
            this.pregnancyHistoryCheckBox.TabIndex = 330;
            this.pregnancyHistoryCheckBox.Text = "Pregnancy History";
            this.pregnancyHistoryCheckBox.UseVisualStyleBackColor = true;
            this.pregnancyHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // menstrualHistoryCheckBox
            // 
            this.menstrualHistoryCheckBox.AutoSize = true;
            this.menstrualHistoryCheckBox.ColumnName = null;
            this.menstrualHistoryCheckBox.ControlContextKey = null;
            this.menstrualHistoryCheckBox.Location = new System.Drawing.Point(7, 1348);
            this.menstrualHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.menstrualHistoryCheckBox.Name = "menstrualHistoryCheckBox";
            this.menstrualHistoryCheckBox.Size = new System.Drawing.Size(143, 22);
            this.menstrualHistoryCheckBox.TabIndex = 330;
            this.menstrualHistoryCheckBox.Text = "Menstrual History";
            this.menstrualHistoryCheckBox.UseVisualStyleBackColor = true;
            this.menstrualHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // geneticScreeningCheckBox
            // 
            this.geneticScreeningCheckBox.AutoSize = true;
            this.geneticScreeningCheckBox.ColumnName = null;
            this.geneticScreeningCheckBox.ControlContextKey = null;
            this.geneticScreeningCheckBox.Location = new System.Drawing.Point(7, 1311);
            this.geneticScreeningCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.geneticScreeningCheckBox.Name = "geneticScreeningCheckBox";
            this.geneticScreeningCheckBox.Size = new System.Drawing.Size(150, 22);
            this.geneticScreeningCheckBox.TabIndex = 320;
            this.geneticScreeningCheckBox.Text = "Genetic Screening";
            this.geneticScreeningCheckBox.UseVisualStyleBackColor = true;
            this.geneticScreeningCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // infectionHistoryCheckBox
            // 
            this.infectionHistoryCheckBox.AutoSize = true;
            this.infectionHistoryCheckBox.ColumnName = null;
            this.infectionHistoryCheckBox.ControlContextKey = null;
            this.infectionHistoryCheckBox.Location = new System.Drawing.Point(7, 1274);
            this.infectionHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.infectionHistoryCheckBox.Name = "infectionHistoryCheckBox";
            this.infectionHistoryCheckBox.Size = new System.Drawing.Size(134, 22);
            this.infectionHistoryCheckBox.TabIndex = 320;
            this.infectionHistoryCheckBox.Text = "Infection History";
            this.infectionHistoryCheckBox.UseVisualStyleBackColor = true;
            this.infectionHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // familyHistoryCheckBox
            // 
            this.familyHistoryCheckBox.AutoSize = true;
            this.familyHistoryCheckBox.ColumnName = null;
            this.familyHistoryCheckBox.ControlContextKey = null;
            this.familyHistoryCheckBox.Location = new System.Drawing.Point(7, 1237);
            this.familyHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.familyHistoryCheckBox.Name = "familyHistoryCheckBox";
            this.familyHistoryCheckBox.Size = new System.Drawing.Size(121, 22);
            this.familyHistoryCheckBox.TabIndex = 310;
            this.familyHistoryCheckBox.Text = "Family History";
            this.familyHistoryCheckBox.UseVisualStyleBackColor = true;
            this.familyHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // medicationHistoryCheckBox
            // 
            this.medicationHistoryCheckBox.AutoSize = true;
            this.medicationHistoryCheckBox.ColumnName = null;
            this.medicationHistoryCheckBox.ControlContextKey = null;
            this.medicationHistoryCheckBox.Location = new System.Drawing.Point(7, 1200);
            this.medicationHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.medicationHistoryCheckBox.Name = "medicationHistoryCheckBox";
            this.medicationHistoryCheckBox.Size = new System.Drawing.Size(149, 22);
            this.medicationHistoryCheckBox.TabIndex = 300;
            this.medicationHistoryCheckBox.Text = "Medication History";
            this.medicationHistoryCheckBox.UseVisualStyleBackColor = true;
            this.medicationHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // pastMedicalHistoryCheckBox
            // 
            this.pastMedicalHistoryCheckBox.AutoSize = true;
            this.pastMedicalHistoryCheckBox.ColumnName = null;
            this.pastMedicalHistoryCheckBox.ControlContextKey = null;
            this.pastMedicalHistoryCheckBox.Location = new System.Drawing.Point(7, 1163);
            this.pastMedicalHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pastMedicalHistoryCheckBox.Name = "pastMedicalHistoryCheckBox";
            this.pastMedicalHistoryCheckBox.Size = new System.Drawing.Size(161, 22);
            this.pastMedicalHistoryCheckBox.TabIndex = 290;
            this.pastMedicalHistoryCheckBox.Text = "Past Medical History";
            this.pastMedicalHistoryCheckBox.UseVisualStyleBackColor = true;
            this.pastMedicalHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // specialtyHistoryCheckBox
            // 
            this.specialtyHistoryCheckBox.AutoSize = true;
            this.specialtyHistoryCheckBox.ColumnName = null;
            this.specialtyHistoryCheckBox.ControlContextKey = null;
            this.specialtyHistoryCheckBox.Location = new System.Drawing.Point(7, 1126);
            this.specialtyHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.specialtyHistoryCheckBox.Name = "specialtyHistoryCheckBox";
            this.specialtyHistoryCheckBox.Size = new System.Drawing.Size(138, 22);
            this.specialtyHistoryCheckBox.TabIndex = 280;
            this.specialtyHistoryCheckBox.Text = "Specialty History";
            this.specialtyHistoryCheckBox.UseVisualStyleBackColor = true;
            this.specialtyHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // socialHistoryCheckBox
            // 
            this.socialHistoryCheckBox.AutoSize = true;
            this.socialHistoryCheckBox.ColumnName = null;
            this.socialHistoryCheckBox.ControlContextKey = null;
            this.socialHistoryCheckBox.Location = new System.Drawing.Point(7, 1089);
            this.socialHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.socialHistoryCheckBox.Name = "socialHistoryCheckBox";
            this.socialHistoryCheckBox.Size = new System.Drawing.Size(119, 22);
            this.socialHistoryCheckBox.TabIndex = 270;
            this.socialHistoryCheckBox.Text = "Social History";
            this.socialHistoryCheckBox.UseVisualStyleBackColor = true;
            this.socialHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // immunizationHistoryCheckBox
            // 
            this.immunizationHistoryCheckBox.AutoSize = true;
            this.immunizationHistoryCheckBox.ColumnName = null;
            this.immunizationHistoryCheckBox.ControlContextKey = null;
            this.immunizationHistoryCheckBox.Location = new System.Drawing.Point(7, 1052);
            this.immunizationHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.immunizationHistoryCheckBox.Name = "immunizationHistoryCheckBox";
            this.immunizationHistoryCheckBox.Size = new System.Drawing.Size(163, 22);
            this.immunizationHistoryCheckBox.TabIndex = 260;
            this.immunizationHistoryCheckBox.Text = "Immunization History";
            this.immunizationHistoryCheckBox.UseVisualStyleBackColor = true;
            this.immunizationHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // allergyHistoryCheckBox
            // 
            this.allergyHistoryCheckBox.AutoSize = true;
            this.allergyHistoryCheckBox.ColumnName = null;
            this.allergyHistoryCheckBox.ControlContextKey = null;
            this.allergyHistoryCheckBox.Location = new System.Drawing.Point(7, 1015);
            this.allergyHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.allergyHistoryCheckBox.Name = "allergyHistoryCheckBox";
            this.allergyHistoryCheckBox.Size = new System.Drawing.Size(124, 22);
            this.allergyHistoryCheckBox.TabIndex = 250;
            this.allergyHistoryCheckBox.Text = "Allergy History";
            this.allergyHistoryCheckBox.UseVisualStyleBackColor = true;
            this.allergyHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // surgicalHistoryCheckBox
            // 
            this.surgicalHistoryCheckBox.AutoSize = true;
            this.surgicalHistoryCheckBox.ColumnName = null;
            this.surgicalHistoryCheckBox.ControlContextKey = null;
            this.surgicalHistoryCheckBox.Location = new System.Drawing.Point(7, 978);
            this.surgicalHistoryCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.surgicalHistoryCheckBox.Name = "surgicalHistoryCheckBox";
            this.surgicalHistoryCheckBox.Size = new System.Drawing.Size(132, 22);
            this.surgicalHistoryCheckBox.TabIndex = 240;
            this.surgicalHistoryCheckBox.Text = "Surgical History";
            this.surgicalHistoryCheckBox.UseVisualStyleBackColor = true;
            this.surgicalHistoryCheckBox.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // ControlCustomNoteSectionOptions
            // 
            this.Controls.Add(this.userDefinedHistoryCheckBox);
            this.Controls.Add(this.attachmentsCheckBox);
            this.Controls.Add(this.inboxMessagesCheckBox);
            this.Controls.Add(this.caseOverviewCheckBox);
            this.Controls.Add(this.servicesOrderedHistoryCheckBox);
            this.Controls.Add(this.servicesPerformedHistoryCheckBox);
            this.Controls.Add(this.pregnancyHistoryCheckBox);
            this.Controls.Add(this.menstrualHistoryCheckBox);
            this.Controls.Add(this.geneticScreeningCheckBox);
            this.Controls.Add(this.infectionHistoryCheckBox);
            this.Controls.Add(this.familyHistoryCheckBox);
            this.Controls.Add(this.medicationHistoryCheckBox);
            this.Controls.Add(this.pastMedicalHistoryCheckBox);
            this.Controls.Add(this.specialtyHistoryCheckBox);
            this.Controls.Add(this.socialHistoryCheckBox);
            this.Controls.Add(this.immunizationHistoryCheckBox);
            this.Controls.Add(this.allergyHistoryCheckBox);
            this.Controls.Add(this.surgicalHistoryCheckBox);
            this.Controls.Add(this.activeDXCheckBox);
            this.Controls.Add(this.healthMaintenanceCheckBox);
            this.Controls.Add(this.patientLabel);
            this.Controls.Add(this.educationCommentCheckBox);
            this.Controls.Add(this.physicianCommentCheckBox);
            this.Controls.Add(this.planCommentCheckBox);
            this.Controls.Add(this.planCheckBox);
            this.Controls.Add(this.sOCommentCheckBox);
            this.Controls.Add(this.visitLabel);
            this.Controls.Add(this.hXCommentCheckBox);
            this.Controls.Add(this.historyStatementCheckBox);
            this.Controls.Add(this.vitalsCommentCheckBox);
            this.Controls.Add(this.sOAssociationsRadioGroupBox);
            this.Controls.Add(this.sPAssociationsRadioGroupBox);
            this.Controls.Add(this.vitalsCheckBox);
            this.Controls.Add(this.rOSFormatRadioGroupBox);
            this.Controls.Add(this.cCFormatRadioGroupBox);
            this.Controls.Add(this.rXAssociationsRadioGroupBox);
            this.Controls.Add(this.pERadioGroupBox);
            this.Controls.Add(this.sOCheckBox);
            this.Controls.Add(this.sPCommentCheckBox);
            this.Controls.Add(this.sPCheckBox);
            this.Controls.Add(this.rXCheckBox);
            this.Controls.Add(this.dXCommentCheckBox);
            this.Controls.Add(this.dXCheckBox);
            this.Controls.Add(this.pECommentCheckBox);
            this.Controls.Add(this.pECheckBox);
            this.Controls.Add(this.rOSCommentCheckBox);
            this.Controls.Add(this.rOSCheckBox);
            this.Controls.Add(this.hPICommentCheckBox);
            this.Controls.Add(this.cCCommentCheckBox);
            this.Controls.Add(this.cCHPICheckBox);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlCustomNoteSectionOptions";
            this.Size = new System.Drawing.Size(943, 1649);
            this.sOAssociationsRadioGroupBox.ResumeLayout(false);
            this.sOAssociationsRadioGroupBox.PerformLayout();
            this.sPAssociationsRadioGroupBox.ResumeLayout(false);
            this.sPAssociationsRadioGroupBox.PerformLayout();
            this.rOSFormatRadioGroupBox.ResumeLayout(false);
            this.rOSFormatRadioGroupBox.PerformLayout();
            this.cCFormatRadioGroupBox.ResumeLayout(false);
            this.cCFormatRadioGroupBox.PerformLayout();
            this.rXAssociationsRadioGroupBox.ResumeLayout(false);
            this.rXAssociationsRadioGroupBox.PerformLayout();
            this.pERadioGroupBox.ResumeLayout(false);
            this.pERadioGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
