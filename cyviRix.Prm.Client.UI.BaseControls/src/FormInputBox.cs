/*
 * Collects one line of text in a fixed modal dialog, with an optional second external-ID field.
 * Callers set the caption, prompt, label, length limit and preset text through plain properties.
 * InputBox_Load copies them onto the controls when the form loads, so setting them after that
 * changes nothing on screen. OK copies both boxes back into InputResponse and ExternalID. The
 * inputValid flag, shared by the two button handlers and InputBoxDialog_Closing, decides whether a
 * close goes ahead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Modal prompt for a name and, when HasExternalID is set, an external ID. Read InputResponse
	/// and ExternalID after it closes.
	/// </summary>
	public class FormInputBox : PrmForm
    {
        private PrmLabel lblPrompt;
        private PrmTextBox txtInput;
        private PrmButton buttonCancel;
        private PrmButton btnOK;
        private PrmLabel lblName;
        private PrmLabel lblExternalID;
        private PrmTextBox txtExternalID;


		private System.ComponentModel.IContainer components = null;
		private bool inputRequired=false;
		private string formCaption=string.Empty;
		private string formPrompt=string.Empty;
		private string formName="Name";
		/// <summary>
		/// This matches the text box's designer MaxLength, so the limit stays the same unless a
		/// caller changes FormNameMaxLength before the form loads.
		/// </summary>
		private int formNameMaxLength=32767;
		private string inputResponse=string.Empty;
		private string externalid=string.Empty;
        private string defaultValue = string.Empty;
		/// <summary>
		/// Starts true so that a form closed without pressing OK is not held open.
		/// </summary>
		private bool inputValid=true;

		public FormInputBox()
		{

			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            lblPrompt = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            txtInput = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            lblName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            btnOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
            txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            lblExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            toolStripContainer.ContentPanel.SuspendLayout();
            toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtExternalID)).BeginInit();
            SuspendLayout();
            // 
            // toolStripContainer
            // 
            toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
            toolStripContainer.ContentPanel.Controls.Add(lblExternalID);
            toolStripContainer.ContentPanel.Controls.Add(txtExternalID);
            toolStripContainer.ContentPanel.Controls.Add(lblName);
            toolStripContainer.ContentPanel.Controls.Add(buttonCancel);
            toolStripContainer.ContentPanel.Controls.Add(btnOK);
            toolStripContainer.ContentPanel.Controls.Add(txtInput);
            toolStripContainer.ContentPanel.Controls.Add(lblPrompt);
            toolStripContainer.ContentPanel.Size = new System.Drawing.Size(456, 119);
            toolStripContainer.LeftToolStripPanelVisible = true;
            toolStripContainer.RightToolStripPanelVisible = true;
            toolStripContainer.Size = new System.Drawing.Size(456, 141);
            toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // lblPrompt
            // 
            lblPrompt.AllowModifiedEvent = false;
            lblPrompt.AllowStyleOverride = false;
            lblPrompt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblPrompt.AutoUseParentDataObject = true;
            lblPrompt.ColumnName = null;
            lblPrompt.ControlContextKey = null;
            lblPrompt.Location = new System.Drawing.Point(16, 8);
            lblPrompt.Modified = false;
            lblPrompt.Name = "lblPrompt";
            lblPrompt.SaveWhenModified = false;
            lblPrompt.Size = new System.Drawing.Size(432, 20);
            lblPrompt.TabIndex = 3;
            lblPrompt.TextAlign = ContentAlignment.MiddleLeft;
            lblPrompt.ToolTipText = "";
            // 
            // txtInput
            // 
            txtInput.AcceptsReturn = false;
            txtInput.AllowModifiedEvent = true;
            txtInput.AutoSize = true;
            txtInput.AutoTrimText = true;
            txtInput.BorderStyle = BorderStyle.Fixed3D;
            txtInput.CharacterCasing = CharacterCasing.Normal;
            txtInput.ColumnName = null;
            txtInput.ControlContextKey = null;
            txtInput.HideSelection = true;
            txtInput.InputDataFormatting = InputDataFormattingType.None;
            txtInput.Label = lblName;
            txtInput.Location = new System.Drawing.Point(96, 64);
            txtInput.Mask = null;
            txtInput.MaxLength = 32767;
            txtInput.Modified = false;
            txtInput.Multiline = false;
            txtInput.Name = "txtInput";
            txtInput.OnEnterValue = null;
            txtInput.PasswordChar = '\0';
            txtInput.ReadOnly = false;
            txtInput.Required = false;
            txtInput.SaveWhenModified = false;
            txtInput.ScrollBars = ScrollBars.None;
            txtInput.SelectedText = "";
            txtInput.SelectionLength = 0;
            txtInput.SelectionStart = 0;
            txtInput.Size = new System.Drawing.Size(352, 20);
            txtInput.TabIndex = 0;
            txtInput.TextAlign = HorizontalAlignment.Left;
            txtInput.ToolTipText = "";
            txtInput.WordWrap = true;
            // 
            // lblName
            // 
            lblName.AllowModifiedEvent = false;
            lblName.AllowStyleOverride = false;
            lblName.AutoUseParentDataObject = true;
            lblName.ColumnName = null;
            lblName.ControlContextKey = null;
            lblName.Location = new System.Drawing.Point(16, 64);
            lblName.Modified = false;
            lblName.Name = "lblName";
            lblName.SaveWhenModified = false;
            lblName.Size = new System.Drawing.Size(40, 16);
            lblName.TabIndex = 6;
            lblName.Text = "Name";
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            lblName.ToolTipText = "";
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.FlatStyle = FlatStyle.System;
            buttonCancel.Location = new System.Drawing.Point(384, 90);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(64, 24);
            buttonCancel.TabIndex = 5;
            buttonCancel.Text = "&Cancel";
            buttonCancel.ToolTipText = "";
            buttonCancel.Click += button1_Click;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.FlatStyle = FlatStyle.System;
            btnOK.Location = new System.Drawing.Point(314, 90);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(64, 24);
            btnOK.TabIndex = 4;
            btnOK.Text = "&OK";
            btnOK.ToolTipText = "";
            btnOK.Click += btnOK_Click;
            // 
            // txtExternalID
            // 
            txtExternalID.AcceptsReturn = false;
            txtExternalID.AllowModifiedEvent = true;
            txtExternalID.AutoSize = true;
            txtExternalID.AutoTrimText = true;
            txtExternalID.BorderStyle = BorderStyle.Fixed3D;
            txtExternalID.CharacterCasing = CharacterCasing.Normal;
            txtExternalID.ColumnName = null;
            txtExternalID.ControlContextKey = null;
            txtExternalID.HideSelection = true;
            txtExternalID.InputDataFormatting = InputDataFormattingType.None;
            txtExternalID.Label = lblExternalID;
            txtExternalID.Location = new System.Drawing.Point(96, 38);
            txtExternalID.Mask = null;
            txtExternalID.MaxLength = 32767;
            txtExternalID.Modified = false;
            txtExternalID.Multiline = false;
            txtExternalID.Name = "txtExternalID";
            txtExternalID.OnEnterValue = null;
            txtExternalID.PasswordChar = '\0';
            txtExternalID.ReadOnly = false;
            txtExternalID.Required = false;
            txtExternalID.SaveWhenModified = false;
            txtExternalID.ScrollBars = ScrollBars.None;
            txtExternalID.SelectedText = "";
            txtExternalID.SelectionLength = 0;
            txtExternalID.SelectionStart = 0;
            txtExternalID.Size = new System.Drawing.Size(144, 20);
            txtExternalID.TabIndex = 7;
            txtExternalID.TextAlign = HorizontalAlignment.Left;
            txtExternalID.ToolTipText = "";
            txtExternalID.WordWrap = true;
            // 
            // lblExternalID
            // 
            lblExternalID.AllowModifiedEvent = false;
            lblExternalID.AllowStyleOverride = false;
            lblExternalID.AutoUseParentDataObject = true;
            lblExternalID.ColumnName = null;
            lblExternalID.ControlContextKey = null;
            lblExternalID.Location = new System.Drawing.Point(16, 40);
            lblExternalID.Modified = false;
            lblExternalID.Name = "lblExternalID";
            lblExternalID.SaveWhenModified = false;
            lblExternalID.Size = new System.Drawing.Size(64, 16);
            lblExternalID.TabIndex = 8;
            lblExternalID.Text = "External ID";
            lblExternalID.TextAlign = ContentAlignment.MiddleLeft;
            lblExternalID.ToolTipText = "";
            // 
            // FormInputBox
            // 
            AcceptButton = btnOK;
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(456, 141);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormInputBox";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "InputBox";
            Closing += new System.ComponentModel.CancelEventHandler(InputBoxDialog_Closing);
            Load += new System.EventHandler(InputBox_Load);
            toolStripContainer.ContentPanel.ResumeLayout(false);
            toolStripContainer.ContentPanel.PerformLayout();
            toolStripContainer.ResumeLayout(false);
            toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtExternalID)).EndInit();
            ResumeLayout(false);

		}
		#endregion
		

		public string FormCaption
		{
			get{ return formCaption;}
			set{ formCaption=value;}
		}

		public string FormPrompt
		{
			get{ return formPrompt;}
			set{ formPrompt=value;}
		}

		public string FormName
		{
			get{ return formName;}
			set{ formName=value;}

		}

		public int FormNameMaxLength
		{
			get{ return formNameMaxLength;}
			set{ formNameMaxLength=value;}
		}

		public string InputResponse
		{
			get{ return inputResponse;}
			set{ inputResponse=value;}
		}

		public string ExternalID
		{
			get{ return externalid;}
			set{ externalid=value;}
		}

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }


		public bool InputRequired
		{
			get{ return inputRequired;}
			set{ inputRequired=value;}
		}

		/// <summary>
		/// The label and box are shown or hidden together, and the getter reads only the label.
		/// </summary>
		public bool HasExternalID
		{
			get{return lblExternalID.Visible;}
			set{lblExternalID.Visible=value; txtExternalID.Visible=value;}
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			txtInput.Select();
		}
		private void InputBox_Load(object sender, System.EventArgs e)
		{
            txtInput.Text = defaultValue;
            lblPrompt.Text=formPrompt;
			lblName.Text=formName;
			Text=formCaption;
			txtInput.MaxLength=formNameMaxLength;
			// A non-empty InputResponse set before showing replaces DefaultValue because it is
			// assigned second. For example, DefaultValue "A" and InputResponse "B" show "B".
			if (!string.IsNullOrEmpty(inputResponse))
				txtInput.Text=inputResponse;
			// Selecting all the text lets typing replace the preset value.
			txtInput.SelectionStart=0;
			txtInput.SelectionLength=txtInput.Text.Length;
			txtInput.Focus();
		}

		/// <summary>
		/// OK carries DialogResult.OK, so a missing required name sets inputValid false and relies
		/// on the Closing handler to keep the form open.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			inputValid=true;
			// Both values are stored before validation, so after a rejected OK they still hold the
			// text the user entered.
			InputResponse=txtInput.Text;
			ExternalID=txtExternalID.Text;
			// Only an exactly empty string counts as missing.
			if (inputRequired && InputResponse=="")
			{
				MessageBox.Show(this,"Please enter a name.","Missing name",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				inputValid=false;
				return;
			}
			Close();
		}
		

		/// <summary>
		/// Resetting inputValid lets Cancel still close the form after a rejected OK.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			inputValid=true;
			Close();
		}

		private void InputBoxDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// While inputValid is false, any close is blocked, including the one that
			// DialogResult.OK starts. Only a button handler setting the flag back to true lets the
			// form close.
			if (!inputValid)
				e.Cancel=true;
		}
	}
}
