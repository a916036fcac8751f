/*
 * Find panel whose inputs are an ID box, a description or name box, a provider lookup and an
 * include-inactive check box, laid out in InitializeComponent with their column names and context
 * keys. OnLoad may rebind the second box to the Name column before the base load runs.
 * GenerateControlContext takes the base context and adds the chosen provider's Guid. The
 * overridden properties give ControlFindBase the ID and name boxes as text and as controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find panel for frequently used items, searching by ID, description or name, provider and
	/// inactive status.
	/// </summary>
	public class ControlFindMfu : ControlFindBase
	{
        /// <summary>
        /// Provider lookup against the ViewProvider table; its selection is the only source of the
        /// ProviderUid entry that GenerateControlContext adds.
        /// </summary>
        private FindTextControl findTextProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelID;
        /// <summary>
        /// Bound to IDDescription by default, and rebound to Name in OnLoad for one business
        /// object.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkIncludeInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblName;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The find data access goes straight to ControlFindBase. InitializeComponent runs here so
        /// every field exists before OnLoad or GenerateControlContext uses it.
        /// </summary>
        public ControlFindMfu(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only when disposing is true, while the base call
			// runs in both cases.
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
            this.findTextProvider = new FindTextControl();
            this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextProvider
            // 
            this.findTextProvider.AllowModifiedEvent = true;
            this.findTextProvider.AlwaysUseDropDown = false;
            this.findTextProvider.AutoUseParentDataObject = true;
            this.findTextProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findTextProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findTextProvider.ColumnName = "ProviderUid";
            this.findTextProvider.ControlContextKey = "ProviderUid";
            this.findTextProvider.FindTableName = "ViewProvider";
            this.findTextProvider.IgnoreHandles = null;
            this.findTextProvider.Label = this.labelProvider;
            this.findTextProvider.Location = new System.Drawing.Point(119, 60);
            this.findTextProvider.Modified = false;
            this.findTextProvider.MultiSelect = false;
            this.findTextProvider.Name = "findTextProvider";
            this.findTextProvider.NameColumnName = "Provider.Person.InternalName";
            this.findTextProvider.ReadOnly = false;
            this.findTextProvider.RelationStoredProcedure = null;
            this.findTextProvider.RelationTable = null;
            this.findTextProvider.Required = false;
            this.findTextProvider.SaveWhenModified = true;
            this.findTextProvider.SearchButtonToolTipText = "";
            this.findTextProvider.Size = new System.Drawing.Size(221, 22);
            this.findTextProvider.TabIndex = 5;
            this.findTextProvider.ToolTipText = "";
            // 
            // labelProvider
            // 
            this.labelProvider.AllowModifiedEvent = false;
            this.labelProvider.AllowStyleOverride = false;
            this.labelProvider.AutoUseParentDataObject = true;
            this.labelProvider.ColumnName = null;
            this.labelProvider.ControlContextKey = null;
            this.labelProvider.Location = new System.Drawing.Point(8, 60);
            this.labelProvider.Modified = false;
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.SaveWhenModified = false;
            this.labelProvider.Size = new System.Drawing.Size(104, 20);
            this.labelProvider.TabIndex = 6;
            this.labelProvider.Text = "Provider";
            this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProvider.ToolTipText = "";
            // 
            // txtExternalID
            // 
            this.txtExternalID.AcceptsReturn = false;
            this.txtExternalID.AllowModifiedEvent = true;
            this.txtExternalID.AutoSize = true;
            this.txtExternalID.AutoTrimText = true;
            this.txtExternalID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtExternalID.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.txtExternalID.ColumnName = "ExternalID";
            this.txtExternalID.ControlContextKey = "ExternalID";
            this.txtExternalID.HideSelection = true;
            this.txtExternalID.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.txtExternalID.Location = new System.Drawing.Point(120, 3);
            this.txtExternalID.Mask = null;
            this.txtExternalID.MaxLength = 32767;
            this.txtExternalID.Modified = false;
            this.txtExternalID.Multiline = false;
            this.txtExternalID.Name = "txtExternalID";
            this.txtExternalID.OnEnterValue = null;
            this.txtExternalID.PasswordChar = '\0';
            this.txtExternalID.ReadOnly = false;
            this.txtExternalID.Required = false;
            this.txtExternalID.SaveWhenModified = false;
            this.txtExternalID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtExternalID.SelectedText = "";
            this.txtExternalID.SelectionLength = 0;
            this.txtExternalID.SelectionStart = 0;
            this.txtExternalID.Size = new System.Drawing.Size(200, 20);
            this.txtExternalID.TabIndex = 24;
            this.txtExternalID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtExternalID.ToolTipText = "";
            this.txtExternalID.WordWrap = true;
            // 
            // _labelID
            // 
            this._labelID.AllowModifiedEvent = false;
            this._labelID.AllowStyleOverride = false;
            this._labelID.AutoUseParentDataObject = true;
            this._labelID.ColumnName = null;
            this._labelID.ControlContextKey = null;
            this._labelID.Location = new System.Drawing.Point(8, 3);
            this._labelID.Modified = false;
            this._labelID.Name = "_labelID";
            this._labelID.SaveWhenModified = false;
            this._labelID.Size = new System.Drawing.Size(56, 20);
            this._labelID.TabIndex = 23;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelID.ToolTipText = "";
            // 
            // txtName
            // 
            this.txtName.AcceptsReturn = false;
            this.txtName.AllowModifiedEvent = true;
            this.txtName.AutoSize = true;
            this.txtName.AutoTrimText = true;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.txtName.ColumnName = "IDDescription";
            this.txtName.ControlContextKey = "Name";
            this.txtName.HideSelection = true;
            this.txtName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.txtName.Location = new System.Drawing.Point(120, 32);
            this.txtName.Mask = null;
            this.txtName.MaxLength = 32767;
            this.txtName.Modified = false;
            this.txtName.Multiline = false;
            this.txtName.Name = "txtName";
            this.txtName.OnEnterValue = null;
            this.txtName.PasswordChar = '\0';
            this.txtName.ReadOnly = false;
            this.txtName.Required = false;
            this.txtName.SaveWhenModified = false;
            this.txtName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.TabIndex = 27;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName.ToolTipText = "";
            this.txtName.WordWrap = true;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AllowModifiedEvent = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 90);
            this.checkIncludeInactive.Modified = false;
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Required = false;
            this.checkIncludeInactive.SaveWhenModified = false;
            this.checkIncludeInactive.Size = new System.Drawing.Size(176, 19);
            this.checkIncludeInactive.TabIndex = 26;
            this.checkIncludeInactive.Text = "Include in&active items in search";
            // 
            // lblName
            // 
            this.lblName.AllowModifiedEvent = false;
            this.lblName.AllowStyleOverride = false;
            this.lblName.AutoUseParentDataObject = true;
            this.lblName.ColumnName = null;
            this.lblName.ControlContextKey = null;
            this.lblName.Location = new System.Drawing.Point(8, 32);
            this.lblName.Modified = false;
            this.lblName.Name = "lblName";
            this.lblName.SaveWhenModified = false;
            this.lblName.Size = new System.Drawing.Size(96, 20);
            this.lblName.TabIndex = 25;
            this.lblName.Text = "Description";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.ToolTipText = "";
            // 
            // ControlFindMfu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtExternalID);
            this.Controls.Add(this._labelID);
            this.Controls.Add(this.findTextProvider);
            this.Controls.Add(this.labelProvider);
            this.Name = "ControlFindMfu";
            this.Size = new System.Drawing.Size(366, 111);
            ((System.ComponentModel.ISupportInitialize)(this.findTextProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        protected override void OnLoad(EventArgs e)
        {
            // Must run before base.OnLoad so the base sees the changed label and column. For this
            // business object, the second field searches the Name column instead of IDDescription.
            if (XmlFindAttributes.BusinessObjectName == "ViewProviderMfuCCSymptom")
            {
                lblName.Text = "Name";
                this.txtName.ColumnName = "Name";
            }
            base.OnLoad(e);
        }

        public override ControlContext GenerateControlContext()
        {
            ControlContext ControlContext = base.GenerateControlContext();
            // The base may return no context. A new one is created so the provider filter can
            // still be added.
            if (ControlContext == null)
            {
                ControlContext = new ControlContext();
            }

            // ProviderUid is added only when a provider is chosen. With no selection the search is
            // not limited by provider.
            if (findTextProvider.SelectedItems.Count > 0)
            {
                // MultiSelect is false on this lookup, so one chosen provider gives a single
                // ProviderUid entry holding its Guid.
                ControlContext.Add("ProviderUid", findTextProvider.SelectedGuid, false, false);
            }

            return ControlContext;
        }
        /// <summary>
        /// Get and set go directly to the ID box text; trimming comes only from the box's own
        /// AutoTrimText setting.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return this.txtExternalID.Text;
            }
            set
            {
                this.txtExternalID.Text = value;
            }
        }
        /// <summary>
        /// Reads and writes the second box, whichever column OnLoad bound it to.
        /// </summary>
        public override string NameText
        {
            get
            {
                return this.txtName.Text;
            }
            set
            {
                this.txtName.Text = value;
            }
        }
        /// <summary>
        /// With ExternalIDControl, hands the base class the controls behind NameText and
        /// ExternalIdText.
        /// </summary>
        protected override System.Windows.Forms.Control NameControl
        {
            get { return this.txtName; }
        }

        protected override System.Windows.Forms.Control ExternalIDControl
        {
            get { return this.txtExternalID; }
        }
	}
}
