/*
 * Edits a job record on the generic list form, adding two assembly-qualified-name fields and a
 * notify-users group. LoadData lets the base fill the controls, syncs the notify checkboxes to the
 * current selection and records the loaded Inactive state. SaveData first rejects any inactive
 * recipient, then calls the base save. After a successful save, a changed Inactive state flags
 * each of the job's schedules for restart. InitUserDefined locks both name fields unless the job
 * is user defined.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using FarPoint.Win.Spread;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.JobEngine
{
	/// <summary>
	/// Summary description for ControlJob.
	/// </summary>
	public class ControlJob : ControlGenericList
	{
		/// <summary>
		/// Bound to AssemblyQualifiedName and marked Required; textUIAQN binds
		/// UIAssemblyQualifiedName without that flag.
		/// </summary>
		private PrmTextBox prmAQNTextBox;
		private PrmLabel prmAQNLabel;
        private PrmLabel labelUIAQN;
        private PrmTextBox textUIAQN;
        private PrmGroupBox groupBoxNotifyUsers;
        /// <summary>
        /// Multi-select lookup over ViewFindUserAndUserGroup, stored through the JobNotificationJob
        /// relation; its SelectedGuids feed the inactive check in SaveData.
        /// </summary>
        private FindTextControl findUserGroupMembers;
        private PrmCheckBox checkBoxOnFailure;
        private PrmCheckBox checkBoxOnSuccess;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Inactive state as loaded. SaveData compares against it to decide whether the job's
		/// schedules must restart.
		/// </summary>
		private bool saveInactiveChecked;

		public ControlJob() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null) components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.prmAQNTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmAQNLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textUIAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelUIAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupBoxNotifyUsers = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkBoxOnFailure = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxOnSuccess = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findUserGroupMembers = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmAQNTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUIAQN)).BeginInit();
            this.groupBoxNotifyUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findUserGroupMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(66, 32);
            this._textBoxName.Size = new System.Drawing.Size(306, 20);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(66, 4);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(3, 287);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(66, 62);
            this._textBoxNotes.Size = new System.Drawing.Size(306, 84);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(113, 287);
            // 
            // prmAQNTextBox
            // 
            this.prmAQNTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmAQNTextBox.ColumnName = "AssemblyQualifiedName";
            this.prmAQNTextBox.ControlContextKey = "AssemblyQualifiedName";
            this.prmAQNTextBox.Label = this.prmAQNLabel;
            this.prmAQNTextBox.Location = new System.Drawing.Point(66, 152);
            this.prmAQNTextBox.Mask = null;
            this.prmAQNTextBox.Name = "prmAQNTextBox";
            this.prmAQNTextBox.OnEnterValue = null;
            this.prmAQNTextBox.Required = true;
            this.prmAQNTextBox.Size = new System.Drawing.Size(306, 20);
            this.prmAQNTextBox.TabIndex = 21;
            // 
            // prmAQNLabel
            // 
            this.prmAQNLabel.AutoSize = true;
            this.prmAQNLabel.Location = new System.Drawing.Point(4, 152);
            this.prmAQNLabel.Name = "prmAQNLabel";
            this.prmAQNLabel.Size = new System.Drawing.Size(38, 17);
            this.prmAQNLabel.TabIndex = 20;
            this.prmAQNLabel.Text = "AQN";
            this.prmAQNLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textUIAQN
            // 
            this.textUIAQN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textUIAQN.ColumnName = "UIAssemblyQualifiedName";
            this.textUIAQN.ControlContextKey = "UIAssemblyQualifiedName";
            this.textUIAQN.Label = this.labelUIAQN;
            this.textUIAQN.Location = new System.Drawing.Point(66, 184);
            this.textUIAQN.Mask = null;
            this.textUIAQN.Name = "textUIAQN";
            this.textUIAQN.OnEnterValue = null;
            this.textUIAQN.Size = new System.Drawing.Size(306, 20);
            this.textUIAQN.TabIndex = 26;
            // 
            // labelUIAQN
            // 
            this.labelUIAQN.AutoSize = true;
            this.labelUIAQN.Location = new System.Drawing.Point(4, 184);
            this.labelUIAQN.Name = "labelUIAQN";
            this.labelUIAQN.Size = new System.Drawing.Size(55, 17);
            this.labelUIAQN.TabIndex = 25;
            this.labelUIAQN.Text = "UI AQN";
            this.labelUIAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxNotifyUsers
            // 
            this.groupBoxNotifyUsers.Controls.Add(this.checkBoxOnFailure);
            this.groupBoxNotifyUsers.Controls.Add(this.checkBoxOnSuccess);
            this.groupBoxNotifyUsers.Controls.Add(this.findUserGroupMembers);
            this.groupBoxNotifyUsers.Location = new System.Drawing.Point(7, 211);
            this.groupBoxNotifyUsers.Name = "groupBoxNotifyUsers";
            this.groupBoxNotifyUsers.Size = new System.Drawing.Size(363, 71);
            this.groupBoxNotifyUsers.TabIndex = 27;
            this.groupBoxNotifyUsers.TabStop = false;
            this.groupBoxNotifyUsers.Text = " Notify users ";
            // 
            // checkBoxOnFailure
            // 
            this.checkBoxOnFailure.AutoSize = true;
            this.checkBoxOnFailure.ColumnName = "NotifyOnFailure";
            this.checkBoxOnFailure.ControlContextKey = "NotifyOnFailure";
            this.checkBoxOnFailure.Location = new System.Drawing.Point(174, 47);
            this.checkBoxOnFailure.Name = "checkBoxOnFailure";
            this.checkBoxOnFailure.Size = new System.Drawing.Size(95, 22);
            this.checkBoxOnFailure.TabIndex = 16;
            this.checkBoxOnFailure.Text = "On failure";
            this.checkBoxOnFailure.UseVisualStyleBackColor = true;
            // 
            // checkBoxOnSuccess
            // 
            this.checkBoxOnSuccess.AutoSize = true;
            this.checkBoxOnSuccess.ColumnName = "NotifyOnSuccess";
            this.checkBoxOnSuccess.ControlContextKey = "NotifyOnSuccess";
            this.checkBoxOnSuccess.Location = new System.Drawing.Point(26, 47);
            this.checkBoxOnSuccess.Name = "checkBoxOnSuccess";
            this.checkBoxOnSuccess.Size = new System.Drawing.Size(107, 22);
            this.checkBoxOnSuccess.TabIndex = 15;
            this.checkBoxOnSuccess.Text = "On success";
            this.checkBoxOnSuccess.UseVisualStyleBackColor = true;
            // 
            // findUserGroupMembers
            // 
            this.findUserGroupMembers.BackColor = System.Drawing.SystemColors.Control;
            this.findUserGroupMembers.ColumnName = "JobNotificationUid;MemberUserUid;MemberUserGroupUid";
            this.findUserGroupMembers.ControlContextKey = "JobNotificationUid;MemberUserUid;MemberUserGroupUid";
            this.findUserGroupMembers.FindTableName = "ViewFindUserAndUserGroup";
            this.findUserGroupMembers.Location = new System.Drawing.Point(10, 21);
            this.findUserGroupMembers.MultiSelect = true;
            this.findUserGroupMembers.Name = "findUserGroupMembers";
            this.findUserGroupMembers.RelationTable = "JobNotificationJob";
            this.findUserGroupMembers.Size = new System.Drawing.Size(343, 20);
            this.findUserGroupMembers.TabIndex = 14;
            this.findUserGroupMembers.ToolTipText = "";
            this.findUserGroupMembers.SelectionChanged += new System.EventHandler(this.findUserGroupMembers_SelectionChanged);
            // 
            // ControlJob
            // 
            this.Controls.Add(this.groupBoxNotifyUsers);
            this.Controls.Add(this.textUIAQN);
            this.Controls.Add(this.labelUIAQN);
            this.Controls.Add(this.prmAQNTextBox);
            this.Controls.Add(this.prmAQNLabel);
            this.Name = "ControlJob";
            this.Size = new System.Drawing.Size(377, 310);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.prmAQNLabel, 0);
            this.Controls.SetChildIndex(this.prmAQNTextBox, 0);
            this.Controls.SetChildIndex(this.labelUIAQN, 0);
            this.Controls.SetChildIndex(this.textUIAQN, 0);
            this.Controls.SetChildIndex(this.groupBoxNotifyUsers, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmAQNTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUIAQN)).EndInit();
            this.groupBoxNotifyUsers.ResumeLayout(false);
            this.groupBoxNotifyUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findUserGroupMembers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Each selection change re-runs SetupNotifyCheckBoxs, so the checkboxes follow the
		/// selection between loads.
		/// </summary>
		private void findUserGroupMembers_SelectionChanged(object sender, System.EventArgs e)
		{
			SetupNotifyCheckBoxs();
		}

		/// <summary>
		/// The success and failure options are enabled only while at least one user or group is
		/// selected.
		/// </summary>
		private void SetupNotifyCheckBoxs()
		{
			// Only Enabled changes; clearing the last member disables both boxes but keeps
			// whatever Checked values they had.
			if(findUserGroupMembers.SelectedItems.Count == 0)
			{
				checkBoxOnFailure.Enabled = false;
				checkBoxOnSuccess.Enabled = false;
			}
			else
			{
				checkBoxOnFailure.Enabled = true;
				checkBoxOnSuccess.Enabled = true;
			}
		}

		public override void LoadData()
		{
			base.LoadData();
			SetupNotifyCheckBoxs();
			// Taken after base.LoadData so it holds the loaded value rather than the designer
			// default.
			saveInactiveChecked = _checkBoxInactive.Checked;
		}
		#region GenericList Members (to handle build in fields)
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			ViewFindUserAndUserGroupFactory user = new ViewFindUserAndUserGroupFactory(EO.Context);
			// Checked before base.SaveData, so one inactive recipient aborts the whole save with
			// nothing written. A guid with no matching row is let through.
			foreach(Guid guid in findUserGroupMembers.SelectedGuids)
			{
				ViewFindUserAndUserGroup userObject = user.FindObject(guid);

				if (userObject != null && userObject.Inactive)
				{
					// A ForeignKeyIndex of 1 labels the entry as a user; any other value labels it
					// a user group.
					MessageBox.Show("Inactive users/user groups can not be selected to receive notify messages.  \n" +
						(userObject.ForeignKeyIndex == 1 ? "User: " : "User Group: ") + userObject.InternalName, "Inactive User/User Group Error", MessageBoxButtons.OK);
					return false;
				}
			}
			
			bool retVal = base.SaveData(bBypassRequiredCheck);
			// Every schedule is flagged to restart only when the save succeeded and the Inactive
			// state differs from the loaded one.
			if (retVal && _checkBoxInactive.Checked != saveInactiveChecked)
			{

				// The cast requires the bound object to be a ListJob, otherwise it throws
				// InvalidCastException.
				ListJob job = (ListJob)DataObject.GO;


				foreach (JobSchedule schedule in job.JobScheduleJob)
				{
					// For example, loaded unchecked, saved checked: every schedule gets JobRestart
					// true; saving with the box unchanged leaves them as they were.
					schedule.JobRestart = true;
				}

			}

			return retVal;

		}

		#endregion
        protected override void InitUserDefined()
        {
            base.InitUserDefined();
            // The AQN fields stay locked unless the job is user defined.
            if (!checkUserDefined.Checked)
            {
                // A user-defined job keeps whatever enabled state the base and designer gave these
                // fields.
                prmAQNTextBox.Enabled = false;
                textUIAQN.Enabled = false;
            }
        }
    }
}
