/*
 * Provides the edit panel for a physical-exam description record, a RelPETemplateDescription, on
 * top of ControlKdbBaseNew. LoadData reads the examination description Guid from the hosting
 * FormEdit's context and switches the EM picker between bullets and system/body areas. It then
 * runs the base load, turns the nullable NormalFlag and DefaultFlag values into radio groups, and
 * sets up the Count as Bullet box. SaveData writes the radios back and calls the base save. Under
 * 1995 rules it then converts the picked body area into a bullet link. The is95Rules and
 * emExaminationDescriptionUid fields carry state from LoadData to SaveData, so SaveData relies on
 * LoadData having run for the same record.
 */
#region Includes

using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

#endregion


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{	
	/// <summary>
	///	<para>Summary description for ControlKdbPEDescription.</para> 
	/// </summary>
	public class ControlKdbPEDescription : ControlKdbBaseNew
	{
        /// <summary>
        /// Set in LoadData and read in SaveData to decide whether the picked Guid needs remapping.
        /// </summary>
        bool is95Rules;
        /// <summary>
        /// Assigned in LoadData only when the hosting form's context holds the key. SaveData uses
        /// it as one filter of the bullet lookup under 1995 rules.
        /// </summary>
        Guid emExaminationDescriptionUid;
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private FindTextControl findAgeGroup;
        private FindTextControl findGender;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkDefaultFinding;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkNormalFinding;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioNormalYes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNormalFinding;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioNormalDefault;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioNormalNo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDefaultNo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDefaultYes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDefaultFinding;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDefaultSystem;
        private FindTextControl findEMBullet;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelFindingEMBullet;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxFindingEMBullet;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkCountAsBullet;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkLifeLong;
        private FindTextControl findSnomedConceptId; 

        #endregion Private Fields


		#region Constructor/Dispose
		public ControlKdbPEDescription()
		{
			InitializeComponent();
			// Fixes the relation, stored-procedure, column and security names the base class works
			// with for this record type. securityId is also the key LoadData passes to
			// GetPermission.
			groupItemRelation = "PEDescription";
			clinicCenterRelation = "ClinicCenterPEDescriptionRelPETemplateDescription";
            providerRelation = "ProviderPEDescriptionRelPETemplateDescription";
			clinicCenterHideSP = "InsertPEDescription";
			groupColumnName = "RelPETemplateSymptomUid";
            securityId = "pe";
		}

		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.findAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findGender = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkDefaultFinding = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkNormalFinding = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioNormalNo = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioNormalYes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelNormalFinding = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioNormalDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmPanel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioDefaultNo = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDefaultYes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelDefaultFinding = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioDefaultSystem = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findEMBullet = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelFindingEMBullet = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxFindingEMBullet = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkCountAsBullet = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkLifeLong = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).BeginInit();
            this.prmPanel1.SuspendLayout();
            this.prmPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findEMBullet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFindingEMBullet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(12, 128);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(140, 128);
            // 
            // textName
            // 
            this.textName.Size = new System.Drawing.Size(362, 20);
            // 
            // textNotes
            // 
            this.textNotes.Size = new System.Drawing.Size(362, 56);
            // 
            // groupHide
            // 
            this.groupHide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupHide.Controls.Add(this.prmPanel2);
            this.groupHide.Controls.Add(this.prmPanel1);
            this.groupHide.Location = new System.Drawing.Point(0, 356);
            this.groupHide.Size = new System.Drawing.Size(447, 120);
            this.groupHide.Controls.SetChildIndex(this.buttonClear, 0);
            this.groupHide.Controls.SetChildIndex(this.textHideName, 0);
            this.groupHide.Controls.SetChildIndex(this.labelHideName, 0);
            this.groupHide.Controls.SetChildIndex(this.checkHide, 0);
            this.groupHide.Controls.SetChildIndex(this.prmPanel1, 0);
            this.groupHide.Controls.SetChildIndex(this.prmPanel2, 0);
            // 
            // checkHide
            // 
            this.checkHide.Location = new System.Drawing.Point(350, 24);
            // 
            // labelHideName
            // 
            this.labelHideName.Location = new System.Drawing.Point(9, 24);
            // 
            // textHideName
            // 
            this.textHideName.Size = new System.Drawing.Size(280, 20);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(4, 64);
            // 
            // panelBase
            // 
            this.panelBase.ColumnName = "PEDescription";
            this.panelBase.ControlContextKey = "PEDescription";
            this.panelBase.Size = new System.Drawing.Size(447, 152);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(404, 20);
            // 
            // findAgeGroup
            // 
            this.findAgeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findAgeGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findAgeGroup.ColumnName = "AgeGroupUid";
            this.findAgeGroup.ControlContextKey = "AgeGroupUid";
            this.findAgeGroup.FindTableName = "ListAgeGroup";
            this.findAgeGroup.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findAgeGroup.LabelText = "Age Group";
            this.findAgeGroup.LeftSideOffset = 110;
            this.findAgeGroup.Location = new System.Drawing.Point(13, 192);
            this.findAgeGroup.Modified = true;
            this.findAgeGroup.Name = "findAgeGroup";
            this.findAgeGroup.Size = new System.Drawing.Size(421, 24);
            this.findAgeGroup.TabIndex = 30;
            this.findAgeGroup.ToolTipText = "";
            // 
            // findGender
            // 
            this.findGender.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findGender.BackColor = System.Drawing.SystemColors.Control;
            this.findGender.ColumnName = "GenderUid";
            this.findGender.ControlContextKey = "GenderUid";
            this.findGender.FindTableName = "ListGender";
            this.findGender.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findGender.LabelText = "Gender";
            this.findGender.LeftSideOffset = 110;
            this.findGender.Location = new System.Drawing.Point(12, 220);
            this.findGender.Modified = true;
            this.findGender.Name = "findGender";
            this.findGender.Size = new System.Drawing.Size(422, 24);
            this.findGender.TabIndex = 38;
            this.findGender.ToolTipText = "";
            // 
            // checkDefaultFinding
            // 
            this.checkDefaultFinding.ColumnName = "DefaultFlag";
            this.checkDefaultFinding.ControlContextKey = "DefaultFlag";
            this.checkDefaultFinding.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkDefaultFinding.Location = new System.Drawing.Point(139, 160);
            this.checkDefaultFinding.Name = "checkDefaultFinding";
            this.checkDefaultFinding.Size = new System.Drawing.Size(131, 20);
            this.checkDefaultFinding.TabIndex = 43;
            this.checkDefaultFinding.Text = "Default Finding";
            // 
            // checkNormalFinding
            // 
            this.checkNormalFinding.ColumnName = "NormalFlag";
            this.checkNormalFinding.ControlContextKey = "NormalFlag";
            this.checkNormalFinding.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkNormalFinding.Location = new System.Drawing.Point(11, 160);
            this.checkNormalFinding.Name = "checkNormalFinding";
            this.checkNormalFinding.Size = new System.Drawing.Size(121, 20);
            this.checkNormalFinding.TabIndex = 42;
            this.checkNormalFinding.Text = "Normal Finding";
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.radioNormalNo);
            this.prmPanel1.Controls.Add(this.radioNormalYes);
            this.prmPanel1.Controls.Add(this.labelNormalFinding);
            this.prmPanel1.Controls.Add(this.radioNormalDefault);
            this.prmPanel1.Location = new System.Drawing.Point(7, 56);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(406, 26);
            this.prmPanel1.TabIndex = 32;
            // 
            // radioNormalNo
            // 
            this.radioNormalNo.AutoSize = true;
            this.radioNormalNo.AutoUseParentDataObject = false;
            this.radioNormalNo.Location = new System.Drawing.Point(346, 0);
            this.radioNormalNo.Name = "radioNormalNo";
            this.radioNormalNo.Size = new System.Drawing.Size(45, 18);
            this.radioNormalNo.TabIndex = 3;
            this.radioNormalNo.TabStop = true;
            this.radioNormalNo.Text = "No";
            this.radioNormalNo.UseVisualStyleBackColor = true;
            // 
            // radioNormalYes
            // 
            this.radioNormalYes.AutoSize = true;
            this.radioNormalYes.AutoUseParentDataObject = false;
            this.radioNormalYes.Location = new System.Drawing.Point(269, 1);
            this.radioNormalYes.Name = "radioNormalYes";
            this.radioNormalYes.Size = new System.Drawing.Size(49, 18);
            this.radioNormalYes.TabIndex = 2;
            this.radioNormalYes.TabStop = true;
            this.radioNormalYes.Text = "Yes";
            this.radioNormalYes.UseVisualStyleBackColor = true;
            // 
            // labelNormalFinding
            // 
            this.labelNormalFinding.AutoSize = true;
            this.labelNormalFinding.Location = new System.Drawing.Point(0, 2);
            this.labelNormalFinding.Name = "labelNormalFinding";
            this.labelNormalFinding.Size = new System.Drawing.Size(77, 13);
            this.labelNormalFinding.TabIndex = 1;
            this.labelNormalFinding.Text = "Normal Finding";
            this.labelNormalFinding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioNormalDefault
            // 
            this.radioNormalDefault.AutoSize = true;
            this.radioNormalDefault.AutoUseParentDataObject = false;
            this.radioNormalDefault.Location = new System.Drawing.Point(134, 1);
            this.radioNormalDefault.Name = "radioNormalDefault";
            this.radioNormalDefault.Size = new System.Drawing.Size(102, 18);
            this.radioNormalDefault.TabIndex = 0;
            this.radioNormalDefault.TabStop = true;
            this.radioNormalDefault.Text = "System Default";
            this.radioNormalDefault.UseVisualStyleBackColor = true;
            // 
            // prmPanel2
            // 
            this.prmPanel2.Controls.Add(this.radioDefaultNo);
            this.prmPanel2.Controls.Add(this.radioDefaultYes);
            this.prmPanel2.Controls.Add(this.labelDefaultFinding);
            this.prmPanel2.Controls.Add(this.radioDefaultSystem);
            this.prmPanel2.Location = new System.Drawing.Point(7, 88);
            this.prmPanel2.Name = "prmPanel2";
            this.prmPanel2.Size = new System.Drawing.Size(406, 29);
            this.prmPanel2.TabIndex = 33;
            // 
            // radioDefaultNo
            // 
            this.radioDefaultNo.AutoSize = true;
            this.radioDefaultNo.AutoUseParentDataObject = false;
            this.radioDefaultNo.Location = new System.Drawing.Point(346, 2);
            this.radioDefaultNo.Name = "radioDefaultNo";
            this.radioDefaultNo.Size = new System.Drawing.Size(45, 18);
            this.radioDefaultNo.TabIndex = 3;
            this.radioDefaultNo.TabStop = true;
            this.radioDefaultNo.Text = "No";
            this.radioDefaultNo.UseVisualStyleBackColor = true;
            // 
            // radioDefaultYes
            // 
            this.radioDefaultYes.AutoSize = true;
            this.radioDefaultYes.AutoUseParentDataObject = false;
            this.radioDefaultYes.Location = new System.Drawing.Point(269, 2);
            this.radioDefaultYes.Name = "radioDefaultYes";
            this.radioDefaultYes.Size = new System.Drawing.Size(49, 18);
            this.radioDefaultYes.TabIndex = 2;
            this.radioDefaultYes.TabStop = true;
            this.radioDefaultYes.Text = "Yes";
            this.radioDefaultYes.UseVisualStyleBackColor = true;
            // 
            // labelDefaultFinding
            // 
            this.labelDefaultFinding.AutoSize = true;
            this.labelDefaultFinding.Location = new System.Drawing.Point(0, 2);
            this.labelDefaultFinding.Name = "labelDefaultFinding";
            this.labelDefaultFinding.Size = new System.Drawing.Size(78, 13);
            this.labelDefaultFinding.TabIndex = 1;
            this.labelDefaultFinding.Text = "Default Finding";
            this.labelDefaultFinding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioDefaultSystem
            // 
            this.radioDefaultSystem.AutoSize = true;
            this.radioDefaultSystem.AutoUseParentDataObject = false;
            this.radioDefaultSystem.Location = new System.Drawing.Point(134, 0);
            this.radioDefaultSystem.Name = "radioDefaultSystem";
            this.radioDefaultSystem.Size = new System.Drawing.Size(102, 18);
            this.radioDefaultSystem.TabIndex = 0;
            this.radioDefaultSystem.TabStop = true;
            this.radioDefaultSystem.Text = "System Default";
            this.radioDefaultSystem.UseVisualStyleBackColor = true;
            // 
            // findEMBullet
            // 
            this.findEMBullet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findEMBullet.BackColor = System.Drawing.SystemColors.Control;
            this.findEMBullet.ColumnName = "RelEMKeyComponentBulletUid";
            this.findEMBullet.ControlContextKey = "RelEMKeyComponentBulletUid";
            this.findEMBullet.DisplayOrderColumn = null;
            this.findEMBullet.FindTableName = "EMBullet";
            this.findEMBullet.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findEMBullet.LabelText = "EM Bullet";
            this.findEMBullet.LeftSideOffset = 110;
            this.findEMBullet.Location = new System.Drawing.Point(13, 273);
            this.findEMBullet.Modified = true;
            this.findEMBullet.Name = "findEMBullet";
            this.findEMBullet.NameColumnName = "RelEMKeyComponentBullet.EMBullet.Name";
            this.findEMBullet.Size = new System.Drawing.Size(421, 24);
            this.findEMBullet.TabIndex = 58;
            this.findEMBullet.ToolTipText = "";
            this.findEMBullet.SelectionChanged += new System.EventHandler(this.findEMBullet_SelectionChanged);
            // 
            // labelFindingEMBullet
            // 
            this.labelFindingEMBullet.Location = new System.Drawing.Point(10, 246);
            this.labelFindingEMBullet.Name = "labelFindingEMBullet";
            this.labelFindingEMBullet.Size = new System.Drawing.Size(124, 20);
            this.labelFindingEMBullet.TabIndex = 61;
            this.labelFindingEMBullet.Text = "Finding EM Bullet";
            this.labelFindingEMBullet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFindingEMBullet
            // 
            this.textBoxFindingEMBullet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFindingEMBullet.Location = new System.Drawing.Point(122, 246);
            this.textBoxFindingEMBullet.Name = "textBoxFindingEMBullet";
            this.textBoxFindingEMBullet.ReadOnly = true;
            this.textBoxFindingEMBullet.Size = new System.Drawing.Size(312, 21);
            this.textBoxFindingEMBullet.TabIndex = 62;
            // 
            // checkCountAsBullet
            // 
            this.checkCountAsBullet.ColumnName = "CountAsBullet";
            this.checkCountAsBullet.ControlContextKey = "CountAsBullet";
            this.checkCountAsBullet.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkCountAsBullet.Location = new System.Drawing.Point(13, 300);
            this.checkCountAsBullet.Name = "checkCountAsBullet";
            this.checkCountAsBullet.Size = new System.Drawing.Size(123, 20);
            this.checkCountAsBullet.TabIndex = 63;
            this.checkCountAsBullet.Text = "Count as Bullet";
            // 
            // findSnomedConceptId
            // 
            this.findSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId.BackColor = System.Drawing.SystemColors.Control;
            this.findSnomedConceptId.ColumnName = "DescriptionUid";
            this.findSnomedConceptId.ControlContextKey = "DescriptionUid";
            this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSnomedConceptId.LabelText = "SNOMED concept ID";
            this.findSnomedConceptId.LeftSideOffset = 110;
            this.findSnomedConceptId.Location = new System.Drawing.Point(13, 326);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(421, 24);
            this.findSnomedConceptId.TabIndex = 64;
            this.findSnomedConceptId.ToolTipText = "";
            // 
            // checkLifeLong
            // 
            this.checkLifeLong.AutoSize = true;
            this.checkLifeLong.ColumnName = "LifeLong";
            this.checkLifeLong.ControlContextKey = "LifeLong";
            this.checkLifeLong.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkLifeLong.Location = new System.Drawing.Point(276, 160);
            this.checkLifeLong.Name = "checkLifeLong";
            this.checkLifeLong.Size = new System.Drawing.Size(70, 17);
            this.checkLifeLong.TabIndex = 65;
            this.checkLifeLong.Text = "Life Long";
            this.checkLifeLong.UseVisualStyleBackColor = true;
            // 
            // ControlKdbPEDescription
            // 
            this.Controls.Add(this.checkLifeLong);
            this.Controls.Add(this.findSnomedConceptId);
            this.Controls.Add(this.checkCountAsBullet);
            this.Controls.Add(this.textBoxFindingEMBullet);
            this.Controls.Add(this.labelFindingEMBullet);
            this.Controls.Add(this.findEMBullet);
            this.Controls.Add(this.checkDefaultFinding);
            this.Controls.Add(this.checkNormalFinding);
            this.Controls.Add(this.findGender);
            this.Controls.Add(this.findAgeGroup);
            this.Name = "ControlKdbPEDescription";
            this.Size = new System.Drawing.Size(447, 483);
            this.Controls.SetChildIndex(this.groupHide, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            this.Controls.SetChildIndex(this.findAgeGroup, 0);
            this.Controls.SetChildIndex(this.findGender, 0);
            this.Controls.SetChildIndex(this.checkNormalFinding, 0);
            this.Controls.SetChildIndex(this.checkDefaultFinding, 0);
            this.Controls.SetChildIndex(this.findEMBullet, 0);
            this.Controls.SetChildIndex(this.labelFindingEMBullet, 0);
            this.Controls.SetChildIndex(this.textBoxFindingEMBullet, 0);
            this.Controls.SetChildIndex(this.checkCountAsBullet, 0);
            this.Controls.SetChildIndex(this.findSnomedConceptId, 0);
            this.Controls.SetChildIndex(this.checkLifeLong, 0);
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
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.prmPanel2.ResumeLayout(false);
            this.prmPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findEMBullet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFindingEMBullet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Wired to the picker's SelectionChanged event in InitializeComponent.
        /// </summary>
        private void findEMBullet_SelectionChanged(object sender, System.EventArgs e)
        {
            // Only while the checkbox is disabled does it track the picker, checked whenever a
            // bullet is selected. Once LoadData enables it because the symptom has its own bullet,
            // the user's choice is left alone.
            if (!checkCountAsBullet.Enabled)
                checkCountAsBullet.Checked = findEMBullet.SelectedGuid != Guid.Empty;
        }
		#endregion

		#region Methods

		// Public Methods

        public override void LoadData()
        {
            // Reset on every load so a reused control never keeps 1995 rules from a previous
            // record.
            is95Rules = false;
            if (!DesignMode)
            {
                // Start disabled so the checkbox follows the EM picker. It is enabled further down
                // only when the symptom carries a bullet.
                checkCountAsBullet.Enabled = false;
                // FindForm gives null until the control sits on a form. Without a FormEdit, or
                // without the key, the picker keeps the bullet table and is95Rules stays false.
                FormEdit form = this.FindForm() as FormEdit;
                if (form != null && form.ControlContext.Contains("EMExaminationDescriptionUid"))
                {
                    // The unboxing cast requires the context value to be a boxed Guid.
                    emExaminationDescriptionUid = (Guid)form.ControlContext["EMExaminationDescriptionUid"];
                    // Under 1995 rules the picker lists system/body areas instead of bullets, and
                    // SaveData translates the choice back.
                    if (emExaminationDescriptionUid == SystemGuid.EM1995RulesExamination)
                    {
                        findEMBullet.LabelText = "EM System";
                        labelFindingEMBullet.Text = "Finding EM System";
                        // The table and name column are swapped together so that lookup and
                        // display both come from EMSystemBodyArea.
                        findEMBullet.FindTableName = "EMSystemBodyArea";
                        findEMBullet.NameColumnName = "RelEMKeyComponentBullet.EMSystemBodyArea.Name";
                        is95Rules = true;
                    }
                    // With no examination description there is nothing to filter bullets by, so
                    // the picker is disabled.
                    findEMBullet.Enabled = emExaminationDescriptionUid != Guid.Empty;
                    // Hands the examination description on to the picker's own context.
                    findEMBullet.ControlContext.Add("EMExaminationDescriptionUid", emExaminationDescriptionUid);

                }
            }
            // The lookup table and name column must be set before the base load binds the
            // controls.
            base.LoadData();
            // Without the EveryoneFilters permission, age group, gender and the two flags stay
            // read-only on existing records. New records remain editable.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityId).EveryoneFilters && !ParentDOForm.IsNew)
            {
                findAgeGroup.ReadOnly = true;
                findGender.ReadOnly = true;
                checkDefaultFinding.Enabled = false;
                checkNormalFinding.Enabled = false;
            }

            // Each override flag is three-state: DBNull means System Default, true means Yes and
            // false means No. SaveData writes the same mapping back, so the two must stay in step.
            if (groupHide.Visible)
            {
                // The flags are read from the hide group's data object rather than from the
                // control's main DataObject.
                IGeneralObject go = groupHide.DataObject.GO ;
                if (go.IsDBNullValue("NormalFlag"))
                {
                    radioNormalDefault.Checked = true;
                }
                else if (go.GetProperty<bool>("NormalFlag"))
                {
                    radioNormalYes.Checked = true;
                }
                else
                {
                    radioNormalNo.Checked = true;
                }

                if (go.IsDBNullValue("DefaultFlag"))
                {
                    radioDefaultSystem.Checked = true;
                }
                else if (go.GetProperty<bool>("DefaultFlag"))
                {
                    radioDefaultYes.Checked = true;
                }
                else
                {
                    radioDefaultNo.Checked = true;
                }
            }
            // Uses the same physical-exam component Guid that SaveData later uses in its lookup.
            findEMBullet.ControlContext.Add("EMKeyComponentUid", SystemGuid.EMPhysicalExam);

            // The result is used without a null check in the next two statements, so DataObject.GO
            // is expected to be a RelPETemplateDescription here.
            RelPETemplateDescription dataObject = DataObject.GO as RelPETemplateDescription;
            // New rows start unchecked. They are checked below if the symptom already has a
            // bullet.
            if (dataObject.Row.RowState == DataRowState.Added)
            {
                checkCountAsBullet.Checked = false;
            }
            if (dataObject.RelPETemplateSymptom.RelEMKeyComponentBulletUid != Guid.Empty)
            {
                // The display name comes from the body area under 1995 rules and from the bullet
                // otherwise, matching the picker's table.
                if (is95Rules)
                    textBoxFindingEMBullet.Text = dataObject.RelPETemplateSymptom.RelEMKeyComponentBullet.EMSystemBodyArea.Name;
                else
                    textBoxFindingEMBullet.Text = dataObject.RelPETemplateSymptom.RelEMKeyComponentBullet.EMBullet.Name;
                // Only added rows are auto-checked. For example, on an existing row whose symptom
                // has a bullet, the stored CountAsBullet value is kept, the box is enabled, and
                // later picker changes no longer overwrite it.
                if (DataObject.EO.Row.RowState == DataRowState.Added)
                {
                    checkCountAsBullet.Checked = true;
                }
                // Enabling the box also stops findEMBullet_SelectionChanged from driving it.
                checkCountAsBullet.Enabled = true;
            }

            // Passes the body area of the description's own bullet to the picker, when that bullet
            // is loaded.
            if(dataObject != null && dataObject.RelEMKeyComponentBullet != null)
                findEMBullet.ControlContext.Add("EMSystemBodyAreaUid", dataObject.RelEMKeyComponentBullet.EMSystemBodyAreaUid);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The flags are written only when the hide group is shown, the same condition LoadData
            // used to fill the radios.
            if (groupHide.Visible)
            {
                IGeneralObject go = groupHide.DataObject.GO;

                // Passing null here matches the System Default case, which LoadData recognises
                // through IsDBNullValue.
                if (radioNormalDefault.Checked)
                {
                    go.SetProperty("NormalFlag", null);
                }
                else if (radioNormalYes.Checked)
                {
                    go.SetProperty("NormalFlag", true);
                }
                else
                {
                    // This branch also runs if neither Default nor Yes is checked, so an unset
                    // group is saved as false.
                    go.SetProperty("NormalFlag", false);
                }

                if (radioDefaultSystem.Checked)
                {
                    go.SetProperty("DefaultFlag", null);
                }
                else if (radioDefaultYes.Checked)
                {
                    go.SetProperty("DefaultFlag", true);
                }
                else
                {
                    go.SetProperty("DefaultFlag", false);
                }

            }

            // The base save runs first. The 1995-rules remap below happens only if it succeeded.
            bool bReturn = base.SaveData(bBypassRequiredCheck);

            // Under 1995 rules the picker holds an EMSystemBodyArea Guid, not a bullet Guid. It is
            // mapped back to the bullet row for the physical-exam component, this examination
            // description and that body area. If no row matches, the link is cleared to
            // Guid.Empty.
            if (bReturn && is95Rules && findEMBullet.SelectedGuid != Guid.Empty)
            {
                RelPETemplateDescription relPETemplateDescription = DataObject.GO as RelPETemplateDescription;
                // The factory is built on the description's own context, so the lookup runs
                // against the same data context as the record.
                RelEMKeyComponentBulletFactory factory = new RelEMKeyComponentBulletFactory(relPETemplateDescription.Context);
                // The three placeholders take, in order, the physical-exam component, the
                // examination description kept from LoadData, and the picked body area. For
                // example, if body area X is picked and a bullet row exists for that exam and X,
                // that row's Uid becomes the description's bullet link.
                RelEMKeyComponentBullet found = factory.FindFirst(
                    "EMKeyComponentUid = {0} AND EMExaminationDescriptionUid = {1} AND EMSystemBodyAreaUid = {2}", SystemGuid.EMPhysicalExam, emExaminationDescriptionUid, findEMBullet.SelectedGuid);
                if (found != null)
                {
                    // Overwrites the body-area Guid that the base save took from the picker's
                    // bound column.
                    relPETemplateDescription.RelEMKeyComponentBulletUid = found.RelEMKeyComponentBulletUid;
                }
                else
                {
                    relPETemplateDescription.RelEMKeyComponentBulletUid = Guid.Empty;
                }
            }
            // The remap does not affect the result: the return value is the base save's result
            // alone.
            return bReturn;
        }

		#endregion Methods 

        /// <summary>
        /// Returns the same name used for groupItemRelation and panelBase.ColumnName.
        /// </summary>
        protected override string BaseHideName
        {
            get
            {
                return "PEDescription";
            }
        }

    }//end class
}//end namespace
