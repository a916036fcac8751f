/*
 * Builds a fixed-layout find panel for cache machines on ControlFindBase, with ID, Name and URL
 * text boxes and an include-inactive check box, each tagged with a ColumnName and
 * ControlContextKey. The constructor hands the FindDBAccess to the base, then InitializeComponent
 * creates and places the child controls. The property overrides give the base the ID and Name
 * boxes and their text. The components container made in InitializeComponent owns prmButton1 and
 * is released in Dispose.
 */
using System.Windows.Forms;
using System.ComponentModel;

using Neo;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find panel for cache machines: ID, name and URL boxes bound to columns through ColumnName,
	/// plus the include-inactive check box.
	/// </summary>
	public class ControlFindCacheMachine : ControlFindBase
	{
        protected PrmLabel labelExternalId;
        protected PrmTextBox textExternalId;
        protected PrmLabel labelName;
        protected PrmTextBox textName;
		protected PrmCheckBox checkIncludeInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButton1;
		/// <summary>
		/// Hosts prmButton1 as a child control at its top-left corner; the button starts hidden.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxURL;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelURL;
		/// <summary>
		/// Created in InitializeComponent and handed to prmButton1; released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The base constructor runs first, so the child controls are created only after
		/// ControlFindBase has its FindDBAccess.
		/// </summary>
		public ControlFindCacheMachine(FindDBAccess findDBAccess)
			:base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed children are disposed only on explicit disposal; when disposing is false
			// they are left alone.
			if( disposing )
			{
				// Null only if construction failed before InitializeComponent assigned it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base always gets to release its own
			// resources.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ControlFindCacheMachine));
			this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.textBoxURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.labelURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxURL)).BeginInit();
			this.textBoxURL.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.ForeColor = System.Drawing.Color.Black;
			this.labelExternalId.Location = new System.Drawing.Point(8, 4);
			this.labelExternalId.Name = "labelExternalId";
			this.labelExternalId.Size = new System.Drawing.Size(44, 20);
			this.labelExternalId.TabIndex = 0;
			this.labelExternalId.Text = "ID";
			this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textExternalId
			// 
			this.textExternalId.AcceptsReturn = false;
			this.textExternalId.AllowModifiedEvent = true;
			this.textExternalId.AutoSize = true;
			this.textExternalId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.textExternalId.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this.textExternalId.ColumnName = "ExternalID";
			this.textExternalId.ControlContextKey = "ExternalID";
			this.textExternalId.HideSelection = true;
			this.textExternalId.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this.textExternalId.Label = this.labelExternalId;
			this.textExternalId.Location = new System.Drawing.Point(56, 4);
			this.textExternalId.MaxLength = 32767;
			this.textExternalId.Modified = false;
			this.textExternalId.Multiline = false;
			this.textExternalId.Name = "textExternalId";
			this.textExternalId.OnEnterValue = null;
			this.textExternalId.PasswordChar = '\0';
			this.textExternalId.ReadOnly = false;
			this.textExternalId.Required = false;
			this.textExternalId.SaveWhenModified = false;
			this.textExternalId.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textExternalId.SelectedText = "";
			this.textExternalId.SelectionLength = 0;
			this.textExternalId.SelectionStart = 0;
			this.textExternalId.Size = new System.Drawing.Size(84, 20);
			this.textExternalId.TabIndex = 1;
			this.textExternalId.TabStop = false;
			this.textExternalId.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textExternalId.ToolTipText = "";
			this.textExternalId.WordWrap = true;
			// 
			// labelName
			// 
			this.labelName.ForeColor = System.Drawing.Color.Black;
			this.labelName.Location = new System.Drawing.Point(8, 32);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(44, 20);
			this.labelName.TabIndex = 2;
			this.labelName.Text = "Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textName
			// 
			this.textName.AcceptsReturn = false;
			this.textName.AllowModifiedEvent = true;
			this.textName.AutoSize = true;
			this.textName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.textName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.HideSelection = true;
			this.textName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this.textName.Label = this.labelName;
			this.textName.Location = new System.Drawing.Point(56, 32);
			this.textName.MaxLength = 32767;
			this.textName.Modified = false;
			this.textName.Multiline = false;
			this.textName.Name = "textFilename";
			this.textName.OnEnterValue = null;
			this.textName.PasswordChar = '\0';
			this.textName.ReadOnly = false;
			this.textName.Required = false;
			this.textName.SaveWhenModified = false;
			this.textName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textName.SelectedText = "";
			this.textName.SelectionLength = 0;
			this.textName.SelectionStart = 0;
			this.textName.Size = new System.Drawing.Size(276, 20);
			this.textName.TabIndex = 3;
			this.textName.TabStop = false;
			this.textName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textName.ToolTipText = "";
			this.textName.WordWrap = true;
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.AllowModifiedEvent = true;
			this.checkIncludeInactive.ColumnName = "Inactive";
			this.checkIncludeInactive.ControlContextKey = "Inactive";
			this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkIncludeInactive.Location = new System.Drawing.Point(9, 96);
			this.checkIncludeInactive.Modified = false;
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			this.checkIncludeInactive.Required = false;
			this.checkIncludeInactive.SaveWhenModified = false;
			this.checkIncludeInactive.Size = new System.Drawing.Size(184, 16);
			this.checkIncludeInactive.TabIndex = 4;
			this.checkIncludeInactive.Text = "Include inactive items in search";
			// 
			// textBoxURL
			// 
			this.textBoxURL.AcceptsReturn = false;
			this.textBoxURL.AllowModifiedEvent = true;
			this.textBoxURL.AutoSize = true;
			this.textBoxURL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.textBoxURL.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this.textBoxURL.ColumnName = "URL";
			this.textBoxURL.ControlContextKey = "URL";
			this.textBoxURL.Controls.Add(this.prmButton1);
			this.textBoxURL.HideSelection = true;
			this.textBoxURL.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this.textBoxURL.Label = this.labelURL;
			this.textBoxURL.Location = new System.Drawing.Point(56, 64);
			this.textBoxURL.MaxLength = 32767;
			this.textBoxURL.Modified = false;
			this.textBoxURL.Multiline = false;
			this.textBoxURL.Name = "textBoxURL";
			this.textBoxURL.OnEnterValue = null;
			this.textBoxURL.PasswordChar = '\0';
			this.textBoxURL.ReadOnly = false;
			this.textBoxURL.Required = false;
			this.textBoxURL.SaveWhenModified = false;
			this.textBoxURL.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.textBoxURL.SelectedText = "";
			this.textBoxURL.SelectionLength = 0;
			this.textBoxURL.SelectionStart = 0;
			this.textBoxURL.Size = new System.Drawing.Size(276, 20);
			this.textBoxURL.TabIndex = 6;
			this.textBoxURL.TabStop = false;
			this.textBoxURL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxURL.ToolTipText = "";
			this.textBoxURL.WordWrap = true;
			// 
			// prmButton1
			// 
			this.prmButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.prmButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("prmButton1.BackgroundImage")));
			this.prmButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.prmButton1.Location = new System.Drawing.Point(0, 0);
			this.prmButton1.Name = "prmButton1";
			this.prmButton1.Size = new System.Drawing.Size(16, 20);
			this.prmButton1.TabIndex = 1;
			this.prmButton1.TabStop = false;
			this.prmButton1.ToolTipText = "";
			this.prmButton1.Visible = false;
			// 
			// labelURL
			// 
			this.labelURL.ForeColor = System.Drawing.Color.Black;
			this.labelURL.Location = new System.Drawing.Point(8, 64);
			this.labelURL.Name = "labelURL";
			this.labelURL.Size = new System.Drawing.Size(44, 20);
			this.labelURL.TabIndex = 5;
			this.labelURL.Text = "URL";
			this.labelURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlFindCacheMachine
			// 
			this.Controls.Add(this.textBoxURL);
			this.Controls.Add(this.labelURL);
			this.Controls.Add(this.checkIncludeInactive);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textExternalId);
			this.Controls.Add(this.labelExternalId);
			this.Name = "ControlFindCacheMachine";
			this.Size = new System.Drawing.Size(340, 120);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxURL)).EndInit();
			this.textBoxURL.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		#endregion Component Designer generated code

        /// <summary>
        /// Passes straight through to the text box, with no trimming or empty-string handling.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return this.textExternalId.Text;
            }
            set
            {
                this.textExternalId.Text = value;
            }
        }

        /// <summary>
        /// Reads and writes textName directly; that box's Name property is "textFilename", so a
        /// lookup by control name must use that string.
        /// </summary>
        public override string NameText
        {
            get
            {
                return this.textName.Text;
            }
            set
            {
                this.textName.Text = value;
            }
        }

        /// <summary>
        /// The same box NameText reads and writes, so the base works with that control and its text
        /// together.
        /// </summary>
        protected override System.Windows.Forms.Control  NameControl
        {
            get
            {
                return this.textName;
            }
        }
        
        /// <summary>
        /// The same box ExternalIdText reads and writes.
        /// </summary>
        protected override System.Windows.Forms.Control ExternalIDControl
        {
            get
            {
                return this.textExternalId;
            }
        }
	}
}
