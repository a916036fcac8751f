/*
 * Runs a two-list editor in which a chosen questionnaire filters the group list of sections, and
 * the active section filters the item list of questions. OnLoad first fills the base class's
 * configuration fields, then calls base.OnLoad, then restores selections from the parent form's
 * ControlContext in survey, section, question order. The selected survey's Guid feeds the group
 * qualifier, security, edit and merge contexts, while the active section's Tag, cast to
 * ViewSurveySection, feeds the item side. Item commands are turned off for sections that report
 * ContainsPatientHxQuestion.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindSurveySectionSurveyQuestion.
	/// </summary>
	public class ControlFindSurveySectionSurveyQuestion : cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindSurveyBaseListBox
	{
		/// <summary>
		/// Questionnaire picker whose SelectedGuid scopes the whole control; Guid.Empty means no
		/// survey, which SetSecurity turns into disabling the commands.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSurvey;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSurvey;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ControlFindSurveySectionSurveyQuestion()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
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
            this.findSurvey = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelSurvey = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findSurvey)).BeginInit();
            this.SuspendLayout();
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            this.checkIncludeHidden.Visible = false;
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            // listGroup
            // 
            this.listGroup.Location = new System.Drawing.Point(8, 64);
            this.listGroup.Name = "listGroup";
            this.listGroup.Size = new System.Drawing.Size(240, 304);
            // buttonGroupNew
            // 
            this.buttonGroupNew.Name = "buttonGroupNew";
            // buttonGroupModify
            // 
            this.buttonGroupModify.Name = "buttonGroupModify";
            // buttonGroupMerge
            // 
            this.buttonGroupMerge.Name = "buttonGroupMerge";
            // buttonItemMerge
            // 
            this.buttonItemMerge.Name = "buttonItemMerge";
            // buttonItemModify
            // 
            this.buttonItemModify.Name = "buttonItemModify";
            // buttonItemNew
            // 
            this.buttonItemNew.Name = "buttonItemNew";
            // listItem
            // 
            this.listItem.Location = new System.Drawing.Point(272, 64);
            this.listItem.Name = "listItem";
            this.listItem.Size = new System.Drawing.Size(240, 304);
            // 
            // findSurvey
            // 
            this.findSurvey.AllowModifiedEvent = true;
            this.findSurvey.AlwaysUseDropDown = false;
            this.findSurvey.AutoUseParentDataObject = true;
            this.findSurvey.BackColor = System.Drawing.SystemColors.Control;
            this.findSurvey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findSurvey.ColumnName = null;
            this.findSurvey.ControlContextKey = null;
            this.findSurvey.FindTableName = "ListSurvey";
            this.findSurvey.IgnoreHandles = null;
            this.findSurvey.Label = null;
            this.findSurvey.Location = new System.Drawing.Point(120, 32);
            this.findSurvey.Modified = false;
            this.findSurvey.MultiSelect = false;
            this.findSurvey.Name = "findSurvey";
            this.findSurvey.NameColumnName = null;
            this.findSurvey.ReadOnly = false;
            this.findSurvey.RelationStoredProcedure = null;
            this.findSurvey.RelationTable = null;
            this.findSurvey.Required = false;
            this.findSurvey.SaveWhenModified = false;
            this.findSurvey.Size = new System.Drawing.Size(152, 20);
            this.findSurvey.TabIndex = 26;
            this.findSurvey.ToolTipText = "";
            this.findSurvey.SelectionChanged += new System.EventHandler(this.findSurvey_SelectionChanged);
            // 
            // labelSurvey
            // 
            this.labelSurvey.Location = new System.Drawing.Point(8, 32);
            this.labelSurvey.Name = "labelSurvey";
            this.labelSurvey.Size = new System.Drawing.Size(100, 23);
            this.labelSurvey.TabIndex = 25;
            this.labelSurvey.Text = "Questionnaire";
            this.labelSurvey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindSurveySectionSurveyQuestion
            // 
            this.Controls.Add(this.labelSurvey);
            this.Controls.Add(this.findSurvey);
            this.Name = "ControlFindSurveySectionSurveyQuestion";
            this.Controls.SetChildIndex(this.listGroup, 0);
            this.Controls.SetChildIndex(this.buttonGroupNew, 0);
            this.Controls.SetChildIndex(this.buttonGroupModify, 0);
            this.Controls.SetChildIndex(this.buttonGroupMerge, 0);
            this.Controls.SetChildIndex(this.listItem, 0);
            this.Controls.SetChildIndex(this.buttonItemNew, 0);
            this.Controls.SetChildIndex(this.buttonItemModify, 0);
            this.Controls.SetChildIndex(this.buttonItemMerge, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.findSurvey, 0);
            this.Controls.SetChildIndex(this.labelSurvey, 0);
            ((System.ComponentModel.ISupportInitialize)(this.findSurvey)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		protected override void OnLoad(System.EventArgs e)
		{
			// Maps, table names, form types and procedures are assigned ahead of base.OnLoad so
			// they are already in place when it runs.
			groupEntityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelSurveySurveySection");
			itemEntityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelSurveySectionSurveyQuestion");
			newGroupFindTableName = "ListSurveySection";
			newItemFindTablaName = "ListSurveyQuestion";
			groupEditFormType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlSurveySection);
			itemEditFormType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlSurveyQuestion);
			groupType = typeof(cyviRix.Prm.BusinessObject.ViewSurveySection);
			itemType = typeof(cyviRix.Prm.BusinessObject.ViewSurveyQuestion);
			groupStoredProcedure = "LoadRelSurveySurveySection";
			itemStoredProcedure = "LoadRelSurveySectionSurveyQuestion";
			securityId = "surveyedit";
			itemGroupColumnName = "RelSurveySurveySectionUid";
			itemItemColumnName = "SurveyQuestionUid";
			groupPrequelTableName = "ListSurveySection";
			itemPrequelTableName = "ListSurveyQuestion";
			
			listGroup.Text = "Questionnaire Section";
			listItem.Text = "Questionnaire Question";

			base.OnLoad(e);
			PrmDOForm parent = ParentDOForm;
			if(parent != null)
			{
				if(parent.ControlContext["RelSurveySurveySectionUid"] != null)
				{
					// The selection handler is invoked directly after LoadData so sections are
					// loaded and security applied for the restored survey.
					Guid uid = (Guid)parent.ControlContext.GetValue("RelSurveySurveySectionUid").Value; 
					findSurvey.LoadData(uid);
					findSurvey_SelectionChanged(findSurvey, EventArgs.Empty);
				}
				// Runs after the survey restore because the section list is only filled by
				// LoadGroups in that handler; LoadItems then fills the questions so the question
				// selection below can find its entry.
				if(parent.ControlContext["SurveySectionUid"] != null)
				{
					Guid uid = (Guid)parent.ControlContext.GetValue("SurveySectionUid").Value; 
					listGroup.SetSelected(uid, true);
					LoadItems();
				}

				if(parent.ControlContext["SurveyQuestionUid"] != null)
				{
					listItem.SetSelected((Guid)parent.ControlContext.GetValue("SurveyQuestionUid").Value, true);
				}
			}
		}

		protected override Guid GroupFilterUid
		{
			get
			{
				return findSurvey.SelectedGuid;
			}
		}

		protected override void GroupAppendQualifier(DynamicQualifier qualifier)
		{
			qualifier.AppendCondition("SurveyUid", findSurvey.SelectedGuid);
			base.GroupAppendQualifier (qualifier);
		}

		protected override void SetSecurity (bool disableAll)
		{
			// The caller's argument is discarded: commands are disabled exactly when no survey is
			// selected, whatever the caller passed.
			disableAll = (findSurvey.SelectedGuid == Guid.Empty);
			
			base.SetSecurity(disableAll);
		}

		protected override void ItemAppendQualifier(DynamicQualifier qualifier, PrmSelectListBoxItem item)
		{
			// Tag must hold a ViewSurveySection; any other type throws InvalidCastException.
			ViewSurveySection surveySection = (ViewSurveySection)item.Tag;
			qualifier.AppendCondition("SurveySectionUid", surveySection.SurveySectionUid);
		}

		private void findSurvey_SelectionChanged(object sender, System.EventArgs e)
		{
			// The false passed to SetSecurity has no effect, since the override recomputes it from
			// findSurvey.
			LoadGroups(false);
			SetSecurity(false);
		}

		protected override void OnChangeHideValue()
		{
			base.OnChangeHideValue ();
		}

		protected override void OnChangeSelectedGroup()
		{
			// Base handling and SetSecurity run first, so the patient-history check below can
			// switch item buttons off afterwards without them being re-enabled here.
			base.OnChangeSelectedGroup();
			SetSecurity(false);
			labelPatientHxQuestionWarning.Visible = false;
			if(listGroup.Items.Count > 0 && listGroup.ActiveItem != null)
			{
				// If this section of the survey contains a patient history question, prevent modifications
				IEntityObject selectedGroup = listGroup.ActiveItem.Tag as IEntityObject;
				if(selectedGroup != null)
				{
					object objContainsPatientHxQuestion = ((IGeneralObject)selectedGroup).GetProperty("ContainsPatientHxQuestion");
					// A missing property value counts as false; otherwise Convert.ToBoolean
					// decides, so true or a nonzero number blocks item edits.
					if(objContainsPatientHxQuestion != null && Convert.ToBoolean(objContainsPatientHxQuestion))
					{
						labelPatientHxQuestionWarning.Visible = true;
						buttonItemNew.Enabled = false;
						buttonItemModify.Enabled = false;
						buttonItemMerge.Enabled = false;
						commandSaveAsItem.Enabled = false;
					}
				}
			}
		}


		/// <summary>
		/// The "GroupUid" key carries the survey Uid when editing a section and the section Uid
		/// when editing a question.
		/// </summary>
		protected override void OnEditDialog(cyviRix.Prm.Client.UI.BaseControls.FormEdit fe, bool group)
		{
			if(group)
			{
				fe.ControlContext.Add("GroupUid", findSurvey.SelectedGuid, true, false);
			}
			else
			{
				// Relies on a section being active; a null ActiveItem would throw here.
				PrmSelectListBoxItem selectedItem = this.listGroup.ActiveItem;
				ViewSurveySection surveySection = (ViewSurveySection)selectedItem.Tag;
				fe.ControlContext.Add("GroupUid", surveySection.SurveySectionUid, true, false);
			}
		}

		protected override void OnModifiedItem(bool group, Guid uid)
		{
			base.OnModifiedItem (group, uid);
			// After a section changes, the item object context is dropped so question data is
			// reloaded against the new section state.
			if(group)
				DisposeItemObjectContext(Guid.Empty);
		}

		protected override void GroupMergeContext(FormMerge merge)
		{
			merge.ControlContext.Add("SurveyUid", findSurvey.SelectedGuid, true, false);
			base.GroupMergeContext (merge);
		}

		protected override void ItemMergeContext(FormMerge merge, PrmSelectListBoxItem currentGroup)
		{
			ViewSurveySection section = (ViewSurveySection)currentGroup.Tag;
			merge.ControlContext.Add("SurveySectionUid", section.SurveySectionUid, true, false);
		}
		
		/// <summary>
		/// Returns false when the Uid is already linked. An empty itemUid means a section is being
		/// checked: each listed relation's SurveySectionUid is compared with groupUid, so adding
		/// section S already in the list gives false. The entityMap and column arguments are not
		/// used.
		/// </summary>
		protected override bool CheckUnique(EntityMap entityMap, string groupColumn, Guid groupUid, string itemColumn, Guid itemUid)
		{
			if(itemUid == Guid.Empty)
			{
				RelSurveySurveySectionFactory relm = new RelSurveySurveySectionFactory(objectContext);
				foreach(PrmSelectListBoxItem item in listGroup.Items)
				{
					RelSurveySurveySection relation = relm.FindObject(item.Uid);
					if(relation.SurveySectionUid == groupUid)
						return false;
				}
				return true;
			}
            
			// Question case: each relation in the item list is compared by SurveyQuestionUid with
			// itemUid; groupUid plays no part here.
			RelSurveySectionSurveyQuestionFactory rels = new RelSurveySectionSurveyQuestionFactory(objectContext);
			foreach(PrmSelectListBoxItem item in listItem.Items)
			{
				RelSurveySectionSurveyQuestion relation = rels.FindObject(item.Uid);
				if(relation.SurveyQuestionUid == itemUid)
					return false;
			}
			return true;
		}
	}
}
