/*
 * Edit control for a KDB category record, built on ControlKdbBaseNew. It adds age group and gender
 * lookup fields below the base panel and a natural language text box inside that panel. The
 * constructor builds the layout first in InitializeComponent, then fills inherited fields with the
 * relation, stored procedure and group column names for this record type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization; 

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlKDBCategory.
	/// </summary>
	public class ControlKDBCategory : cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlKdbBaseNew
	{
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findAgeGroup;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAgeGroup;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findGender;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelGender;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textNaturalLanguage;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNaturalLanguage;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Replaces the inherited hide name with the fixed key KDBCategory.
		/// </summary>
		protected override string BaseHideName
		{
			get { return "KDBCategory"; }
		}

		public ControlKDBCategory()
		{
			InitializeComponent();

			// These inherited fields are set only after InitializeComponent has run.
			this.groupItemRelation = "KDBCategory";
			this.clinicCenterRelation = "ClinicCenterKDBCategoryRelKDBGroupCategory";
			this.providerRelation = "ProviderKDBCategoryRelKDBGroupCategory";
			this.clinicCenterHideSP = "InsertKDBCategory";
            this.groupColumnName = "KDBGroupUid";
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.findAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findGender = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelGender = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textNaturalLanguage = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelNaturalLanguage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
			this.groupHide.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
			this.panelBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findGender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textNaturalLanguage)).BeginInit();
			this.SuspendLayout();
			// 
			// checkInactive
			// 
			this.checkInactive.Location = new System.Drawing.Point(13, 162);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(85, 162);
			// 
			// textNotes
			// 
			this.textNotes.Location = new System.Drawing.Point(72, 98);
			this.textNotes.Size = new System.Drawing.Size(256, 56);
			// 
			// groupHide
			// 
			this.groupHide.Location = new System.Drawing.Point(8, 267);
			// 
			// labelNotes
			// 
			this.labelNotes.Location = new System.Drawing.Point(8, 98);
			// 
			// panelBase
			// 
			this.panelBase.ColumnName = "KDBCategory";
			this.panelBase.ControlContextKey = "KDBCategory";
			this.panelBase.Controls.Add(this.textNaturalLanguage);
			this.panelBase.Controls.Add(this.labelNaturalLanguage);
			this.panelBase.Size = new System.Drawing.Size(336, 188);
			this.panelBase.Controls.SetChildIndex(this.labelNotes, 0);
			this.panelBase.Controls.SetChildIndex(this.textNotes, 0);
			this.panelBase.Controls.SetChildIndex(this.checkInactive, 0);
			this.panelBase.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.panelBase.Controls.SetChildIndex(this.labelName, 0);
			this.panelBase.Controls.SetChildIndex(this.textExternalID, 0);
			this.panelBase.Controls.SetChildIndex(this.labelExternalID, 0);
			this.panelBase.Controls.SetChildIndex(this.textName, 0);
			this.panelBase.Controls.SetChildIndex(this.labelNaturalLanguage, 0);
			this.panelBase.Controls.SetChildIndex(this.textNaturalLanguage, 0);
			// 
			// findAgeGroup
			// 
			this.findAgeGroup.BackColor = System.Drawing.SystemColors.Control;
			this.findAgeGroup.ColumnName = "AgeGroupUid";
			this.findAgeGroup.ControlContextKey = "AgeGroupUid";
			this.findAgeGroup.FindTableName = "ListAgeGroup";
			this.findAgeGroup.Label = this.labelAgeGroup;
			this.findAgeGroup.Location = new System.Drawing.Point(104, 203);
			this.findAgeGroup.Modified = true;
			this.findAgeGroup.Name = "findAgeGroup";
			this.findAgeGroup.RelationTable = "";
			this.findAgeGroup.Size = new System.Drawing.Size(224, 24);
			this.findAgeGroup.TabIndex = 32;
			this.findAgeGroup.ToolTipText = "";
			// 
			// labelAgeGroup
			// 
			this.labelAgeGroup.Location = new System.Drawing.Point(16, 203);
			this.labelAgeGroup.Name = "labelAgeGroup";
			this.labelAgeGroup.Size = new System.Drawing.Size(72, 20);
			this.labelAgeGroup.TabIndex = 33;
			this.labelAgeGroup.Text = "Age Group";
			this.labelAgeGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findGender
			// 
			this.findGender.BackColor = System.Drawing.SystemColors.Control;
			this.findGender.ColumnName = "GenderUid";
			this.findGender.ControlContextKey = "GenderUid";
			this.findGender.FindTableName = "ListGender";
			this.findGender.Location = new System.Drawing.Point(104, 235);
			this.findGender.Modified = true;
			this.findGender.Name = "findGender";
			this.findGender.RelationTable = "";
			this.findGender.Size = new System.Drawing.Size(224, 24);
			this.findGender.TabIndex = 38;
			this.findGender.ToolTipText = "";
			// 
			// labelGender
			// 
			this.labelGender.Location = new System.Drawing.Point(16, 235);
			this.labelGender.Name = "labelGender";
			this.labelGender.Size = new System.Drawing.Size(80, 20);
			this.labelGender.TabIndex = 39;
			this.labelGender.Text = "Gender";
			this.labelGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textNaturalLanguage
			// 
			this.textNaturalLanguage.ColumnName = "NaturalLanguage";
			this.textNaturalLanguage.ControlContextKey = "NaturalLanguage";
			this.textNaturalLanguage.Label = this.labelNaturalLanguage;
			this.textNaturalLanguage.Location = new System.Drawing.Point(114, 64);
			this.textNaturalLanguage.Mask = null;
			this.textNaturalLanguage.Name = "textNaturalLanguage";
			this.textNaturalLanguage.OnEnterValue = null;
			this.textNaturalLanguage.Size = new System.Drawing.Size(214, 20);
			this.textNaturalLanguage.TabIndex = 37;
			this.textNaturalLanguage.ToolTipText = "This field is used for putting this term in the textual note";
			// 
			// labelNaturalLanguage
			// 
			this.labelNaturalLanguage.Location = new System.Drawing.Point(8, 64);
			this.labelNaturalLanguage.Name = "labelNaturalLanguage";
			this.labelNaturalLanguage.Size = new System.Drawing.Size(96, 20);
			this.labelNaturalLanguage.TabIndex = 36;
			this.labelNaturalLanguage.Text = "Natural Language";
			this.labelNaturalLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlKDBCategory
			// 
			this.Controls.Add(this.findGender);
			this.Controls.Add(this.labelGender);
			this.Controls.Add(this.findAgeGroup);
			this.Controls.Add(this.labelAgeGroup);
			this.Name = "ControlKDBCategory";
			this.Size = new System.Drawing.Size(344, 333);
			this.Controls.SetChildIndex(this.groupHide, 0);
			this.Controls.SetChildIndex(this.panelBase, 0);
			this.Controls.SetChildIndex(this.labelAgeGroup, 0);
			this.Controls.SetChildIndex(this.findAgeGroup, 0);
			this.Controls.SetChildIndex(this.labelGender, 0);
			this.Controls.SetChildIndex(this.findGender, 0);
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
			this.groupHide.ResumeLayout(false);
			this.groupHide.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
			this.panelBase.ResumeLayout(false);
			this.panelBase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findGender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textNaturalLanguage)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
