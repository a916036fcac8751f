/*
 * Provides a WinForms editor for one audit event configuration, built on ControlGenericList's
 * shared name, ID and notes fields plus two check boxes and a multi-select user and group finder.
 * The designer-built layout disables the name and notes boxes and hides the inactive check box.
 * LoadData keeps the data object as a ListAuditEventConfiguration before the base class loads it.
 * SaveData lets the base class save first. Only on success does it reset audit message routing in
 * this process and then start the same reset on the server.
 */
using cyviRix.Framework;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits one audit event configuration: whether it is audited, whether an alert is sent, and
    /// which users or groups receive it.
    /// </summary>
    public class ControlAuditEventConfiguration : ControlGenericList
    {
		private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxAuditEvent;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelAuditEvent;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSendAlertMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxSendAlertMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMessageRouting;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findAlertMessageRouting;

        /// <summary>
        /// Assigned in LoadData from DataObject.GO before the base class loads the controls.
        /// </summary>
        private ListAuditEventConfiguration mobjListAuditEventConfiguration;

        public ControlAuditEventConfiguration()
        {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The container is disposed only when disposing is true, that is, from an explicit Dispose
		/// call and not from finalization.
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

		/// <summary>
		/// Each SetChildIndex call to index 0 moves that control to the front of the z-order, so
		/// the last one called, findAlertMessageRouting, ends up on top.
		/// </summary>
		private void InitializeComponent()
		{
            this.prmCheckBoxAuditEvent = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelAuditEvent = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSendAlertMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxSendAlertMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelMessageRouting = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findAlertMessageRouting = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAlertMessageRouting)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Enabled = false;
            this._textBoxName.Location = new System.Drawing.Point(112, 32);
            this._textBoxName.Size = new System.Drawing.Size(288, 20);
            // 
            // _labelName
            // 
            this._labelName.Size = new System.Drawing.Size(76, 20);
            // 
            // _textExternalID
            // 
            this._textExternalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textExternalID.Location = new System.Drawing.Point(112, 8);
            this._textExternalID.Size = new System.Drawing.Size(288, 20);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(4, 8);
            this._labelID.Size = new System.Drawing.Size(84, 20);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.Location = new System.Drawing.Point(222, 269);
            this._checkBoxInactive.Visible = false;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Enabled = false;
            this._textBoxNotes.Location = new System.Drawing.Point(112, 181);
            this._textBoxNotes.Size = new System.Drawing.Size(288, 84);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 190);
            this._labelNotes.Size = new System.Drawing.Size(76, 20);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 268);
            // 
            // prmCheckBoxAuditEvent
            // 
            this.prmCheckBoxAuditEvent.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prmCheckBoxAuditEvent.ColumnName = "AuditEvent";
            this.prmCheckBoxAuditEvent.ControlContextKey = "AuditEvent";
            this.prmCheckBoxAuditEvent.Location = new System.Drawing.Point(112, 79);
            this.prmCheckBoxAuditEvent.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.prmCheckBoxAuditEvent.Name = "prmCheckBoxAuditEvent";
            this.prmCheckBoxAuditEvent.Size = new System.Drawing.Size(15, 20);
            this.prmCheckBoxAuditEvent.TabIndex = 14;
            this.prmCheckBoxAuditEvent.UseVisualStyleBackColor = true;
            // 
            // prmLabelAuditEvent
            // 
            this.prmLabelAuditEvent.Location = new System.Drawing.Point(4, 79);
            this.prmLabelAuditEvent.Name = "prmLabelAuditEvent";
            this.prmLabelAuditEvent.Size = new System.Drawing.Size(102, 20);
            this.prmLabelAuditEvent.TabIndex = 17;
            this.prmLabelAuditEvent.Text = "Audit This Event";
            this.prmLabelAuditEvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSendAlertMessage
            // 
            this.prmLabelSendAlertMessage.AutoSize = true;
            this.prmLabelSendAlertMessage.Location = new System.Drawing.Point(4, 116);
            this.prmLabelSendAlertMessage.Name = "prmLabelSendAlertMessage";
            this.prmLabelSendAlertMessage.Size = new System.Drawing.Size(102, 13);
            this.prmLabelSendAlertMessage.TabIndex = 18;
            this.prmLabelSendAlertMessage.Text = "Send Alert Message";
            this.prmLabelSendAlertMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxSendAlertMessage
            // 
            this.prmCheckBoxSendAlertMessage.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prmCheckBoxSendAlertMessage.ColumnName = "SendAlertMessage";
            this.prmCheckBoxSendAlertMessage.ControlContextKey = "SendAlertMessage";
            this.prmCheckBoxSendAlertMessage.Location = new System.Drawing.Point(112, 114);
            this.prmCheckBoxSendAlertMessage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.prmCheckBoxSendAlertMessage.Name = "prmCheckBoxSendAlertMessage";
            this.prmCheckBoxSendAlertMessage.Size = new System.Drawing.Size(15, 20);
            this.prmCheckBoxSendAlertMessage.TabIndex = 19;
            this.prmCheckBoxSendAlertMessage.UseVisualStyleBackColor = true;
            // 
            // prmLabelMessageRouting
            // 
            this.prmLabelMessageRouting.AutoSize = true;
            this.prmLabelMessageRouting.Location = new System.Drawing.Point(4, 149);
            this.prmLabelMessageRouting.Name = "prmLabelMessageRouting";
            this.prmLabelMessageRouting.Size = new System.Drawing.Size(90, 13);
            this.prmLabelMessageRouting.TabIndex = 20;
            this.prmLabelMessageRouting.Text = "Message Routing";
            this.prmLabelMessageRouting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findAlertMessageRouting
            // 
            this.findAlertMessageRouting.BackColor = System.Drawing.SystemColors.Control;
            this.findAlertMessageRouting.ColumnName = "AuditEventMessageRoutingGroupUid;UserUid;UserGroupUid";
            this.findAlertMessageRouting.ControlContextKey = "AuditEventMessageRoutingGroupUid;UserUid;UserGroupUid";
            this.findAlertMessageRouting.FindTableName = "ViewFindUserAndUserGroup";
            this.findAlertMessageRouting.Location = new System.Drawing.Point(112, 147);
            this.findAlertMessageRouting.MultiSelect = true;
            this.findAlertMessageRouting.Name = "findAlertMessageRouting";
            this.findAlertMessageRouting.RelationTable = "AuditEventMessageRoutingGroupAuditEventConfiguration";
            this.findAlertMessageRouting.Size = new System.Drawing.Size(288, 20);
            this.findAlertMessageRouting.TabIndex = 21;
            this.findAlertMessageRouting.ToolTipText = "";
            // 
            // ControlAuditEventConfiguration
            // 
            this.Controls.Add(this.findAlertMessageRouting);
            this.Controls.Add(this.prmLabelMessageRouting);
            this.Controls.Add(this.prmCheckBoxSendAlertMessage);
            this.Controls.Add(this.prmLabelSendAlertMessage);
            this.Controls.Add(this.prmLabelAuditEvent);
            this.Controls.Add(this.prmCheckBoxAuditEvent);
            this.Name = "ControlAuditEventConfiguration";
            this.Size = new System.Drawing.Size(408, 297);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxAuditEvent, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.prmLabelAuditEvent, 0);
            this.Controls.SetChildIndex(this.prmLabelSendAlertMessage, 0);
            this.Controls.SetChildIndex(this.prmCheckBoxSendAlertMessage, 0);
            this.Controls.SetChildIndex(this.prmLabelMessageRouting, 0);
            this.Controls.SetChildIndex(this.findAlertMessageRouting, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAlertMessageRouting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        public override void LoadData()
        {
            // Null when the data object is not a ListAuditEventConfiguration.
            mobjListAuditEventConfiguration = this.DataObject.GO as ListAuditEventConfiguration;
            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The required-field bypass flag is passed through unchanged, and the base class
            // decides whether the save succeeded.
            bool isSaved = base.SaveData(bBypassRequiredCheck);
            // Routing is reset only after a successful save, locally and then on the server, so
            // both route alerts by the new settings.
            if (isSaved)
            {
                Auditing.ResetAuditMessageRouting();
                // The server method is named by string, so renaming
                // ResetAuditMessageRouting_Instance or moving Auditing breaks this call only at
                // run time.
                SyncTaskManagerClient.StartSyncTaskWithMethod<object>(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server,
                    typeof(Auditing).AssemblyQualifiedName, "ResetAuditMessageRouting_Instance", new object[] { });
            }

            return isSaved;

        }
        private void chkDisplayAttachment_CheckedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void chkDisplayResult_CheckedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

    }
}
