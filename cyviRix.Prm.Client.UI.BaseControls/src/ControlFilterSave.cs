/*
 * Lays out a small edit control that asks for a name to save search criteria under, plus an
 * external ID. The name box is marked required. FilterName and FilterExternalId read and write the
 * two text boxes directly, and the NameTextBox override hands the name box to the base edit
 * control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ControlFilterSave : PrmDOFormEditControl
    {
        public ControlFilterSave()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private PrmLabel lblExternalID;
        protected PrmTextBox txtExternalID;
        private PrmLabel lblName;
        protected PrmTextBox txtInput;
        private PrmLabel label;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblExternalID = new PrmLabel();
            this.txtExternalID = new PrmTextBox();
            this.lblName = new PrmLabel();
            this.txtInput = new PrmTextBox();
            this.label = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExternalID
            // 
            this.lblExternalID.AutoSize = true;
            this.lblExternalID.Location = new System.Drawing.Point(2, 26);
            this.lblExternalID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblExternalID.Name = "lblExternalID";
            this.lblExternalID.Size = new System.Drawing.Size(59, 13);
            this.lblExternalID.TabIndex = 12;
            this.lblExternalID.Text = "External ID";
            this.lblExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExternalID
            // 
            this.txtExternalID.AutoSize = false;
            this.txtExternalID.ColumnName = "ExternalID";
            this.txtExternalID.ControlContextKey = "ExternalID";
            this.txtExternalID.Label = this.lblExternalID;
            this.txtExternalID.Location = new System.Drawing.Point(66, 26);
            this.txtExternalID.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtExternalID.Mask = null;
            this.txtExternalID.MaximumSize = new System.Drawing.Size(25601, 18);
            this.txtExternalID.Name = "txtExternalID";
            this.txtExternalID.OnEnterValue = null;
            this.txtExternalID.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtExternalID.Size = new System.Drawing.Size(116, 18);
            this.txtExternalID.TabIndex = 11;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(2, 50);
            this.lblName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 10;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInput
            // 
            this.txtInput.AutoSize = false;
            this.txtInput.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtInput.ColumnName = "Name";
            this.txtInput.ControlContextKey = "Name";
            this.txtInput.Label = this.lblName;
            this.txtInput.Location = new System.Drawing.Point(66, 50);
            this.txtInput.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtInput.Mask = null;
            this.txtInput.MaximumSize = new System.Drawing.Size(25601, 18);
            this.txtInput.Name = "txtInput";
            this.txtInput.OnEnterValue = null;
            this.txtInput.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtInput.Required = true;
            this.txtInput.Size = new System.Drawing.Size(282, 18);
            this.txtInput.TabIndex = 9;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(2, 6);
            this.label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(225, 13);
            this.label.TabIndex = 13;
            this.label.Text = "Please enter a name to save this criteria under";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFilterSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label);
            this.Controls.Add(this.lblExternalID);
            this.Controls.Add(this.txtExternalID);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtInput);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlFilterSave";
            this.Size = new System.Drawing.Size(354, 78);
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Returns the live text of the name box, so a value set here is shown to the user, who can
        /// edit it before it is read back.
        /// </summary>
        public string FilterName
        {
            get { return this.txtInput.Text; }
            set { this.txtInput.Text = value; }
        }

        public string FilterExternalId
        {
            get { return this.txtExternalID.Text; }
            set { this.txtExternalID.Text = value; }
        }

        /// <summary>
        /// Derived controls can override this to supply extra data; this class always returns null.
        /// </summary>
        public virtual string OtherData
        {
            get { return null; }
        }

        public override PrmTextBox NameTextBox
        {
            get { return this.txtInput; }
        }

        /// <summary>
        /// Null because this control gives the base edit control no user-defined check box.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }
        #region Component Designer generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#endregion
	}
}
