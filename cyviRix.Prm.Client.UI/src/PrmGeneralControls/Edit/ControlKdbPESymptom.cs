/*
 * An edit panel for one physical-exam symptom record, adding age group, gender, bilaterality,
 * bullet and SNOMED concept fields to the shared knowledge-base edit control. The constructor sets
 * the relation, procedure, grouping and security keys for the base class. LoadData reads the
 * examination description from the hosting FormEdit's context. Under 1995 rules it switches the
 * bullet lookup to body areas, and SaveData maps the chosen area back to a bullet after the base
 * save. The is95Rules and emExaminationDescriptionUid fields carry that mode from load to save, so
 * LoadData must run before SaveData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlKdbPESymptom : ControlKdbBaseNew
	{
		/// <summary>
		/// Read from the form's ControlContext in LoadData and used as a filter in SaveData's
		/// bullet query; it keeps its previous value when the form or key is absent.
		/// </summary>
		private Guid emExaminationDescriptionUid;

		/// <summary>
		/// True only when the examination description equals the 1995-rules system guid; it then
		/// makes findEMBullet hold a body area uid instead of a bullet uid.
		/// </summary>
		private bool is95Rules;

		private IContainer components;

		private FindTextControl findAgeGroup;

		private FindTextControl findGender;

		protected PrmCheckBox checkAllowsBilaterality;

		private FindTextControl findEMBullet;

		private FindTextControl findSnomedConceptId;

		protected override string BaseHideName => "PESymptom";

		public ControlKdbPESymptom()
		{
			InitializeComponent();
			// Keys for the base class; securityId is also used in LoadData's permission check.
			groupItemRelation = "PESymptom";
			clinicCenterRelation = "ClinicCenterPESymptomRelPETemplateSymptom";
			providerRelation = "ProviderPESymptomRelPETemplateSymptom";
			clinicCenterHideSP = "InsertPESymptom";
			groupColumnName = "RelPETemplateSystemUid";
			securityId = "pe";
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
			this.findAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findGender = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.checkAllowsBilaterality = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.findEMBullet = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)this.textName).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textExternalID).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textNotes).BeginInit();
			((Control)this.groupHide).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.textHideName).BeginInit();
			((Control)this.panelBase).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.findAgeGroup).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.findGender).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.findEMBullet).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.findSnomedConceptId).BeginInit();
			((Control)this).SuspendLayout();
			((Control)this.checkInactive).Location = new System.Drawing.Point(8, 128);
			((Control)this.checkUserDefined).Location = new System.Drawing.Point(99, 128);
			((Control)this.textName).Size = new System.Drawing.Size(354, 20);
			((Control)this.labelName).Location = new System.Drawing.Point(4, 32);
			((Control)this.textNotes).Size = new System.Drawing.Size(354, 56);
			((Control)this.labelExternalID).Location = new System.Drawing.Point(4, 0);
			((Control)this.groupHide).Location = new System.Drawing.Point(5, 314);
			((Control)this.groupHide).Size = new System.Drawing.Size(448, 56);
			((Control)this.checkHide).Location = new System.Drawing.Point(355, 24);
			((Control)this.textHideName).Size = new System.Drawing.Size(274, 20);
			((Control)this.labelNotes).Location = new System.Drawing.Point(4, 64);
			this.panelBase.ColumnName = "PESymptom";
			this.panelBase.ControlContextKey = "PESymptom";
			((Control)this.panelBase).Location = new System.Drawing.Point(3, 2);
			((Control)this.panelBase).Size = new System.Drawing.Size(450, 152);
			((Control)this.buttonClear).Location = new System.Drawing.Point(406, 19);
			((Control)this.findAgeGroup).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)this.findAgeGroup).BackColor = System.Drawing.SystemColors.Control;
			((PrmUserControlBase)this.findAgeGroup).ColumnName = "AgeGroupUid";
			((PrmUserControlBase)this.findAgeGroup).ControlContextKey = "AgeGroupUid";
			this.findAgeGroup.DisplayOrderColumn = null;
			this.findAgeGroup.FindTableName = "ListAgeGroup";
			this.findAgeGroup.LabelPosition = FindControlLabelPosition.LabelTop;
			this.findAgeGroup.LabelText = "Age Group";
			this.findAgeGroup.LeftSideOffset = 140;
			((Control)this.findAgeGroup).Location = new System.Drawing.Point(10, 160);
			((PrmUserControlBase)this.findAgeGroup).Modified = true;
			this.findAgeGroup.Name = "findAgeGroup";
			((Control)this.findAgeGroup).Size = new System.Drawing.Size(435, 24);
			((Control)this.findAgeGroup).TabIndex = 32;
			this.findAgeGroup.ToolTipText = "";
			((Control)this.findGender).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)this.findGender).BackColor = System.Drawing.SystemColors.Control;
			((PrmUserControlBase)this.findGender).ColumnName = "GenderUid";
			((PrmUserControlBase)this.findGender).ControlContextKey = "GenderUid";
			this.findGender.DisplayOrderColumn = null;
			this.findGender.FindTableName = "ListGender";
			this.findGender.LabelPosition = FindControlLabelPosition.LabelTop;
			this.findGender.LabelText = "Gender";
			this.findGender.LeftSideOffset = 140;
			((Control)this.findGender).Location = new System.Drawing.Point(10, 188);
			((PrmUserControlBase)this.findGender).Modified = true;
			this.findGender.Name = "findGender";
			((Control)this.findGender).Size = new System.Drawing.Size(435, 24);
			((Control)this.findGender).TabIndex = 38;
			this.findGender.ToolTipText = "";
			this.checkAllowsBilaterality.ColumnName = "AllowsBilaterality";
			this.checkAllowsBilaterality.ControlContextKey = "AllowsBilaterality";
			this.checkAllowsBilaterality.FlatStyle = FlatStyle.Standard;
			((Control)this.checkAllowsBilaterality).Location = new System.Drawing.Point(11, 286);
			((Control)this.checkAllowsBilaterality).Name = "checkAllowsBilaterality";
			((Control)this.checkAllowsBilaterality).Size = new System.Drawing.Size(123, 20);
			((Control)this.checkAllowsBilaterality).TabIndex = 54;
			((Control)this.checkAllowsBilaterality).Text = "Allows Bilaterality";
			this.checkAllowsBilaterality.ToolTipText = "allows the user to select \"L\", \"R\" or \"Both\"";
			((Control)this.findEMBullet).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)this.findEMBullet).BackColor = System.Drawing.SystemColors.Control;
			((PrmUserControlBase)this.findEMBullet).ColumnName = "RelEMKeyComponentBulletUid";
			((PrmUserControlBase)this.findEMBullet).ControlContextKey = "RelEMKeyComponentBulletUid";
			this.findEMBullet.DisplayOrderColumn = null;
			this.findEMBullet.FindTableName = "EMBullet";
			this.findEMBullet.LabelPosition = FindControlLabelPosition.LabelTop;
			this.findEMBullet.LabelText = "EM Bullet";
			this.findEMBullet.LeftSideOffset = 140;
			((Control)this.findEMBullet).Location = new System.Drawing.Point(10, 215);
			((PrmUserControlBase)this.findEMBullet).Modified = true;
			this.findEMBullet.Name = "findEMBullet";
			this.findEMBullet.NameColumnName = "RelEMKeyComponentBullet.EMBullet.Name";
			((Control)this.findEMBullet).Size = new System.Drawing.Size(435, 24);
			((Control)this.findEMBullet).TabIndex = 56;
			this.findEMBullet.ToolTipText = "";
			((Control)this.findSnomedConceptId).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			((Control)this.findSnomedConceptId).BackColor = System.Drawing.SystemColors.Control;
			((PrmUserControlBase)this.findSnomedConceptId).ColumnName = "DescriptionUid";
			((PrmUserControlBase)this.findSnomedConceptId).ControlContextKey = "DescriptionUid";
			this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
			this.findSnomedConceptId.LabelPosition = FindControlLabelPosition.LabelTop;
			this.findSnomedConceptId.LabelText = "SNOMED concept ID";
			this.findSnomedConceptId.LeftSideOffset = 140;
			((Control)this.findSnomedConceptId).Location = new System.Drawing.Point(10, 244);
			this.findSnomedConceptId.Name = "findSnomedConceptId";
			this.findSnomedConceptId.NameColumnName = "";
			((Control)this.findSnomedConceptId).Size = new System.Drawing.Size(435, 24);
			((Control)this.findSnomedConceptId).TabIndex = 58;
			this.findSnomedConceptId.ToolTipText = "";
			((Control)this).Controls.Add((Control)this.findSnomedConceptId);
			((Control)this).Controls.Add((Control)this.findEMBullet);
			((Control)this).Controls.Add((Control)this.checkAllowsBilaterality);
			((Control)this).Controls.Add((Control)this.findGender);
			((Control)this).Controls.Add((Control)this.findAgeGroup);
			((Control)this).Name = "ControlKdbPESymptom";
			((Control)this).Size = new System.Drawing.Size(458, 389);
			((Control)this).Controls.SetChildIndex((Control)this.groupHide, 0);
			((Control)this).Controls.SetChildIndex((Control)this.panelBase, 0);
			((Control)this).Controls.SetChildIndex((Control)this.findAgeGroup, 0);
			((Control)this).Controls.SetChildIndex((Control)this.findGender, 0);
			((Control)this).Controls.SetChildIndex((Control)this.checkAllowsBilaterality, 0);
			((Control)this).Controls.SetChildIndex((Control)this.findEMBullet, 0);
			((Control)this).Controls.SetChildIndex((Control)this.findSnomedConceptId, 0);
			((System.ComponentModel.ISupportInitialize)this.textName).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textExternalID).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textNotes).EndInit();
			((Control)this.groupHide).ResumeLayout(false);
			((Control)this.groupHide).PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.textHideName).EndInit();
			((Control)this.panelBase).ResumeLayout(false);
			((Control)this.panelBase).PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.findAgeGroup).EndInit();
			((System.ComponentModel.ISupportInitialize)this.findGender).EndInit();
			((System.ComponentModel.ISupportInitialize)this.findEMBullet).EndInit();
			((System.ComponentModel.ISupportInitialize)this.findSnomedConceptId).EndInit();
			((Control)this).ResumeLayout(false);
		}

		public override void LoadData()
		{
			// Reset on every load so an earlier 1995 mode does not carry over.
			is95Rules = false;
			if (!this.DesignMode)
			{
				FormEdit form = ((Control)this).FindForm() as FormEdit;
				if (form != null && ((PrmForm)form).ControlContext.Contains("EMExaminationDescriptionUid"))
				{
					emExaminationDescriptionUid = (Guid)((PrmForm)form).ControlContext["EMExaminationDescriptionUid"];
					if (emExaminationDescriptionUid == SystemGuid.EM1995RulesExamination)
					{
						// Set before base.LoadData so the control binds to and looks up body areas
						// instead of bullets.
						findEMBullet.FindTableName = "EMSystemBodyArea";
						findEMBullet.NameColumnName = "RelEMKeyComponentBullet.EMSystemBodyArea.Name";
						is95Rules = true;
					}
					((Control)findEMBullet).Enabled = emExaminationDescriptionUid != Guid.Empty;
					findEMBullet.ControlContext.Add("EMExaminationDescriptionUid", (object)emExaminationDescriptionUid);
				}
			}
			// Runs after the lookup has been set up, so the base binding sees the final table and
			// name column.
			base.LoadData();
			if (this.DesignMode)
			{
				return;
			}
			// Users without everyone-filter permission cannot change age group or gender on an
			// existing entry.
			if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityId).EveryoneFilters && !base.ParentDOForm.IsNew)
			{
				findAgeGroup.ReadOnly = true;
				findGender.ReadOnly = true;
			}
			// Limits the lookup to the physical-exam key component.
			findEMBullet.ControlContext.Add("EMKeyComponentUid", (object)SystemGuid.EMPhysicalExam);
			RelPETemplateSymptom symptom = this.DataObject.GO as RelPETemplateSymptom;
			if (symptom != null && symptom.RelEMKeyComponentBullet != null)
			{
				// In 1995 mode the control is loaded with the stored bullet's body area uid, so it
				// shows the area. Otherwise that area is passed only as a context filter.
				if (is95Rules)
				{
					findEMBullet.LoadData(symptom.RelEMKeyComponentBullet.EMSystemBodyAreaUid);
				}
				else
				{
					findEMBullet.ControlContext.Add("EMSystemBodyAreaUid", (object)symptom.RelEMKeyComponentBullet.EMSystemBodyAreaUid);
				}
			}
			// When the system or its parent system allows bilaterality, the symptom inherits it
			// and the user cannot turn it off.
			if (symptom != null && symptom.RelPETemplateSystem != null && (((RelPETemplateSystemBase)symptom.RelPETemplateSystem).AllowsBilaterality || ((RelPETemplateParentSystemBase)((RelPETemplateSystemBase)symptom.RelPETemplateSystem).RelPETemplateParentSystem).AllowsBilaterality))
			{
				((Control)checkAllowsBilaterality).Enabled = false;
				checkAllowsBilaterality.SetChecked(true, false);
			}
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// The base save always runs first, and its result is returned unchanged whether or not
			// the bullet remap below happens.
			bool saved = base.SaveData(bBypassRequiredCheck);
			// Runs only after a successful base save; an empty selection leaves the stored bullet
			// link as it was.
			if (saved && is95Rules && findEMBullet.SelectedGuid != Guid.Empty)
			{
				RelPETemplateSymptom symptom = this.DataObject.GO as RelPETemplateSymptom;
				RelEMKeyComponentBulletFactory factory = new RelEMKeyComponentBulletFactory(((GeneralObject)symptom).Context);
				// Under 1995 rules the find control holds a body area, not a bullet, so it is
				// mapped to the physical-exam bullet for this examination and area. With no match
				// the link is cleared rather than kept.
				RelEMKeyComponentBullet bullet = ((ObjectFactoryView<RelEMKeyComponentBullet>)factory).FindFirst("EMKeyComponentUid = {0} AND EMExaminationDescriptionUid = {1} AND EMSystemBodyAreaUid = {2}", new object[] { SystemGuid.EMPhysicalExam, emExaminationDescriptionUid, findEMBullet.SelectedGuid });
				if (bullet != null)
				{
					symptom.RelEMKeyComponentBulletUid = bullet.RelEMKeyComponentBulletUid;
				}
				else
				{
					symptom.RelEMKeyComponentBulletUid = Guid.Empty;
				}
			}
			return saved;
		}
	}
}
