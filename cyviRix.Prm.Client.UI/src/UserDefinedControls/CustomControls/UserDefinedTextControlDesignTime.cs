/*
 * Provides the design-time panel where a text question's max length, default text and multi-line
 * option are entered and stored as control-definition elements. LoadUserDefinedData fills the
 * inputs from a TEXT definition, or builds a fresh skeleton for empty input or any other type.
 * SaveUserDefinedData writes the inputs back before the base builds the string. Both methods reach
 * the Required flag through Parent.Parent, so the panel must sit two levels below a
 * ControlUserDefinedControl.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// This is the wizard used to configure specifications of user defined text controls at
	/// design time.
	/// </summary>
	public class UserDefinedTextControlDesignTime : cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl
	{
		private System.Windows.Forms.Label labelMaxLength;
		private System.Windows.Forms.Label labelDefault;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textDefaultText;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxMultiline;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textMaxLength;

		/// <summary>
		/// Constructor
		/// </summary>
		public UserDefinedTextControlDesignTime() : base()
		{
			// Required for Windows Form Designer support
			InitializeComponent();	
			this.textMaxLength.Text = "";
			this.textDefaultText.Text = "";
			this.checkboxMultiline.Checked = false;
			this.Modified = false;			// We don't want this to be saved if nothing changes.
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private INPUTERROR ValidateInputControls()
		{
			if (this.textMaxLength.Text != "")
				{
					int maxLen = int.Parse(this.textMaxLength.Text);
				}

			return INPUTERROR.MAXLENGTH_ERROR;
		}
		/// <summary>
		/// The Parent.Parent cast runs before the base load, so it throws if the host is missing or
		/// of another type. It also sets the host's required checkbox on every load, even for empty
		/// input.
		/// </summary>
		public override	void LoadUserDefinedData(string inString)
		{

            // For all the user defined controls, we want the question to be required.
            ((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).PrmCheckBoxRequired = true;
            // Call Base method
            base.LoadUserDefinedData(inString);

            // if empty string, create default control def, else load
            // the appropriate values into the wizard
            if (inString == "" || inString == null)
            {
                // Empty input leaves the inputs as the constructor cleared them and starts a new
                // definition.
                CreateControlDefSkeleton(false);
            }
            else
            {
                // Only a TEXT definition is copied into the inputs; a definition of any other type
                // is dropped below.
                if (GetElementValue("ControlType").Equals("TEXT"))
                {
                    //
                    // Fill in the controls with data that are associated with this element
                    //
                    this.textMaxLength.Text = GetElementValue("MaxLength");
                    this.textDefaultText.Text = GetElementValue("DefaultText");
                    // Only the exact lowercase "true" checks the box, while Required is compared
                    // case-insensitively against "TRUE".
                    if (this.GetElementValue("MultiLine") == "true")
                        this.checkboxMultiline.Checked = true;
                    else
                        this.checkboxMultiline.Checked = false;
                    ((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).Required = GetElementValue("Required").ToUpper() == "TRUE";
                    this.Modified = false;			// We don't want this to be told to save later.
                }
                else
                {
                    // Treats a definition of another type like an empty one: an empty base load
                    // followed by a fresh skeleton.
                    base.LoadUserDefinedData("");
                    CreateControlDefSkeleton(false);
                }
            }
           
		}
		/// <summary>
		/// Writes every element on each save, so MultiLine is always "true" or "false" and Required
		/// is always "TRUE" or "FALSE", matching the checks in LoadUserDefinedData. The base call
		/// comes last and returns the string.
		/// </summary>
		public override	string SaveUserDefinedData()
		{
			//
			// Add in all the appropriate elements to build a control string
			//
			SetElementValueForSingleControl("ControlType","TEXT");
			SetElementValueForSingleControl("Name",this.Name);
			SetElementValueForSingleControl("DefaultText",this.textDefaultText.Text);
			SetElementValueForSingleControl("MaxLength",this.textMaxLength.Text);
			if (this.checkboxMultiline.Checked)
				SetElementValueForSingleControl("MultiLine","true");
			else
				SetElementValueForSingleControl("MultiLine","false");
            SetElementValueForSingleControl("Required", ((cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControl)this.Parent.Parent).Required ? "TRUE" : "FALSE");
			// Call Base method
			return base.SaveUserDefinedData();

		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.textMaxLength = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelMaxLength = new System.Windows.Forms.Label();
            this.textDefaultText = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelDefault = new System.Windows.Forms.Label();
            this.checkboxMultiline = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.textMaxLength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDefaultText)).BeginInit();
			this.SuspendLayout();
			// 
			// textMaxLength
			// 
			this.textMaxLength.ColumnName = null;
			this.textMaxLength.ControlContextKey = null;
			this.textMaxLength.Location = new System.Drawing.Point(96, 3);
			this.textMaxLength.Name = "textMaxLength";
			this.textMaxLength.SaveWhenModified = true;
			this.textMaxLength.Size = new System.Drawing.Size(48, 24);
			this.textMaxLength.TabIndex = 2;
			this.textMaxLength.TextBoxChanged += new System.EventHandler(this.textMaxLength_TextBoxChanged);
			// 
			// labelMaxLength
			// 
			this.labelMaxLength.Location = new System.Drawing.Point(0, 3);
			this.labelMaxLength.Name = "labelMaxLength";
			this.labelMaxLength.Size = new System.Drawing.Size(75, 21);
			this.labelMaxLength.TabIndex = 1;
			this.labelMaxLength.Text = "&Max Length";
			this.labelMaxLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textDefaultText
			// 
			this.textDefaultText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textDefaultText.ColumnName = null;
			this.textDefaultText.ControlContextKey = null;
			this.textDefaultText.Location = new System.Drawing.Point(96, 33);
			this.textDefaultText.Multiline = true;
			this.textDefaultText.Name = "textDefaultText";
			this.textDefaultText.SaveWhenModified = true;
			this.textDefaultText.Size = new System.Drawing.Size(397, 117);
			this.textDefaultText.TabIndex = 4;
			// 
			// labelDefault
			// 
			this.labelDefault.Location = new System.Drawing.Point(0, 33);
			this.labelDefault.Name = "labelDefault";
			this.labelDefault.Size = new System.Drawing.Size(75, 20);
			this.labelDefault.TabIndex = 3;
			this.labelDefault.Text = "&Default Text";
			this.labelDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkboxMultiline
			// 
			this.checkboxMultiline.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.checkboxMultiline.ColumnName = null;
			this.checkboxMultiline.ControlContextKey = null;
			this.checkboxMultiline.Location = new System.Drawing.Point(163, 3);
			this.checkboxMultiline.Name = "checkboxMultiline";
			this.checkboxMultiline.SaveWhenModified = true;
			this.checkboxMultiline.Size = new System.Drawing.Size(128, 21);
			this.checkboxMultiline.TabIndex = 5;
			this.checkboxMultiline.Text = "&Allow multiple lines";
			this.checkboxMultiline.CheckedChanged += new System.EventHandler(this.checkboxMultiline_CheckedChanged);
			// 
			// UserDefinedTextControlDesignTime
			// 
			this.Controls.Add(this.checkboxMultiline);
			this.Controls.Add(this.labelDefault);
			this.Controls.Add(this.textDefaultText);
			this.Controls.Add(this.labelMaxLength);
			this.Controls.Add(this.textMaxLength);
			this.Name = "UserDefinedTextControlDesignTime";
			this.Size = new System.Drawing.Size(501, 162);
			((System.ComponentModel.ISupportInitialize)(this.textMaxLength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDefaultText)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Private TextBox Methods
		private enum INPUTERROR	{MAXLENGTH_ERROR};
		
		/// <summary>
		/// Shows a message box when a non-empty entry is not a whole number that int.Parse accepts,
		/// for example "12a" or a value above Int32.MaxValue. An empty box raises no message.
		/// </summary>
		private void textMaxLength_TextBoxChanged(object sender, System.EventArgs e)
		{
			int maxLen = 0;
			try
			{
				if (this.textMaxLength.Text != "")
				{
					maxLen = int.Parse(this.textMaxLength.Text);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " - must be a valid numeric value!",
					"Input Error");
			}
		}

		/// <summary>
		/// Also marks the panel modified, so toggling the checkbox alone counts as a change.
		/// </summary>
		private void checkboxMultiline_CheckedChanged(object sender, System.EventArgs e)
		{
			// Allow scrolling of the default text when multiple lines are allowed
			this.textDefaultText.AutoScroll = this.checkboxMultiline.Checked;
			this.Modified = true;
		}
		#endregion
	}
}
