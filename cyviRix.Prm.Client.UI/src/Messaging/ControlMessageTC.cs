/*
 * Extends the base message editor with a phone field that follows the message's patient. LoadData
 * hooks a column-change handler on the message, then reassigns the person id so that a newly
 * created message with a patient gets its phone filled in. The handler copies or clears the phone
 * and rebinds the phone control. A strike-out writes its reason into the stored reason text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.Messaging
{
	public class ControlMessageTC : ControlMessage
	{
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPhone;
        private ControlPhone controlPhonePrimary;

		private System.ComponentModel.IContainer components;

		public ControlMessageTC()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this._labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPhonePrimary = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.Location = new System.Drawing.Point(0, 58);
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(640, 22);
            this._findViewUserPrmUserGroup.TabIndex = 5;
            // 
            // _textBoxReason
            // 
            this._textBoxReason.ColumnName = "MessageTCMessage.Reason";
            this._textBoxReason.ControlContextKey = "MessageTCMessage.Reason";
            this._textBoxReason.Location = new System.Drawing.Point(1, 92);
            this._textBoxReason.Size = new System.Drawing.Size(635, 40);
            this._textBoxReason.TabIndex = 6;
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Location = new System.Drawing.Point(190, 31);
            this._findMessageSubType.Size = new System.Drawing.Size(176, 22);
            this._findMessageSubType.TabIndex = 3;
            // 
            // _findUrgency
            // 
            this._findUrgency.Location = new System.Drawing.Point(0, 31);
            this._findUrgency.Size = new System.Drawing.Size(182, 23);
            this._findUrgency.TabIndex = 2;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Size = new System.Drawing.Size(182, 22);
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Location = new System.Drawing.Point(394, 37);
            // 
            // _findDueDate
            // 
            this._findDueDate.Location = new System.Drawing.Point(476, 31);
            this._findDueDate.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this._findDueDate.Size = new System.Drawing.Size(159, 24);
            this._findDueDate.TabIndex = 4;
            // 
            // _labelPracticeProvider
            // 
            this._labelPracticeProvider.Location = new System.Drawing.Point(187, 6);
            this._textPracticeProvider.BackColor = System.Drawing.Color.White;
            this._textPracticeProvider.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textPracticeProvider.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textPracticeProvider.Size = new System.Drawing.Size(95, 22);
            // 
            // _labelPhone
            // 
            this._labelPhone.AutoSize = true;
            this._labelPhone.Location = new System.Drawing.Point(409, 6);
            this._labelPhone.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelPhone.Name = "_labelPhone";
            this._labelPhone.Size = new System.Drawing.Size(38, 13);
            this._labelPhone.TabIndex = 20;
            this._labelPhone.Text = "Phone";
            this._labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlPhonePrimary
            // 
            this.controlPhonePrimary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPhonePrimary.BackColor = System.Drawing.Color.White;
            this.controlPhonePrimary.ColumnName = "MessageTCMessage.Phone";
            this.controlPhonePrimary.ControlContextKey = "Phone1";
            this.controlPhonePrimary.Location = new System.Drawing.Point(453, 1);
            this.controlPhonePrimary.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.controlPhonePrimary.Name = "controlPhonePrimary";
            this.controlPhonePrimary.NeverShowInkButton = false;
            this.controlPhonePrimary.RequireBothPhoneTextAndType = true;
            this.controlPhonePrimary.Required = false;
            this.controlPhonePrimary.Size = new System.Drawing.Size(184, 22);
            this.controlPhonePrimary.TabIndex = 1;
            // 
            // ControlMessageTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.controlPhonePrimary);
            this.Controls.Add(this._labelPhone);
            this.Name = "ControlMessageTC";
            this.Size = new System.Drawing.Size(640, 137);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._labelPhone, 0);
            this.Controls.SetChildIndex(this.controlPhonePrimary, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        public override void LoadData()
        {
            base.LoadData();

            // Attached before the PersonUid reassignment below, so that reassignment can reach
            // _message_Updated.
            AttachEntityObjectUpdateEventHandler(_message, new Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler(_message_Updated));

            if (_message.IsCreated && _message.Person != null)
            {
                //force updated event to trigger via workaround because updated event no longer triggers even when setting to a non-null value
                Guid uid = _message.PersonUid;
                // Clearing the value first makes the next assignment a real change, which the
                // handler needs, because it ignores PersonUid writes whose proposed value matches
                // the current one.
                _message.SetProperty("PersonUid", null);
                _message.PersonUid = uid;
            }

            StrikeoutActivated += new EventHandler(ControlMessageTC_StrikeoutActivated);

            controlPhonePrimary.SelectTextBox();
        }

        private void ControlMessageTC_StrikeoutActivated(object sender, EventArgs e)
        {
            // The stored reason becomes this prefix, then the text now in the reason box, then the
            // strike-out reason, joined without separators. A rich-text reason box stores RTF, so
            // the plain string is passed through a RichTextBox to get its Rtf form.
            string message = "Strike Out Message: ";
            if (_textBoxReason.UseRichTextBox)
            {
                System.Windows.Forms.RichTextBox rtb = new RichTextBox();
                rtb.Text = message + _textBoxReason.Text + ((ControlMessage.StrikeOutEventArgs)e).strikeOutReason;
                _message.MessageTCMessage.Reason = rtb.Rtf;
            }
            else
            {
                _message.MessageTCMessage.Reason = message + _textBoxReason.Text + ((ControlMessage.StrikeOutEventArgs)e).strikeOutReason;
            }
        }

        private void _message_Updated(object sender, DataColumnChangeEventArgs e)
        {
            // Reacts only when PersonUid changes to a value whose string form differs from the
            // current one. Other columns and unchanged writes are ignored.
            if (e.Column.ColumnName == "PersonUid" && e.Row[e.Column, DataRowVersion.Current].ToString() != e.ProposedValue.ToString())
            {
                //update telephone to be same as patient

                if (InvokeRequired)
                {
                    // The change may arrive off the UI thread, so the same handler is re-run on
                    // the control's thread, since it touches the phone control.
                    Invoke(new Neo.Framework.UpdateEventHandler(_message_Updated), new object[] { sender, e });
                }
                else
                {
                    // A cleared patient deletes the message's phone; otherwise the patient's first
                    // phone is copied. In both cases the control is rebound and reloaded so it
                    // shows the new value.
                    if (e.ProposedValue == System.DBNull.Value)
                    {
                        _message.MessageTCMessage.Phone.Delete();
                    }
                    else
                    {
                        _message.MessageTCMessage.Phone.CopyFrom(_message.Person.Phone1);
                    }

                    controlPhonePrimary.InitDOControl(DataObject);
                    controlPhonePrimary.LoadData();
                }
            }
        }
	}
}
