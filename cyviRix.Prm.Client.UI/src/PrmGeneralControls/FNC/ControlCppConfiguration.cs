/*
 * Edits a configuration through one lookup field bound to the ViewCppLists table, exchanged with
 * callers as XML. LoadData passes the document's inner XML to the field as a string, and SaveData
 * turns the field's string back into a document holding one data element. The ConfigurationData
 * string is kept apart and is not read or set by either method.
 */
using System.Xml;

using Neo.Core;

using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlCppConfiguration : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl,
        cyviRix.Prm.Client.Interfaces.IUIControlType_Data_Configuration
    {
        System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findCpp;

        public ControlCppConfiguration()
        {
            InitializeComponent();
        }

        protected string data;

        public string ConfigurationData
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// The parameter data hides the field of the same name, so the field stays unchanged here.
        /// </summary>
        public void LoadData(ObjectContext objectContext, XmlDocument data)
        {
            ((PrmDOUserControl)findCpp).LoadDataString(data.InnerXml);
        }

        public bool SaveData(ObjectContext objectContext, out XmlDocument data)
        {
            string dataString;
            ((PrmDOUserControl)findCpp).SaveDataString(false, out dataString);
            // An empty result leaves the document empty with no root element. Otherwise the string
            // becomes the attributes of a single data element, so it must be attribute text, e.g.
            // name="x".
            data = new XmlDocument();
            if (!string.IsNullOrEmpty(dataString))
                data.LoadXml(string.Format("<data {0} />", dataString));
            // Always reports success, even when nothing was selected.
            return true;
        }

        /// <summary>
        /// Anchoring the field to left and right lets it widen with the control while keeping its
        /// top position.
        /// </summary>
        private void InitializeComponent()
        {
            this.findCpp = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)this.findCpp).BeginInit();
            this.SuspendLayout();
            // 
            // findCpp
            // 
            this.findCpp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findCpp.BackColor = System.Drawing.SystemColors.Control;
            this.findCpp.FindTableName = "ViewCppLists";
            this.findCpp.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findCpp.LabelText = "Cpp";
            this.findCpp.LeftSideOffset = 31;
            this.findCpp.Location = new System.Drawing.Point(2, 2);
            this.findCpp.Margin = new System.Windows.Forms.Padding(2);
            this.findCpp.Name = "findCpp";
            this.findCpp.Required = true;
            this.findCpp.Size = new System.Drawing.Size(327, 18);
            this.findCpp.TabIndex = 0;
            this.findCpp.ToolTipText = "";
            // 
            // ControlCppConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findCpp);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlCppConfiguration";
            this.Size = new System.Drawing.Size(332, 29);
            ((System.ComponentModel.ISupportInitialize)this.findCpp).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
