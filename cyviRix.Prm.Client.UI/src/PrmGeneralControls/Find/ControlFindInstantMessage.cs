/*
 * A search panel for instant message records: BuildFindQualifier reads the name, external ID, two
 * participant pickers and conversation box and appends a condition to the DynamicQualifier only
 * for each field that holds a value. A blank box or a picker whose SelectedGuid is Guid.Empty adds
 * nothing. The overridden text and control properties hand the name and external ID boxes to
 * ControlFindBase.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
  /// <summary>
  /// Summary description for ControlFindInstantMessage.
  /// </summary>
  public class ControlFindInstantMessage : ControlFindBase
  {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
 
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _externalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _participant;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelParticipant;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _conversation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelConversation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPariticipant2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _name;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelName;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _participant2;

    public ControlFindInstantMessage()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    public ControlFindInstantMessage(FindDBAccess findDBAccess)
      : base(findDBAccess)
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    public override string ExternalIdText
    {
      get
      {
        return _externalID.Text;
      }
      set
      {
        _externalID.Text = value;
      }
    }

    public override string NameText
    {
      get
      {
        return _name.Text;
      }
      set
      {
        _name.Text = value;
      }
    }

        protected override System.Windows.Forms.Control NameControl
        {
            get { return _name; }
        }

    protected override System.Windows.Forms.Control ExternalIDControl
    {
      get
      {
        return _externalID;
      }
    }

    /// <summary>
    /// Runs over the whole panel's values; the controls argument is not read here, only the named
    /// fields.
    /// </summary>
    protected override void BuildFindQualifier(Control.ControlCollection controls, DynamicQualifier qualifier)
    {
      if (_externalID.Text != string.Empty)
      {
        // The two boolean flags here are true, false, while the Conversation and Name matches
        // below pass true, true.
        qualifier.AppendConditionLike("ExternalID", _externalID.Text, true, false);
      }

      if (_participant.SelectedGuid != Guid.Empty)
      {
        // A message stores its two users in UserPrmUid1 and UserPrmUid2 in no fixed order, so the
        // picked user G must be matched on either side: (UserPrmUid1 = G or UserPrmUid2 = G).
        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);    //(UserPrmUid1={0} or UserPrmUid2={0})
        qualifier.AppendCondition("UserPrmUid1", DynamicQualifier.ComparisonType.Equal, _participant.SelectedGuid);
        qualifier.AppendCondition("UserPrmUid2", DynamicQualifier.ComparisonType.Equal, _participant.SelectedGuid);
        qualifier.EndGroupCondition();
      }

      // The second participant adds its own separate OR group of the same shape instead of joining
      // the first one.
      if (_participant2.SelectedGuid != Guid.Empty)
      {
        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);   //(UserPrmUid1={0} or UserPrmUid2={0})
        qualifier.AppendCondition("UserPrmUid1", DynamicQualifier.ComparisonType.Equal, _participant2.SelectedGuid);
        qualifier.AppendCondition("UserPrmUid2", DynamicQualifier.ComparisonType.Equal, _participant2.SelectedGuid);
        qualifier.EndGroupCondition();
      }

      if (_conversation.Text != string.Empty)
      {
        qualifier.AppendConditionLike("Conversation", _conversation.Text, true, true);
      }

      if (_name.Text != string.Empty)
      {
        qualifier.AppendConditionLike("Name", _name.Text, true, true);
      }
    }   

    /// <summary>
    /// Child controls are released by base.Dispose, which still runs when disposing is false.
    /// </summary>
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
      this._externalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this._labelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._participant = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this._labelParticipant = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._conversation = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this._labelConversation = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._labelPariticipant2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._name = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this._participant2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      ((System.ComponentModel.ISupportInitialize)(this._externalID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._participant)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._conversation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._name)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._participant2)).BeginInit();
      this.SuspendLayout();
      // 
      // _externalID
      // 
      this._externalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this._externalID.ColumnName = "ExternalID";
      this._externalID.ControlContextKey = "ExternalID";
      this._externalID.Location = new System.Drawing.Point(106, 29);
      this._externalID.Mask = null;
      this._externalID.Name = "_externalID";
      this._externalID.OnEnterValue = null;
      this._externalID.Size = new System.Drawing.Size(354, 20);
      this._externalID.TabIndex = 0;
      // 
      // _labelExternalID
      // 
      this._labelExternalID.AutoSize = true;
      this._labelExternalID.ColumnName = "";
      this._labelExternalID.Location = new System.Drawing.Point(11, 36);
      this._labelExternalID.Name = "_labelExternalID";
      this._labelExternalID.Size = new System.Drawing.Size(59, 13);
      this._labelExternalID.TabIndex = 1;
      this._labelExternalID.Text = "External ID";
      this._labelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _participant
      // 
      this._participant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this._participant.BackColor = System.Drawing.SystemColors.Control;
      this._participant.ColumnName = "PersonUid";
      this._participant.ControlContextKey = "PersonUid";
      this._participant.FindTableName = "ViewFindUser";
      this._participant.Label = this._labelParticipant;
      this._participant.Location = new System.Drawing.Point(106, 55);
      this._participant.Name = "_participant";
      this._participant.Size = new System.Drawing.Size(354, 24);
      this._participant.TabIndex = 2;
      this._participant.ToolTipText = "";
      // 
      // _labelParticipant
      // 
      this._labelParticipant.AutoSize = true;
      this._labelParticipant.Location = new System.Drawing.Point(11, 62);
      this._labelParticipant.Name = "_labelParticipant";
      this._labelParticipant.Size = new System.Drawing.Size(57, 13);
      this._labelParticipant.TabIndex = 3;
      this._labelParticipant.Text = "Participant";
      this._labelParticipant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _conversation
      // 
      this._conversation.AcceptsReturn = true;
      this._conversation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this._conversation.ColumnName = null;
      this._conversation.ControlContextKey = null;
      this._conversation.Location = new System.Drawing.Point(106, 108);
      this._conversation.Mask = null;
      this._conversation.Multiline = true;
      this._conversation.Name = "_conversation";
      this._conversation.OnEnterValue = null;
      this._conversation.Size = new System.Drawing.Size(354, 57);
      this._conversation.TabIndex = 4;
      // 
      // _labelConversation
      // 
      this._labelConversation.AutoSize = true;
      this._labelConversation.Location = new System.Drawing.Point(11, 115);
      this._labelConversation.Name = "_labelConversation";
      this._labelConversation.Size = new System.Drawing.Size(69, 13);
      this._labelConversation.TabIndex = 5;
      this._labelConversation.Text = "Conversation";
      this._labelConversation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _labelPariticipant2
      // 
      this._labelPariticipant2.AutoSize = true;
      this._labelPariticipant2.Location = new System.Drawing.Point(11, 88);
      this._labelPariticipant2.Name = "_labelPariticipant2";
      this._labelPariticipant2.Size = new System.Drawing.Size(57, 13);
      this._labelPariticipant2.TabIndex = 3;
      this._labelPariticipant2.Text = "Participant";
      this._labelPariticipant2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _name
      // 
      this._name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this._name.ColumnName = "Name";
      this._name.ControlContextKey = "Name";
      this._name.Label = this._labelName;
      this._name.Location = new System.Drawing.Point(106, 3);
      this._name.Mask = null;
      this._name.Name = "_name";
      this._name.OnEnterValue = null;
      this._name.Size = new System.Drawing.Size(354, 20);
      this._name.TabIndex = 0;
      // 
      // _labelName
      // 
      this._labelName.AutoSize = true;
      this._labelName.ColumnName = "";
      this._labelName.Location = new System.Drawing.Point(11, 10);
      this._labelName.Name = "_labelName";
      this._labelName.Size = new System.Drawing.Size(35, 13);
      this._labelName.TabIndex = 1;
      this._labelName.Text = "Name";
      this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _participant2
      // 
      this._participant2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this._participant2.BackColor = System.Drawing.SystemColors.Control;
      this._participant2.ColumnName = "PersonUid";
      this._participant2.ControlContextKey = "PersonUid";
      this._participant2.FindTableName = "ViewFindUser";
      this._participant2.Label = this._labelPariticipant2;
      this._participant2.Location = new System.Drawing.Point(106, 81);
      this._participant2.Name = "_participant2";
      this._participant2.Size = new System.Drawing.Size(354, 20);
      this._participant2.TabIndex = 6;
      this._participant2.ToolTipText = "";
      // 
      // ControlFindInstantMessage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._participant2);
      this.Controls.Add(this._labelConversation);
      this.Controls.Add(this._conversation);
      this.Controls.Add(this._labelPariticipant2);
      this.Controls.Add(this._labelParticipant);
      this.Controls.Add(this._participant);
      this.Controls.Add(this._labelName);
      this.Controls.Add(this._labelExternalID);
      this.Controls.Add(this._name);
      this.Controls.Add(this._externalID);
      this.Name = "ControlFindInstantMessage";
      this.Size = new System.Drawing.Size(463, 171);
      ((System.ComponentModel.ISupportInitialize)(this._externalID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._participant)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._conversation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._name)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._participant2)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
