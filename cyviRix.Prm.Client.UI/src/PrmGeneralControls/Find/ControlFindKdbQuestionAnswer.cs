/*
 * Two-pane editor for knowledge-base questions and their answers within a chosen history group.
 * OnLoad sets the base list-box control's entity maps, edit forms, stored procedures and column
 * names. It then restores the history group, question and answer selection from the parent form's
 * control context. Choosing a history group reloads the questions and reads a UseDiseases flag.
 * Choosing a question shows its answer group and lists the answers filtered by that group. Edit,
 * find and merge dialogs receive the history group uid for questions and the active question's
 * answer group uid for answers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using StructureMap;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	[System.ComponentModel.DesignTimeVisible(false)]
	public class ControlFindKdbQuestionAnswer : ControlFindKdbBaseListBox
	{
		protected FindTextControl findHistoryGroup;
		private PrmLabel labelHistoryGroup;
		private PrmLabel labelAnswerGroup;
		PrmTextBox textAnswerGroup;
		private System.ComponentModel.IContainer components;
		PrmPanel panelHeaderCriteria;
		/// <summary>
		/// Taken from the selected history group's UseDiseases value. While it is true, every
		/// question change hides the question New, Modify and Merge buttons.
		/// </summary>
		bool isDisease;

		public ControlFindKdbQuestionAnswer()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.findHistoryGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelHistoryGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.panelHeaderCriteria = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			this.groupKDBView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findHistoryGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textAnswerGroup)).BeginInit();
			this.panelHeaderCriteria.SuspendLayout();
			this.SuspendLayout();
			// 
			// listGroup
			// 
			this.listGroup.Location = new System.Drawing.Point(0, 57);
			this.listGroup.Size = new System.Drawing.Size(240, 318);
			// 
			// listItem
			// 
			this.listItem.Location = new System.Drawing.Point(240, 57);
			this.listItem.Size = new System.Drawing.Size(264, 318);
			// 
			// findHistoryGroup
			// 
			this.findHistoryGroup.BackColor = System.Drawing.SystemColors.Control;
			this.findHistoryGroup.FindTableName = "ListHistoryGroup";
			this.findHistoryGroup.Location = new System.Drawing.Point(102, 3);
			this.findHistoryGroup.Name = "findHistoryGroup";
			this.findHistoryGroup.Size = new System.Drawing.Size(138, 20);
			this.findHistoryGroup.TabIndex = 26;
			this.findHistoryGroup.ToolTipText = "";
			this.findHistoryGroup.UseSelectedItemWithDictionary = true;
			this.findHistoryGroup.SelectionChanged += new System.EventHandler(this.findHistoryGroup_SelectionChanged);
			// 
			// labelHistoryGroup
			// 
			this.labelHistoryGroup.Location = new System.Drawing.Point(0, 3);
			this.labelHistoryGroup.Name = "labelHistoryGroup";
			this.labelHistoryGroup.Size = new System.Drawing.Size(96, 23);
			this.labelHistoryGroup.TabIndex = 25;
			this.labelHistoryGroup.Text = "History Group";
			this.labelHistoryGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelAnswerGroup
			// 
			this.labelAnswerGroup.Location = new System.Drawing.Point(256, 3);
			this.labelAnswerGroup.Name = "labelAnswerGroup";
			this.labelAnswerGroup.Size = new System.Drawing.Size(99, 23);
			this.labelAnswerGroup.TabIndex = 27;
			this.labelAnswerGroup.Text = "Answer Group";
			this.labelAnswerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textAnswerGroup
			// 
			this.textAnswerGroup.ColumnName = null;
			this.textAnswerGroup.ControlContextKey = null;
			this.textAnswerGroup.Label = this.labelAnswerGroup;
			this.textAnswerGroup.Location = new System.Drawing.Point(361, 6);
			this.textAnswerGroup.Mask = null;
			this.textAnswerGroup.Name = "textAnswerGroup";
			this.textAnswerGroup.OnEnterValue = null;
			this.textAnswerGroup.ReadOnly = true;
			this.textAnswerGroup.Size = new System.Drawing.Size(140, 20);
			this.textAnswerGroup.TabIndex = 29;
			this.textAnswerGroup.TabStop = false;
			// 
			// panelHeaderCriteria
			// 
			this.panelHeaderCriteria.Controls.Add(this.textAnswerGroup);
			this.panelHeaderCriteria.Controls.Add(this.labelAnswerGroup);
			this.panelHeaderCriteria.Controls.Add(this.labelHistoryGroup);
			this.panelHeaderCriteria.Controls.Add(this.findHistoryGroup);
			this.panelHeaderCriteria.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeaderCriteria.Location = new System.Drawing.Point(0, 28);
			this.panelHeaderCriteria.Name = "panelHeaderCriteria";
			this.panelHeaderCriteria.Size = new System.Drawing.Size(504, 29);
			this.panelHeaderCriteria.TabIndex = 30;
			// 
			// ControlFindKdbQuestionAnswer
			// 
			this.Controls.Add(this.panelHeaderCriteria);
			this.Name = "ControlFindKdbQuestionAnswer";
			this.Controls.SetChildIndex(this.panelHeaderCriteria, 0);
			this.Controls.SetChildIndex(this.panelList, 0);
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			this.groupKDBView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findHistoryGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textAnswerGroup)).EndInit();
			this.panelHeaderCriteria.ResumeLayout(false);
			this.panelHeaderCriteria.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		protected override void OnLoad(System.EventArgs e)
		{
			this.groupEntityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap("ListQuestion");
			
			this.itemEntityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap("RelAnswerGroupAnswer");

			// Questions get no find table for adding, while answers are added by picking from
			// ListAnswer.
			this.newGroupFindTableName = null;
			this.newItemFindTablaName = "ListAnswer";

            groupEditFormType = typeof(ControlKdbQuestion);
            itemEditFormType = typeof(ControlKdbAnswer);

			groupType = typeof(ListQuestion);
			itemType = typeof(RelAnswerGroupAnswer);

			groupStoredProcedure = "LoadQuestion_Edit";
			itemStoredProcedure = "LoadAnswer_Edit";

			securityId = "patienthistory";

			this.itemGroupColumnName = "AnswerGroupUid";
			this.itemItemColumnName = "AnswerUid";
			this.groupPrequelTableName = "ListQuestion";
			this.itemPrequelTableName = "ListAnswer";

			((PrmSelectListBox)listGroup).Text = "Question";
			((PrmSelectListBox)listItem).Text = "Answer";

			// Every map, type, procedure and column name above is assigned before the base load
			// runs.
			base.OnLoad(e);

			PrmDOForm activeForm = ParentDOForm;

			if (activeForm != null)
			{
				//if the active screen is a screen for the same type as this control
				//then use the value of screen.

				//question history group
				if (activeForm.ControlContext["HistoryGroupUid"] != null)
				{
					Guid uDefUid = (Guid)((ControlContextValue)activeForm.ControlContext["HistoryGroupUid"]).Value;
					findHistoryGroup.LoadData(uDefUid);
					//this is necessary because FindText doesn't call SelectionChange when setting value in control context
					findHistoryGroup_SelectionChanged(findHistoryGroup, EventArgs.Empty);
				}
				//"QuestionUid"
				if (activeForm.ControlContext["QuestionUid"] != null)
				{
					// This runs after the history group step, whose handler has reloaded the
					// questions that SetActiveItem searches. LoadItems then fills the answer list
					// that the next step selects from.
					Guid uDefUid = (Guid)((ControlContextValue)activeForm.ControlContext["QuestionUid"]).Value;
					((PrmSelectListBox)listGroup).SetActiveItem(uDefUid);
					LoadItems();
				}
				// "RelAnswerGroupAnswerUid"
				if (activeForm.ControlContext["RelAnswerGroupAnswerUid"] != null)
				{
					((PrmSelectListBox)listItem).SetActiveItem((Guid)((ControlContextValue)activeForm.ControlContext["RelAnswerGroupAnswerUid"]).Value);
				}


			}
		}

		protected override Guid GroupFilterUid
		{
			get
			{
				// SetSecurity treats Guid.Empty from this lookup as no history group chosen.
				return this.findHistoryGroup.SelectedGuid;
			}
		}

		protected override void GroupAppendQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier)
		{
			qualifier.AppendCondition("HistoryGroupUid", this.findHistoryGroup.SelectedGuid);
			base.GroupAppendQualifier(qualifier);
		}

		protected override void SetSecurity(bool disableAll)
		{
			// The incoming flag is replaced: all controls are disabled exactly when no history
			// group is chosen. Answer New is also disabled when the answer group text is empty or
			// reads "(none)".
			disableAll = findHistoryGroup.SelectedGuid == Guid.Empty;
			base.SetSecurity(disableAll);
			if (Uty.IsStringEmpty(textAnswerGroup.Text) || textAnswerGroup.Text == "(none)")
				buttonItemNew.Enabled = false;
		}

		protected override void ItemAppendQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier, PrmSelectListBoxItem item)
		{
			// Answers are filtered by the active question's answer group rather than by the
			// question itself. For example, a question with AnswerGroupUid G lists the
			// RelAnswerGroupAnswer rows that have AnswerGroupUid G.
			ListQuestion group = (ListQuestion)item.Tag;
			qualifier.AppendCondition("AnswerGroupUid", group.AnswerGroupUid);
		}

		void findHistoryGroup_SelectionChanged(object sender, EventArgs e)
		{
			// Only the first selected history group sets isDisease. With no selection the previous
			// value is kept, but questions are still reloaded and security is reapplied.
			if (findHistoryGroup.SelectedItems.Count > 0)
			{
				SelectedItemWithDictionary item = (SelectedItemWithDictionary)findHistoryGroup.SelectedItems.Item(0);
				this.isDisease = (bool)item.EntityObjectDictionary["UseDiseases"];
			}
			LoadGroups(false);
			SetSecurity(false);
		}

		protected override void OnChangeHideValue()
		{
			// Clinic center and provider choices are copied into the history group lookup's
			// context before the base handles the hide change.
			findHistoryGroup.ControlContext.Add("ClinicCenterUid", findClinicCenter.SelectedGuid, true, false);
			findHistoryGroup.ControlContext.Add("ProviderUid", findProvider.SelectedGuid, true, false);
			base.OnChangeHideValue();
		}

		protected override void OnChangeSelectedGroup()
		{
			base.OnChangeSelectedGroup();

			ListQuestion group = null;
			PrmSelectListBoxItem item = ((PrmSelectListBox)listGroup).ActiveItem;
			if (item != null)
			{
				group = (ListQuestion)item.Tag;
				// A question without an answer group shows "(none)", and SetSecurity then disables
				// answer New.
				textAnswerGroup.Text = group.AnswerGroupUid == Guid.Empty ? "(none)" : group.AnswerGroup.Name;
			}
			else
			{
				textAnswerGroup.Text = "";
			}
			SetSecurity(false);

			if (this.isDisease)
			{
				this.buttonGroupMerge.Visible = false;
				this.buttonGroupModify.Visible = false;
				this.buttonGroupNew.Visible = false;
			}

			//if item doesn't have an associated answer group
			//hide controls
			if (group != null && group.AnswerGroupUid == Guid.Empty)
			{
				this.buttonItemNew.Visible = false;
				this.buttonItemModify.Visible = false;
				this.buttonItemMerge.Visible = false;
			}
		}

		protected override void OnEditDialog(cyviRix.Prm.Client.UI.BaseControls.FormEdit fe, bool group)
		{
			// Question edits get the history group uid as GroupUid, and answer edits get the
			// active question's answer group uid.
			if (group)
			{
				fe.ControlContext.Add("GroupUid", this.findHistoryGroup.SelectedGuid, true, false);
			}
			else
			{
				// A question must be active here, because ActiveItem is used without a null check;
				// the same holds in OnFindDialog.
				PrmSelectListBoxItem item = ((PrmSelectListBox)listGroup).ActiveItem;
				ListQuestion question = (ListQuestion)item.Tag;
				fe.ControlContext.Add("GroupUid", question.AnswerGroupUid, true, false);
			}
		}

		protected override void OnFindDialog(FormFind fd, bool group)
		{
			PrmSelectListBoxItem item = ((PrmSelectListBox)listGroup).ActiveItem;
			ListQuestion question = (ListQuestion)item.Tag;
			fd.ControlContext.Add("AnswerGroupUid", question.AnswerGroupUid, true, false);
			base.OnFindDialog(fd, group);
		}

		protected override void OnModifiedItem(bool group, System.Guid uid)
		{
			base.OnModifiedItem(group, uid);

			// Only question changes dispose the item object context, and they pass Guid.Empty.
			if (group)
			{
				DisposeItemObjectContext(Guid.Empty);
			}
		}

		protected override void GroupMergeContext(FormMerge merge)
		{
			merge.ControlContext.Add("HistoryGroupUid", this.findHistoryGroup.SelectedGuid, true, false);
			base.GroupMergeContext(merge);
		}

		protected override void ItemMergeContext(FormMerge merge, PrmSelectListBoxItem currentGroup)
		{
			// Unlike GroupMergeContext, this does not call the base. The merge context carries
			// only the answer group uid and a Merge flag.
			ListQuestion question = (ListQuestion)currentGroup.Tag;
			merge.ControlContext.Add("AnswerGroupUid", question.AnswerGroupUid, true, false);
			merge.ControlContext.Add("Merge", true);
		}
	}
}
