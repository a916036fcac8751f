/*
 * Design-time editor for a user-defined checkbox. Two text boxes hold the strings to generate for
 * the checked and unchecked states, and a checkbox holds the default state. LoadUserDefinedData
 * lets the base class parse the stored XML into its shared document and then reads the elements
 * back into the controls. SaveUserDefinedData writes the controls into that same document and
 * returns the base class's serialized XML.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	public class UserDefinedCheckBoxControlDesignTime : UserDefinedCustomControl
	{
	    private Label labelInterpretedValue;
	    private System.ComponentModel.IContainer components;
	    private PrmCheckBox prmCheckBoxCheckedByDefault;
	    private PrmTextBox prmTextBoxCheckedText;
	    private Label label1;
	    private PrmTextBox prmTextBoxUncheckedText;

	    #region Constructor + dispose + initialize etc
	    /// <summary>
		/// Constructor
		/// </summary>
		public UserDefinedCheckBoxControlDesignTime()
		{
			InitializeComponent();

			prmTextBoxCheckedText.Text             = "";
			prmTextBoxUncheckedText.Text           = "";
			prmCheckBoxCheckedByDefault.Checked    = false;
		}

		/// <summary>
		/// Disposes of the resources (other than memory) used by the 
		/// <see cref="UserControl"/>.
		/// </summary>
		/// <param name="disposing">
		/// <b>true</b> to release both managed and unmanaged resources; 
		/// <b>false</b> to release only unmanaged resources.
		/// </param>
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

		/// <summary>
		/// This method is required to support the .Net Framework, and 
		/// should not be modified.
		/// </summary>
		private void InitializeComponent()
		{
		    this.prmTextBoxCheckedText = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
		    this.labelInterpretedValue = new System.Windows.Forms.Label();
		    this.prmCheckBoxCheckedByDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
		    this.label1 = new System.Windows.Forms.Label();
		    this.prmTextBoxUncheckedText = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
		    ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCheckedText)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUncheckedText)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // prmTextBoxCheckedText
		    // 
		    this.prmTextBoxCheckedText.AcceptsReturn = false;
		    this.prmTextBoxCheckedText.AllowModifiedEvent = true;
		    this.prmTextBoxCheckedText.AutoSize = true;
		    this.prmTextBoxCheckedText.AutoTrimText = true;
		    this.prmTextBoxCheckedText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.prmTextBoxCheckedText.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
		    this.prmTextBoxCheckedText.ColumnName = null;
		    this.prmTextBoxCheckedText.ControlContextKey = null;
		    this.prmTextBoxCheckedText.HideSelection = true;
		    this.prmTextBoxCheckedText.InputDataFormatting = InputDataFormattingType.None;
		    this.prmTextBoxCheckedText.Location = new System.Drawing.Point(256, 0);
		    this.prmTextBoxCheckedText.Mask = null;
		    this.prmTextBoxCheckedText.MaxLength = 32767;
		    this.prmTextBoxCheckedText.Modified = false;
		    this.prmTextBoxCheckedText.Multiline = true;
		    this.prmTextBoxCheckedText.Name = "prmTextBoxCheckedText";
		    this.prmTextBoxCheckedText.OnEnterValue = null;
		    this.prmTextBoxCheckedText.PasswordChar = '\0';
		    this.prmTextBoxCheckedText.ReadOnly = false;
		    this.prmTextBoxCheckedText.Required = false;
		    this.prmTextBoxCheckedText.SaveWhenModified = false;
		    this.prmTextBoxCheckedText.ScrollBars = System.Windows.Forms.ScrollBars.None;
		    this.prmTextBoxCheckedText.SelectedText = "";
		    this.prmTextBoxCheckedText.SelectionLength = 0;
		    this.prmTextBoxCheckedText.SelectionStart = 0;
		    this.prmTextBoxCheckedText.Size = new System.Drawing.Size(184, 24);
		    this.prmTextBoxCheckedText.TabIndex = 0;
		    this.prmTextBoxCheckedText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		    this.prmTextBoxCheckedText.ToolTipText = "";
		    this.prmTextBoxCheckedText.WordWrap = true;
		    // 
		    // labelInterpretedValue
		    // 
		    this.labelInterpretedValue.Location = new System.Drawing.Point(0, 0);
		    this.labelInterpretedValue.Name = "labelInterpretedValue";
		    this.labelInterpretedValue.Size = new System.Drawing.Size(232, 24);
		    this.labelInterpretedValue.TabIndex = 1;
		    this.labelInterpretedValue.Text = "Text string to be generated if checkbox is set";
		    this.labelInterpretedValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // prmCheckBoxCheckedByDefault
		    // 
		    this.prmCheckBoxCheckedByDefault.AllowModifiedEvent = true;
		    this.prmCheckBoxCheckedByDefault.ColumnName = null;
		    this.prmCheckBoxCheckedByDefault.ControlContextKey = null;
		    this.prmCheckBoxCheckedByDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
		    this.prmCheckBoxCheckedByDefault.Location = new System.Drawing.Point(0, 56);
		    this.prmCheckBoxCheckedByDefault.Modified = false;
		    this.prmCheckBoxCheckedByDefault.Name = "prmCheckBoxCheckedByDefault";
		    this.prmCheckBoxCheckedByDefault.Required = false;
		    this.prmCheckBoxCheckedByDefault.SaveWhenModified = false;
		    this.prmCheckBoxCheckedByDefault.Size = new System.Drawing.Size(120, 20);
		    this.prmCheckBoxCheckedByDefault.TabIndex = 2;
		    this.prmCheckBoxCheckedByDefault.Text = "Checked by default";
		    this.prmCheckBoxCheckedByDefault.CheckedChanged += new System.EventHandler(this.prmCheckBoxCheckedByDefault_CheckedChanged);
		    // 
		    // label1
		    // 
		    this.label1.Location = new System.Drawing.Point(0, 32);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(248, 24);
		    this.label1.TabIndex = 3;
		    this.label1.Text = "Text string to be generated if checkbox is not set";
		    this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // prmTextBoxUncheckedText
		    // 
		    this.prmTextBoxUncheckedText.AcceptsReturn = false;
		    this.prmTextBoxUncheckedText.AllowModifiedEvent = true;
		    this.prmTextBoxUncheckedText.AutoSize = true;
		    this.prmTextBoxUncheckedText.AutoTrimText = true;
		    this.prmTextBoxUncheckedText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.prmTextBoxUncheckedText.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
		    this.prmTextBoxUncheckedText.ColumnName = null;
		    this.prmTextBoxUncheckedText.ControlContextKey = null;
		    this.prmTextBoxUncheckedText.HideSelection = true;
		    this.prmTextBoxUncheckedText.InputDataFormatting = InputDataFormattingType.None;
		    this.prmTextBoxUncheckedText.Location = new System.Drawing.Point(256, 32);
		    this.prmTextBoxUncheckedText.Mask = null;
		    this.prmTextBoxUncheckedText.MaxLength = 32767;
		    this.prmTextBoxUncheckedText.Modified = false;
		    this.prmTextBoxUncheckedText.Multiline = true;
		    this.prmTextBoxUncheckedText.Name = "prmTextBoxUncheckedText";
		    this.prmTextBoxUncheckedText.OnEnterValue = null;
		    this.prmTextBoxUncheckedText.PasswordChar = '\0';
		    this.prmTextBoxUncheckedText.ReadOnly = false;
		    this.prmTextBoxUncheckedText.Required = false;
		    this.prmTextBoxUncheckedText.SaveWhenModified = false;
		    this.prmTextBoxUncheckedText.ScrollBars = System.Windows.Forms.ScrollBars.None;
		    this.prmTextBoxUncheckedText.SelectedText = "";
		    this.prmTextBoxUncheckedText.SelectionLength = 0;
		    this.prmTextBoxUncheckedText.SelectionStart = 0;
		    this.prmTextBoxUncheckedText.Size = new System.Drawing.Size(184, 24);
		    this.prmTextBoxUncheckedText.TabIndex = 4;
		    this.prmTextBoxUncheckedText.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		    this.prmTextBoxUncheckedText.ToolTipText = "";
		    this.prmTextBoxUncheckedText.WordWrap = true;
		    // 
		    // UserDefinedCheckBoxControlDesignTime
		    // 
		    this.Controls.Add(this.prmTextBoxUncheckedText);
		    this.Controls.Add(this.label1);
		    this.Controls.Add(this.prmCheckBoxCheckedByDefault);
		    this.Controls.Add(this.labelInterpretedValue);
		    this.Controls.Add(this.prmTextBoxCheckedText);
		    this.Name = "UserDefinedCheckBoxControlDesignTime";
		    this.Size = new System.Drawing.Size(448, 80);
		    ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCheckedText)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUncheckedText)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}
		#endregion

		#region Impelementation
		/// <summary>
		/// Loads the xml data stored in database to the controls on the form.
		/// </summary>
		/// <param name="inString">The xml data from the database</param>
		public override void LoadUserDefinedData(string inString)
		{
			// The base call parses inString into the shared document first, so every
			// GetElementValue below reads this input rather than an earlier one.
			base.LoadUserDefinedData(inString);
			if (inString == "" || inString == null )
			{
				// Special case
				// This usercontrol is reloaded with an empty string when the user first puts
				// it an a form, in order to populate the Current TextBox with any clipboard values
				// the user might have
				CreateControlDefSkeleton(false);
                return;
			}

			// Normal case
			if (GetElementValue("ControlType").Equals("CHECKBOX"))
			{
				// A missing element reads back as an empty string, so the text boxes are cleared
				// rather than left holding earlier values.
				prmTextBoxCheckedText.Text          = GetElementValue("CheckedText");
				prmTextBoxUncheckedText.Text        = GetElementValue("UnCheckedText");
                                                       
				// Only the exact string "true", as SaveUserDefinedData writes it, checks the box;
				// "True", "1" or a missing element all leave it unchecked.
				if (GetElementValue("CheckedByDefault") == "true")
				{
					prmCheckBoxCheckedByDefault.Checked = true;
				}
				else
				{
					prmCheckBoxCheckedByDefault.Checked = false;
				}
                // Setting Checked above can raise CheckedChanged, which marks the control
                // modified; resetting here makes a fresh load count as unmodified.
                Modified = false;
                return;
			}
            
            // Stored XML for any other control type is discarded: the document is reset to an
            // empty root and given an empty Control element.
            base.LoadUserDefinedData( "" );
            CreateControlDefSkeleton( false );
		}

		/// <summary>
		/// Generates xml data from the controls on the form.
		/// </summary>
		/// <returns>The xml data</returns>
		public override string SaveUserDefinedData()
		{
			// Each value is created or overwritten under UserDefinedControls/Control, so repeated
			// saves update in place instead of adding duplicates.
			SetElementValueForSingleControl("ControlType", "CHECKBOX");
			SetElementValueForSingleControl("Name", this.Name);
			SetElementValueForSingleControl("CheckedText", prmTextBoxCheckedText.Text);
			SetElementValueForSingleControl("UnCheckedText", prmTextBoxUncheckedText.Text);
			if(prmCheckBoxCheckedByDefault.Checked)
			{
				SetElementValueForSingleControl("CheckedByDefault", "true");
			}
			else
			{
				SetElementValueForSingleControl("CheckedByDefault", "false");
			}

			return base.SaveUserDefinedData();
		}

		#endregion
		#region Event Handlers
		/// <summary>
		/// Through the base Modified setter, this raises ModifiedChanged on the first change and
		/// calls SaveData on every toggle while SaveWhenModified is set.
		/// </summary>
		private void prmCheckBoxCheckedByDefault_CheckedChanged( object sender, System.EventArgs e )
		{
            Modified = true;
		}
		#endregion
	}
}
