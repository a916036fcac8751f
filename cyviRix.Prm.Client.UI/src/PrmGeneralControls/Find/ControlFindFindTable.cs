/*
 * Extends the ControlFindGeneric find panel with a Folder text box and a hidden Id text box, and
 * moves inherited controls to make room. Both constructors run InitializeComponent after the base
 * constructor. They show the Id box and its label only if a debugger is attached at that moment.
 */
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using Neo;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find panel for stored tables; adds Folder and Id boxes to the controls inherited from
	/// ControlFindGeneric.
	/// </summary>
	public class ControlFindFindTable : ControlFindGeneric
	{
		protected PrmTextBox textFolder;
        protected PrmTextBox textId;
        protected PrmLabel labelId;
        protected PrmLabel labelFolder;

		public ControlFindFindTable()
        {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Checked once at construction; attaching a debugger later does not show the Id field.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                this.labelId.Visible = true;
                this.textId.Visible = true;
            }
        }
		/// <summary>
		/// Matches the parameterless constructor but passes the FindDBAccess on to the base.
		/// </summary>
		public ControlFindFindTable(FindDBAccess findDBAccess)
			:base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			if (System.Diagnostics.Debugger.IsAttached)
			{
				this.labelId.Visible = true;
				this.textId.Visible = true;
			}
		}	

        /// <summary>
        /// Delegates entirely to the base, so this panel adds no find criteria of its own.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);
        }	

		/// <summary>
		/// Repositions inherited controls, so it relies on the base constructor having created them
		/// first.
		/// </summary>
		private void InitializeComponent()
		{
            this.textFolder = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelFolder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textId)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(5, 4);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(5, 32);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(6, 60);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(140, 58);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 115);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 114);
            // 
            // textFolder
            // 
            this.textFolder.ColumnName = "Folder";
            this.textFolder.ControlContextKey = "Folder";
            this.textFolder.Label = this.labelFolder;
            this.textFolder.Location = new System.Drawing.Point(56, 84);
            this.textFolder.Name = "textFolder";
            this.textFolder.OnEnterValue = null;
            this.textFolder.Size = new System.Drawing.Size(360, 20);
            this.textFolder.TabIndex = 7;
            // 
            // labelFolder
            // 
            this.labelFolder.AutoSize = true;
            this.labelFolder.Location = new System.Drawing.Point(5, 85);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new System.Drawing.Size(36, 13);
            this.labelFolder.TabIndex = 6;
            this.labelFolder.Text = "Folder";
            this.labelFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textId
            // 
            this.textId.ColumnName = "Id";
            this.textId.ControlContextKey = "Folder";
            this.textId.Label = this.labelId;
            this.textId.Location = new System.Drawing.Point(267, 58);
            this.textId.Name = "textId";
            this.textId.OnEnterValue = null;
            this.textId.Size = new System.Drawing.Size(149, 20);
            this.textId.TabIndex = 9;
            this.textId.Visible = false;
            // 
            // labelId
            // 
            this.labelId.AutoSize = true;
            this.labelId.Location = new System.Drawing.Point(245, 61);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(18, 13);
            this.labelId.TabIndex = 8;
            this.labelId.Text = "ID";
            this.labelId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelId.Visible = false;
            // 
            // ControlFindFindTable
            // 
            this.Controls.Add(this.textId);
            this.Controls.Add(this.labelId);
            this.Controls.Add(this.textFolder);
            this.Controls.Add(this.labelFolder);
            this.Name = "ControlFindFindTable";
            this.Size = new System.Drawing.Size(424, 112);
            this.Controls.SetChildIndex(this.labelFolder, 0);
            this.Controls.SetChildIndex(this.textFolder, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.labelId, 0);
            this.Controls.SetChildIndex(this.textId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
	}
}
