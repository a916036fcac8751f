/*
 * Adds a Text Enabled checkbox to the generic list editor for a ListPhoneType, loading it from
 * SmsEnabledDefault and writing it back on save. Each user toggle asks for confirmation in a
 * message box, and Cancel flips the box back. The _bypassCheckedChangedEvent flag stops changes
 * made in code, such as loading and the revert itself, from opening the dialog again.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit

{
	using System;
	using System.Windows.Forms;
	using cyviRix.Prm.BusinessObject;
	using Neo.Framework;
	using cyviRix.Prm.Client.UI.BaseControls;

	/// <summary>
	/// Extends the base list control to properly handle building the user interface. 
	/// </summary>
	public class ControlPhoneType : ControlGenericList
	{
		protected PrmCheckBox _checkSmsEnabledDefault;
		private const string TextEnabledCheckedMessage = "You have set this phone type as text-enabled.  This will flag all phone numbers of this phone type as allowing text messages.  Click OK to save this change or click Cancel to discard your changes.";
		private const string TextEnabledUncheckedMessage = "You have deselected the text-enabled flag.  This will remove the text enabled flag for all phone numbers of this type.  Click OK to save this change or click Cancel to discard your changes.";


		/// <summary>
		/// Constructor.
		/// </summary>
		public ControlPhoneType()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Used to load a business object and update the UI with the properties of the object.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
			// DataObject.GO is cast directly, so this editor expects to be bound to a
			// ListPhoneType. The bypass flag keeps the copy of the stored value from triggering
			// the confirmation dialog.
			var phoneTypeList = (ListPhoneType)DataObject.GO;
			_bypassCheckedChangedEvent = true;
			_checkSmsEnabledDefault.Checked = phoneTypeList.SmsEnabledDefault;
			_bypassCheckedChangedEvent = false;
		}

		/// <summary>
		/// save data from UI to businessObject (call base SaveData)
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			var phoneTypeList = (ListPhoneType)DataObject.GO;
			// The checkbox value is written to the object before base.SaveData runs, and
			// base.SaveData's result is returned unchanged.
			phoneTypeList.SmsEnabledDefault = _checkSmsEnabledDefault.Checked;

			return base.SaveData(bBypassRequiredCheck);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._checkSmsEnabledDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			this.SuspendLayout();
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			// 
			// buttonTranslate
			// 
			this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonTranslate.FlatAppearance.BorderSize = 0;
			this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			// 
			// _checkSmsEnabledDefault
			// 
			this._checkSmsEnabledDefault.Actions = null;
			this._checkSmsEnabledDefault.AutoSize = true;
			this._checkSmsEnabledDefault.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._checkSmsEnabledDefault.Location = new System.Drawing.Point(131, 8);
			this._checkSmsEnabledDefault.Margin = new System.Windows.Forms.Padding(2);
			this._checkSmsEnabledDefault.Name = "_checkSmsEnabledDefault";
			this._checkSmsEnabledDefault.Size = new System.Drawing.Size(89, 17);
			this._checkSmsEnabledDefault.TabIndex = 15;
			this._checkSmsEnabledDefault.Text = "Text Enabled";
			this._checkSmsEnabledDefault.CheckedChanged += new System.EventHandler(this._checkSmsEnabledDefault_CheckedChanged);
			// 
			// ControlPhoneType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this._checkSmsEnabledDefault);
			this.Name = "ControlPhoneType";
			this.ShowTranslate = true;
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.buttonTranslate, 0);
			this.Controls.SetChildIndex(this._checkSmsEnabledDefault, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// True while code, rather than the user, is changing the checkbox, so the handler returns
		/// at once.
		/// </summary>
		private bool _bypassCheckedChangedEvent;
		private void _checkSmsEnabledDefault_CheckedChanged(object sender, EventArgs e)
		{
			if (_bypassCheckedChangedEvent) { return; }

			try
			{
				// Set before the dialog opens, so that reverting the checkbox on Cancel does not
				// ask a second time; finally clears the flag even if the dialog throws.
				_bypassCheckedChangedEvent = true;

				// The message follows the new state: checked means the user has just turned text
				// sending on for this type.
				var confirmation = _checkSmsEnabledDefault.Checked ? TextEnabledCheckedMessage : TextEnabledUncheckedMessage;
				var dialogResult = MessageBox.Show(confirmation, "Text Enabled Changed", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

				if (dialogResult == DialogResult.Cancel)
				{
					_checkSmsEnabledDefault.Checked = !_checkSmsEnabledDefault.Checked;
				}
			}
			finally
			{
				_bypassCheckedChangedEvent = false;
			}
		}
		#endregion
	}
}
