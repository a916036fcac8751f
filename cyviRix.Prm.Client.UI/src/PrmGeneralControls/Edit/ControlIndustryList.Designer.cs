namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlIndustryList : ControlGenericList
	{
		private global::System.ComponentModel.IContainer components;

		protected global::cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCode;
		
		protected global::cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxCode;

		public ControlIndustryList()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			_labelCode = new global::cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_textBoxCode = new global::cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((global::System.ComponentModel.ISupportInitialize)(_textBoxName)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(_textExternalID)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(_textBoxNotes)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(_textBoxCode)).BeginInit();
			SuspendLayout();
			// 
			// _textBoxName
			// 
			_textBoxName.TabIndex = 2;
			// 
			// _labelCode
			// 
			_labelCode.AutoSize = true;
			_labelCode.Location = new global::System.Drawing.Point(187, 4);
			_labelCode.Name = "_labelCode";
			_labelCode.Size = new global::System.Drawing.Size(32, 13);
			_labelCode.TabIndex = 13;
			_labelCode.Text = "Code";
			_labelCode.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxCode
			// 
			_textBoxCode.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			_textBoxCode.ColumnName = "IndustryCode";
			_textBoxCode.ControlContextKey = "IndustryCode";
			_textBoxCode.Label = _labelCode;
			_textBoxCode.Location = new global::System.Drawing.Point(240, 4);
			_textBoxCode.Name = "_textBoxCode";
			_textBoxCode.Size = new global::System.Drawing.Size(87, 20);
			_textBoxCode.TabIndex = 1;
			// 
			// ControlIndustryList
			// 
			Controls.Add(_textBoxCode);
			Controls.Add(_labelCode);
			Name = "ControlIndustryList";
			Controls.SetChildIndex(checkUserDefined, 0);
			Controls.SetChildIndex(_labelID, 0);
			Controls.SetChildIndex(_textExternalID, 0);
			Controls.SetChildIndex(_labelName, 0);
			Controls.SetChildIndex(_textBoxName, 0);
			Controls.SetChildIndex(_labelNotes, 0);
			Controls.SetChildIndex(_textBoxNotes, 0);
			Controls.SetChildIndex(_checkBoxInactive, 0);
			Controls.SetChildIndex(_labelCode, 0);
			Controls.SetChildIndex(_textBoxCode, 0);
			((global::System.ComponentModel.ISupportInitialize)(_textBoxName)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(_textExternalID)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(_textBoxNotes)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(_textBoxCode)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
