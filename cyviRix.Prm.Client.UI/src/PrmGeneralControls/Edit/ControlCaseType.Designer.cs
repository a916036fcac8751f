using System.Windows.Forms;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	partial class ControlCaseType
	{
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.prmGroupBoxPhase = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmUserControlSpreadPhase = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.prmGroupBoxModuleInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmUserControlSpreadModule = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.prmTextBoxID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxDisplayAlertsOnVisits = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBoxPhase.SuspendLayout();
            this.prmGroupBoxModuleInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // prmGroupBoxPhase
            // 
            this.prmGroupBoxPhase.Controls.Add(this.prmUserControlSpreadPhase);
            this.prmGroupBoxPhase.Location = new System.Drawing.Point(6, 311);
            this.prmGroupBoxPhase.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxPhase.Name = "prmGroupBoxPhase";
            this.prmGroupBoxPhase.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxPhase.Size = new System.Drawing.Size(722, 128);
            this.prmGroupBoxPhase.TabIndex = 1;
            this.prmGroupBoxPhase.TabStop = false;
            this.prmGroupBoxPhase.Text = "Phase, Education Form and Lab Template";
            // 
            // prmUserControlSpreadPhase
            // 
            this.prmUserControlSpreadPhase.AutoScroll = true;
            this.prmUserControlSpreadPhase.BackColor = System.Drawing.SystemColors.Control;
            this.prmUserControlSpreadPhase.DisplayOrderColumnName = "DisplayOrder";
            this.prmUserControlSpreadPhase.EnableDelete = true;
            this.prmUserControlSpreadPhase.EnableNew = true;
            this.prmUserControlSpreadPhase.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.ListCaseTypePhase);
            this.prmUserControlSpreadPhase.IncludeHeader = true;
            this.prmUserControlSpreadPhase.Location = new System.Drawing.Point(6, 15);
            this.prmUserControlSpreadPhase.Margin = new System.Windows.Forms.Padding(2);
            this.prmUserControlSpreadPhase.Name = "prmUserControlSpreadPhase";
            this.prmUserControlSpreadPhase.RelationColumnName = "CaseTypeUid";
            this.prmUserControlSpreadPhase.Size = new System.Drawing.Size(708, 106);
            this.prmUserControlSpreadPhase.TabIndex = 0;
            this.prmUserControlSpreadPhase.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.prmUserControlSpreadPhase.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this.prmUserControlSpreadPhase.ModifiedChanged += new System.EventHandler(this.prmUserControlSpreadPhase_ModifiedChanged);
            // 
            // prmGroupBoxModuleInfo
            // 
            this.prmGroupBoxModuleInfo.Controls.Add(this.prmUserControlSpreadModule);
            this.prmGroupBoxModuleInfo.Location = new System.Drawing.Point(6, 147);
            this.prmGroupBoxModuleInfo.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxModuleInfo.Name = "prmGroupBoxModuleInfo";
            this.prmGroupBoxModuleInfo.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxModuleInfo.Size = new System.Drawing.Size(413, 160);
            this.prmGroupBoxModuleInfo.TabIndex = 2;
            this.prmGroupBoxModuleInfo.TabStop = false;
            this.prmGroupBoxModuleInfo.Text = "Module Information";
            // 
            // prmUserControlSpreadModule
            // 
            this.prmUserControlSpreadModule.Anchor =((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prmUserControlSpreadModule.AutoScroll = true;
            this.prmUserControlSpreadModule.BackColor = System.Drawing.Color.White;
            this.prmUserControlSpreadModule.DisplayOrderColumnName = "DisplayOrder";
            this.prmUserControlSpreadModule.EnableDelete = true;
            this.prmUserControlSpreadModule.EnableNew = true;
            this.prmUserControlSpreadModule.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.ListCaseTypeModule);
            this.prmUserControlSpreadModule.IncludeHeader = true;
            this.prmUserControlSpreadModule.Location = new System.Drawing.Point(9, 15);
            this.prmUserControlSpreadModule.Margin = new System.Windows.Forms.Padding(2);
            this.prmUserControlSpreadModule.Name = "prmUserControlSpreadModule";
            this.prmUserControlSpreadModule.RelationColumnName = "CaseTypeUid";
            this.prmUserControlSpreadModule.Size = new System.Drawing.Size(399, 140);
            this.prmUserControlSpreadModule.TabIndex = 0;
            this.prmUserControlSpreadModule.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlCaseModule";
            this.prmUserControlSpreadModule.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlCaseModule);
            this.prmUserControlSpreadModule.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.prmUserControlSpreadModule.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this.prmUserControlSpreadModule.ModifiedChanged += new System.EventHandler(this.prmUserControlSpreadModule_ModifiedChanged);
            // 
            // prmTextBoxID
            // 
            this.prmTextBoxID.ColumnName = "ExternalID";
            this.prmTextBoxID.ControlContextKey = "ExternalID";
            this.prmTextBoxID.Label = this.prmLabelID;
            this.prmTextBoxID.Location = new System.Drawing.Point(77, 5);
            this.prmTextBoxID.Margin = new System.Windows.Forms.Padding(2);
            this.prmTextBoxID.Mask = null;
            this.prmTextBoxID.Name = "prmTextBoxID";
            this.prmTextBoxID.OnEnterValue = null;
            this.prmTextBoxID.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxID.Size = new System.Drawing.Size(77, 22);
            this.prmTextBoxID.TabIndex = 3;
            // 
            // prmLabelID
            // 
            this.prmLabelID.AutoSize = true;
            this.prmLabelID.Location = new System.Drawing.Point(6, 5);
            this.prmLabelID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelID.Name = "prmLabelID";
            this.prmLabelID.Size = new System.Drawing.Size(18, 13);
            this.prmLabelID.TabIndex = 9;
            this.prmLabelID.Text = "ID";
            this.prmLabelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxName
            // 
            this.prmTextBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.prmTextBoxName.ColumnName = "Name";
            this.prmTextBoxName.ControlContextKey = "Name";
            this.prmTextBoxName.Label = this.prmLabelName;
            this.prmTextBoxName.Location = new System.Drawing.Point(77, 32);
            this.prmTextBoxName.Margin = new System.Windows.Forms.Padding(2);
            this.prmTextBoxName.Mask = null;
            this.prmTextBoxName.Name = "prmTextBoxName";
            this.prmTextBoxName.OnEnterValue = null;
            this.prmTextBoxName.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxName.Required = true;
            this.prmTextBoxName.Size = new System.Drawing.Size(173, 22);
            this.prmTextBoxName.TabIndex = 4;
            // 
            // prmLabelName
            // 
            this.prmLabelName.AutoSize = true;
            this.prmLabelName.Location = new System.Drawing.Point(6, 32);
            this.prmLabelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelName.Name = "prmLabelName";
            this.prmLabelName.Size = new System.Drawing.Size(35, 13);
            this.prmLabelName.TabIndex = 8;
            this.prmLabelName.Text = "Name";
            this.prmLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxNotes
            // 
            this.prmTextBoxNotes.ColumnName = "Notes";
            this.prmTextBoxNotes.ControlContextKey = "Notes";
            this.prmTextBoxNotes.Label = this.prmLabelNotes;
            this.prmTextBoxNotes.Location = new System.Drawing.Point(77, 59);
            this.prmTextBoxNotes.Margin = new System.Windows.Forms.Padding(2);
            this.prmTextBoxNotes.Mask = null;
            this.prmTextBoxNotes.MaximumSize = new System.Drawing.Size(25600, 25600);
            this.prmTextBoxNotes.Multiline = true;
            this.prmTextBoxNotes.Name = "prmTextBoxNotes";
            this.prmTextBoxNotes.OnEnterValue = null;
            this.prmTextBoxNotes.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxNotes.Size = new System.Drawing.Size(262, 41);
            this.prmTextBoxNotes.TabIndex = 5;
            // 
            // prmLabelNotes
            // 
            this.prmLabelNotes.AutoSize = true;
            this.prmLabelNotes.Location = new System.Drawing.Point(6, 56);
            this.prmLabelNotes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelNotes.Name = "prmLabelNotes";
            this.prmLabelNotes.Size = new System.Drawing.Size(35, 13);
            this.prmLabelNotes.TabIndex = 7;
            this.prmLabelNotes.Text = "Notes";
            this.prmLabelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxInactive
            // 
            this.prmCheckBoxInactive.Actions = null;
            this.prmCheckBoxInactive.ColumnName = "Inactive";
            this.prmCheckBoxInactive.ControlContextKey = "Inactive";
            this.prmCheckBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxInactive.Location = new System.Drawing.Point(6, 125);
            this.prmCheckBoxInactive.Margin = new System.Windows.Forms.Padding(2);
            this.prmCheckBoxInactive.Name = "prmCheckBoxInactive";
            this.prmCheckBoxInactive.Size = new System.Drawing.Size(102, 16);
            this.prmCheckBoxInactive.TabIndex = 6;
            this.prmCheckBoxInactive.Text = "Inactive";
            // 
            // prmCheckBoxDisplayAlertsOnVisits
            // 
            this.prmCheckBoxDisplayAlertsOnVisits.Actions = null;
            this.prmCheckBoxDisplayAlertsOnVisits.ColumnName = "DisplayAlertsOnVisits";
            this.prmCheckBoxDisplayAlertsOnVisits.ControlContextKey = "DisplayAlertsOnVisits";
            this.prmCheckBoxDisplayAlertsOnVisits.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxDisplayAlertsOnVisits.Location = new System.Drawing.Point(6, 104);
            this.prmCheckBoxDisplayAlertsOnVisits.Margin = new System.Windows.Forms.Padding(2);
            this.prmCheckBoxDisplayAlertsOnVisits.Name = "prmCheckBoxDisplayAlertsOnVisits";
            this.prmCheckBoxDisplayAlertsOnVisits.Size = new System.Drawing.Size(102, 16);
            this.prmCheckBoxDisplayAlertsOnVisits.TabIndex = 7;
            this.prmCheckBoxDisplayAlertsOnVisits.Text = "Display Alerts On Visits";
            // 
            // ControlCaseType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmCheckBoxDisplayAlertsOnVisits);
            this.Controls.Add(this.prmLabelID);
            this.Controls.Add(this.prmLabelName);
            this.Controls.Add(this.prmLabelNotes);
            this.Controls.Add(this.prmCheckBoxInactive);
            this.Controls.Add(this.prmTextBoxNotes);
            this.Controls.Add(this.prmTextBoxName);
            this.Controls.Add(this.prmTextBoxID);
            this.Controls.Add(this.prmGroupBoxModuleInfo);
            this.Controls.Add(this.prmGroupBoxPhase);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlCaseType";
            this.Size = new System.Drawing.Size(733, 444);
            this.prmGroupBoxPhase.ResumeLayout(false);
            this.prmGroupBoxModuleInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxPhase;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxModuleInfo;
		private System.ComponentModel.IContainer components = null;
		cyviRix.Prm.BusinessObject.ListCaseType caseType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNotes;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelID;
		private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread prmUserControlSpreadPhase;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDisplayAlertsOnVisits;
		private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread prmUserControlSpreadModule;
	}
}
