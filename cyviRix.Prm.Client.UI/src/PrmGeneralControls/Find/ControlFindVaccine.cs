/*
 * Lays out a search panel on ControlFindBase with an ID box, a name box and an inactive check box,
 * each given a column name and context key, plus a second check box that is created but left
 * invisible. The text properties and control accessors hand the two text boxes to the base class.
 * The static AppendFindQualifierContext needs no instance and narrows a qualifier to the vaccine
 * IDs found in a given context.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find panel for vaccines by external ID and name, with an option to include inactive items.
	/// </summary>
	public class ControlFindVaccine : ControlFindBase
	{
        /// <summary>
        /// These controls are protected, so derived panels can reach and rearrange them.
        /// </summary>
        protected PrmTextBox textExternalId;
        protected PrmLabel labelExternalId;
        protected PrmTextBox textName;
        protected PrmLabel labelName;
        protected PrmCheckBox checkIncludeHidden;
        protected PrmCheckBox checkIncludeInactive;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The base constructor receives the data-access object before this panel builds its own
        /// controls.
        /// </summary>
        public ControlFindVaccine( FindDBAccess findDBAccess )
            : base( findDBAccess )
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; here components is never
            // given a container, so it stays null and the check skips it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkIncludeHidden = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "ExternalID";
            this.textExternalId.ControlContextKey = "ExternalID";
            this.textExternalId.Label = this.labelExternalId;
            this.textExternalId.Location = new System.Drawing.Point(112, 8);
            this.textExternalId.Mask = null;
            this.textExternalId.Name = "textExternalId";
            this.textExternalId.OnEnterValue = null;
            this.textExternalId.Size = new System.Drawing.Size(84, 20);
            this.textExternalId.TabIndex = 3;
            // 
            // labelExternalId
            // 
            this.labelExternalId.AutoSize = true;
            this.labelExternalId.Location = new System.Drawing.Point(8, 8);
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Size = new System.Drawing.Size(18, 13);
            this.labelExternalId.TabIndex = 2;
            this.labelExternalId.Text = "ID";
            this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textName
            // 
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Name";
            this.textName.Label = this.labelName;
            this.textName.Location = new System.Drawing.Point(112, 40);
            this.textName.Mask = null;
            this.textName.Name = "textName";
            this.textName.OnEnterValue = null;
            this.textName.Size = new System.Drawing.Size(314, 20);
            this.textName.TabIndex = 5;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 40);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 4;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.AutoSize = true;
            this.checkIncludeHidden.Location = new System.Drawing.Point(222, 72);
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            this.checkIncludeHidden.Size = new System.Drawing.Size(175, 18);
            this.checkIncludeHidden.TabIndex = 7;
            this.checkIncludeHidden.Text = "Include hidden items in search";
            this.checkIncludeHidden.Visible = false;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.Location = new System.Drawing.Point(7, 72);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(180, 18);
            this.checkIncludeInactive.TabIndex = 6;
            this.checkIncludeInactive.Text = "Include inactive items in search";
            // 
            // ControlFindVaccine
            // 
            this.Controls.Add(this.checkIncludeHidden);
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textExternalId);
            this.Controls.Add(this.labelExternalId);
            this.Name = "ControlFindVaccine";
            this.Size = new System.Drawing.Size(451, 98);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

		/// <summary>
		/// The base class reads and writes the search text through these members and their
		/// controls.
		/// </summary>
		public override string NameText
		{
			get
			{
				return textName.Text;
			}
			set
			{
				textName.Text = value;
			}

		}

		public override string ExternalIdText
		{
			get
			{
				return textExternalId.Text;
			}
			set
			{
				textExternalId.Text = value;
			}
		}

		/// <summary>
		/// Returning the text boxes themselves, not their text, lets the base class work with the
		/// controls directly.
		/// </summary>
		protected override Control NameControl
		{
			get
			{
				return textName;
			}
		}

		protected override Control ExternalIDControl
		{
			get
			{
				return textExternalId;
			}
		}

        /// <summary>
        /// Without a VaccineUid entry, or when the flag is true, the qualifier is left unchanged.
        /// </summary>
        public static void AppendFindQualifierContext( bool fromControlFindBase,
            ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters )
        {
            // Applied only outside ControlFindBase. The VaccineUid value must be a Guid array,
            // whose IDs are OR-ed together, or the cast throws.
            if( !fromControlFindBase && controlContext.Contains("VaccineUid") )
            {
                qualifier.AppendMultipleOrCondition( "VaccineUid", (Guid[]) controlContext.GetValue("VaccineUid").Value );
            }
        }
	}
}
