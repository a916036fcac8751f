/*
 * Provides a Windows Forms panel for custom note options: four visit-type check boxes, plus two
 * child controls for header and section options. Loading reads one XML element per check box and
 * then hands the same document to both child controls. Saving writes the check boxes first and
 * then lets the header and section controls write theirs, in that order. Change notifications from
 * children are passed up two parent levels.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using cyviRix.Prm.Client.UI.BaseControls;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Control Custom Note Options
    /// </summary>
    public class ControlCustomNoteOptions : PrmUserControl
    {
        #region Fields

        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        private PrmGroupBox headerGroupBox;
        private PrmGroupBox sectionsGroupBox;
        private ControlCustomNoteHeaderOptions controlCustomNoteHeaderOptions;
        private ControlCustomNoteSectionOptions controlCustomNoteSectionOptions;
        private PrmGroupBox visitTypesGroupBox;
        /// <summary>
        /// These check box names are also XML element names, so renaming one changes the saved and
        /// loaded settings.
        /// </summary>
        private PrmCheckBox labVisitsCheckBox;
        private PrmCheckBox strikeOutVisitsCheckBox;
        private PrmCheckBox refillVisitsCheckBox;
        private PrmCheckBox privateVisitsCheckBox;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlCustomNoteOptions"/> class.
        /// </summary>
        public ControlCustomNoteOptions()
        {
            this.InitializeComponent();            
        }

        #endregion
        #region Methods

        /// <summary>
        /// Loads the controls from XML.
        /// </summary>
        /// <param name="xmlDocument">The XML document.</param>
        public void LoadControlsFromXml(XmlDocument xmlDocument)
        {
            foreach (Control control in this.visitTypesGroupBox.Controls)
            {
                // Any control here whose name ends in "CheckBox" must be a PrmCheckBox, or the
                // cast below throws.
                if (control.Name.EndsWith("CheckBox"))
                {
                    // control name is the checkbox name
                    // need to check element name, which is control name without 'CheckBox'
                    string elementName = control.Name.Substring(0, 1).ToUpper() +
                        control.Name.Substring(1, control.Name.Length - 9);

                    // For example, "labVisitsCheckBox" (17 characters) becomes "L" plus
                    // Substring(1, 8) "abVisits", so the XPath is
                    // "CustomSettings/IncludeLabVisits".
                    XmlNode node = xmlDocument.SelectSingleNode("CustomSettings/Include" + elementName);
                    // A missing element leaves the check box in its current state.
                    if (node != null)
                    {
                        PrmCheckBox checkBox = (PrmCheckBox)control;
                        // The match is exact and case-sensitive, so only the lowercase "true"
                        // written by SaveControlsToXml checks the box.
                        checkBox.Checked = node.InnerText.Equals("true");
                    }
                }
            }

            this.controlCustomNoteHeaderOptions.LoadControlsFromXml(xmlDocument);
            this.controlCustomNoteSectionOptions.LoadControlsFromXml(xmlDocument);
        }

        /// <summary>
        /// Saves the controls to XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void SaveControlsToXml(XmlTextWriter writer)
        {
            foreach (Control control in this.visitTypesGroupBox.Controls)
            {
                // The elements are written in the order of the group box's Controls collection:
                // strike out, refill, private, then lab.
                if (control.Name.EndsWith("CheckBox"))
                {
                    // control name is the checkbox name
                    // need to make element name, which is control name without 'CheckBox'
                    string elementName = "Include" +
                        control.Name.Substring(0, 1).ToUpper() +
                        control.Name.Substring(1, control.Name.Length - 9);

                    PrmCheckBox checkBox = (PrmCheckBox)control;
                    writer.WriteStartElement(elementName);
                    // Boolean.ToString gives "True" or "False", so it is lowercased here to match
                    // the comparison in LoadControlsFromXml.
                    writer.WriteString(checkBox.Checked.ToString().ToLower());
                    writer.WriteEndElement();                    
                }
            }

            this.controlCustomNoteHeaderOptions.SaveControlsToXml(writer);
            this.controlCustomNoteSectionOptions.SaveControlsToXml(writer);
        }

        /// <summary>
        /// Called when [child modified changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        public void OnChildModifiedChanged(object sender, System.EventArgs e)
        {
            // The grandparent must be a ControlCustomNotePrinting, or the cast throws.
            Control parent = this.Parent.Parent;
            ((ControlCustomNotePrinting)parent).OnChildModifiedChanged(sender, e);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl" /> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The visit types box sits at the top, with header and section options below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.controlCustomNoteHeaderOptions = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlCustomNoteHeaderOptions();
            this.sectionsGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.controlCustomNoteSectionOptions = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlCustomNoteSectionOptions();
            this.visitTypesGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.strikeOutVisitsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.refillVisitsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.privateVisitsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labVisitsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.headerGroupBox.SuspendLayout();
            this.sectionsGroupBox.SuspendLayout();
            this.visitTypesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerGroupBox
            // 
            this.headerGroupBox.Controls.Add(this.controlCustomNoteHeaderOptions);
            this.headerGroupBox.Location = new System.Drawing.Point(7, 74);
            this.headerGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.headerGroupBox.Name = "headerGroupBox";
            this.headerGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.headerGroupBox.Size = new System.Drawing.Size(965, 164);
            this.headerGroupBox.TabIndex = 0;
            this.headerGroupBox.TabStop = false;
            this.headerGroupBox.Text = "Header Options";
            // 
            // controlCustomNoteHeaderOptions
            // 
            this.controlCustomNoteHeaderOptions.AutoScroll = true;
            this.controlCustomNoteHeaderOptions.Location = new System.Drawing.Point(12, 28);
            this.controlCustomNoteHeaderOptions.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.controlCustomNoteHeaderOptions.Name = "controlCustomNoteHeaderOptions";
            this.controlCustomNoteHeaderOptions.Size = new System.Drawing.Size(943, 121);
            this.controlCustomNoteHeaderOptions.TabIndex = 0;
            // 
            // sectionsGroupBox
            // 
            this.sectionsGroupBox.Controls.Add(this.controlCustomNoteSectionOptions);
            this.sectionsGroupBox.Location = new System.Drawing.Point(7, 247);
            this.sectionsGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sectionsGroupBox.Name = "sectionsGroupBox";
            this.sectionsGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.sectionsGroupBox.Size = new System.Drawing.Size(965, 190);
            this.sectionsGroupBox.TabIndex = 1;
            this.sectionsGroupBox.TabStop = false;
            this.sectionsGroupBox.Text = "Section Options";
            // 
            // controlCustomNoteSectionOptions
            // 
            this.controlCustomNoteSectionOptions.AutoScroll = true;
            this.controlCustomNoteSectionOptions.Location = new System.Drawing.Point(12, 20);
            this.controlCustomNoteSectionOptions.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.controlCustomNoteSectionOptions.Name = "controlCustomNoteSectionOptions";
            this.controlCustomNoteSectionOptions.Size = new System.Drawing.Size(943, 161);
            this.controlCustomNoteSectionOptions.TabIndex = 0;
            // 
            // visitTypesGroupBox
            // 
            this.visitTypesGroupBox.Controls.Add(this.strikeOutVisitsCheckBox);
            this.visitTypesGroupBox.Controls.Add(this.refillVisitsCheckBox);
            this.visitTypesGroupBox.Controls.Add(this.privateVisitsCheckBox);
            this.visitTypesGroupBox.Controls.Add(this.labVisitsCheckBox);
            this.visitTypesGroupBox.Location = new System.Drawing.Point(7, 5);
            this.visitTypesGroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.visitTypesGroupBox.Name = "visitTypesGroupBox";
            this.visitTypesGroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.visitTypesGroupBox.Size = new System.Drawing.Size(965, 60);
            this.visitTypesGroupBox.TabIndex = 2;
            this.visitTypesGroupBox.TabStop = false;
            this.visitTypesGroupBox.Text = "Visit Types Desired  (Standard Visits Always Included)";
            // 
            // strikeOutVisitsCheckBox
            // 
            this.strikeOutVisitsCheckBox.AutoSize = true;
            this.strikeOutVisitsCheckBox.Location = new System.Drawing.Point(562, 24);
            this.strikeOutVisitsCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.strikeOutVisitsCheckBox.Name = "strikeOutVisitsCheckBox";
            this.strikeOutVisitsCheckBox.Size = new System.Drawing.Size(182, 22);
            this.strikeOutVisitsCheckBox.TabIndex = 3;
            this.strikeOutVisitsCheckBox.Text = "Include Strike Out Visits";
            this.strikeOutVisitsCheckBox.UseVisualStyleBackColor = true;
            // 
            // refillVisitsCheckBox
            // 
            this.refillVisitsCheckBox.AutoSize = true;
            this.refillVisitsCheckBox.Location = new System.Drawing.Point(369, 24);
            this.refillVisitsCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.refillVisitsCheckBox.Name = "refillVisitsCheckBox";
            this.refillVisitsCheckBox.Size = new System.Drawing.Size(150, 22);
            this.refillVisitsCheckBox.TabIndex = 2;
            this.refillVisitsCheckBox.Text = "Include Refill Visits";
            this.refillVisitsCheckBox.UseVisualStyleBackColor = true;
            // 
            // privateVisitsCheckBox
            // 
            this.privateVisitsCheckBox.AutoSize = true;
            this.privateVisitsCheckBox.Location = new System.Drawing.Point(177, 24);
            this.privateVisitsCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.privateVisitsCheckBox.Name = "privateVisitsCheckBox";
            this.privateVisitsCheckBox.Size = new System.Drawing.Size(163, 22);
            this.privateVisitsCheckBox.TabIndex = 1;
            this.privateVisitsCheckBox.Text = "Include Private Visits";
            this.privateVisitsCheckBox.UseVisualStyleBackColor = true;
            // 
            // labVisitsCheckBox
            // 
            this.labVisitsCheckBox.AutoSize = true;
            this.labVisitsCheckBox.Location = new System.Drawing.Point(17, 24);
            this.labVisitsCheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labVisitsCheckBox.Name = "labVisitsCheckBox";
            this.labVisitsCheckBox.Size = new System.Drawing.Size(143, 22);
            this.labVisitsCheckBox.TabIndex = 0;
            this.labVisitsCheckBox.Text = "Include Lab Visits";
            this.labVisitsCheckBox.UseVisualStyleBackColor = true;
            // 
            // ControlCustomNoteOptions
            // 
            this.Controls.Add(this.visitTypesGroupBox);
            this.Controls.Add(this.sectionsGroupBox);
            this.Controls.Add(this.headerGroupBox);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ControlCustomNoteOptions";
            this.Size = new System.Drawing.Size(977, 449);
            this.headerGroupBox.ResumeLayout(false);
            this.sectionsGroupBox.ResumeLayout(false);
            this.visitTypesGroupBox.ResumeLayout(false);
            this.visitTypesGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
