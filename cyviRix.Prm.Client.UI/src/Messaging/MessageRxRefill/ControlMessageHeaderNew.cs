/*
 * A refill-message header control that adds a primary phone field to the inherited message header
 * layout. LoadData subscribes to message column changes, and a PersonUid change deletes the
 * message phone or copies the person's first phone into it. The phone control is then reloaded.
 * Strikeouts rewrite the message body, and the Complete button hides for completed request-subtype
 * messages.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
	public class ControlMessageHeaderNew : ControlMessage
	{
		protected ControlPhone controlPhonePrimary;
		protected PrmLabel _labelPhone;
		private IContainer components;

		// Methods
		public ControlMessageHeaderNew()
		{
			this.components = (IContainer) null;
			this.InitializeComponent();
		}

		public override void LoadData()
		{
			base.LoadData();
			base.AttachEntityObjectUpdateEventHandler(this._message, new ColumnChangeBroker.ColumnChangeHandler(this._message_Updated));
			// For an already created message, the loaded Person object is dropped while its uid is
			// written back, so only the key remains set.
			if (this._message.IsCreated && (this._message.Person != null))
			{
				Guid personUid = this._message.PersonUid;
				this._message.Person = (Person) null;
				this._message.PersonUid = personUid;
			}

			this.StrikeoutActivated += ControlMessageHeaderNew_StrikeoutActivated;
		}

		private void ControlMessageHeaderNew_StrikeoutActivated(object sender, EventArgs e)
		{
			string newMessage = "Strike Out Message: ";
			if (_textBoxReason.UseRichTextBox)
			{
				// In rich-text mode the body is stored as RTF, produced by putting the plain
				// concatenation into a RichTextBox.
				System.Windows.Forms.RichTextBox lblMessageAsRTF = new System.Windows.Forms.RichTextBox();
				lblMessageAsRTF.Text = newMessage + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
				_message.MessageRxRefillMessage.Body = lblMessageAsRTF.Rtf;
			}
			else
			{
				_message.MessageRxRefillMessage.Body = newMessage + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
			}
		}

		private void _message_Updated(object sender, DataColumnChangeEventArgs e)
		{
			// Reacts only when PersonUid really changes, compared as strings; setting the same
			// Guid again does nothing.
			if ((e.Column.ColumnName == "PersonUid") && (e.Row[e.Column, DataRowVersion.Current].ToString() != e.ProposedValue.ToString()))
			{
				if (this.InvokeRequired)
				{
					// Re-enters this handler on the UI thread with the same arguments.
					this.Invoke(new UpdateEventHandler(this._message_Updated), new object[] { sender, e });
				}
				else
				{
					// A cleared patient (DBNull) removes the phone; otherwise the new person's
					// first phone is copied.
					if (e.ProposedValue == DBNull.Value)
					{
						this._message.MessageRxRefillMessage.Phone.Delete();
					}
					else
					{
						this._message.MessageRxRefillMessage.Phone.CopyFrom(this._message.Person.Phone1);
					}
					// Rebinds and reloads so the shown phone matches the updated data.
					this.controlPhonePrimary.InitDOControl(this.DataObject);
					this.controlPhonePrimary.LoadData();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._labelPhone = new PrmLabel();
			this.controlPhonePrimary = new ControlPhone();
			((ISupportInitialize) this._findViewUserPrmUserGroup).BeginInit();
			((ISupportInitialize) this._textBoxReason).BeginInit();
			((ISupportInitialize) this._findMessageSubType).BeginInit();
			((ISupportInitialize) this._findUrgency).BeginInit();
			((ISupportInitialize) this._findTextPatient).BeginInit();
			((ISupportInitialize) this._textPracticeProvider).BeginInit();
			base.SuspendLayout();
			this._findViewUserPrmUserGroup.Location = new System.Drawing.Point(0, 0x3f);
			this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(0x2e7, 0x18);
			this._findViewUserPrmUserGroup.TabIndex = 5;
			this._textBoxReason.ColumnName = "MessageRxRefillMessage.Body";
			this._textBoxReason.ControlContextKey = "MessageRxRefillMessage.Body";
			this._textBoxReason.Location = new System.Drawing.Point(4, 0x5f);
			this._textBoxReason.Size = new System.Drawing.Size(0x2e8, 0x3b);
			this._textBoxReason.TabIndex = 6;
			this._findMessageSubType.Enabled = false;
			this._findMessageSubType.Location = new System.Drawing.Point(0xfb, 0x23);
			this._findMessageSubType.TabIndex = 3;
			this._findUrgency.Location = new System.Drawing.Point(0, 0x23);
			this._findUrgency.TabIndex = 2;
			this._findTextPatient.Required = true;
			this._labelDueDate.Location = new System.Drawing.Point(0x205, 0x26);
			this._findDueDate.Location = new System.Drawing.Point(0x252, 0x23);
			this._findDueDate.Size = new System.Drawing.Size(0x95, 0x16);
			this._findDueDate.TabIndex = 4;
			this._labelPracticeProvider.Location = new System.Drawing.Point(0xe2, 6);
			this._textPracticeProvider.Location = new System.Drawing.Point(0x15b, 6);
			this._textPracticeProvider.Size = new System.Drawing.Size(0x62, 0x16);
			this._labelPhone.Location = new System.Drawing.Point(0x1c4, 4);
			this._labelPhone.Name = "_labelPhone";
			this._labelPhone.Size = new System.Drawing.Size(50, 20);
			this._labelPhone.TabIndex = 0x25;
			this._labelPhone.Text = "Phone";
			this._labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.controlPhonePrimary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.controlPhonePrimary.BackColor = System.Drawing.Color.White;
			this.controlPhonePrimary.ColumnName = "MessageRxRefillMessage.Phone";
			this.controlPhonePrimary.ControlContextKey = "MessageRxRefillMessage.Phone";
			this.controlPhonePrimary.Location = new System.Drawing.Point(0x1fc, 4);
			this.controlPhonePrimary.Name = "controlPhonePrimary";
			this.controlPhonePrimary.NeverShowInkButton = false;
			this.controlPhonePrimary.RequireBothPhoneTextAndType = true;
			this.controlPhonePrimary.Required = false;
			this.controlPhonePrimary.Size = new System.Drawing.Size(240, 0x18);
			this.controlPhonePrimary.TabIndex = 1;
			base.AutoScaleDimensions = new System.Drawing.SizeF(120f, 120f);
			base.Controls.Add(this._labelPhone);
			base.Controls.Add(this.controlPhonePrimary);
			base.Name = "ControlMessageHeaderNew";
			this.PatientRequired = true;
			base.Size = new System.Drawing.Size(752, 0xa1);
			base.Controls.SetChildIndex(this._findMessageSubType, 0);
			base.Controls.SetChildIndex(this._labelPracticeProvider, 0);
			base.Controls.SetChildIndex(this._textPracticeProvider, 0);
			base.Controls.SetChildIndex(this._findUrgency, 0);
			base.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
			base.Controls.SetChildIndex(this.controlPhonePrimary, 0);
			base.Controls.SetChildIndex(this._findDueDate, 0);
			base.Controls.SetChildIndex(this._findTextPatient, 0);
			base.Controls.SetChildIndex(this._labelDueDate, 0);
			base.Controls.SetChildIndex(this._labelPhone, 0);
			base.Controls.SetChildIndex(this._textBoxReason, 0);
			((ISupportInitialize) this._findViewUserPrmUserGroup).EndInit();
			((ISupportInitialize) this._textBoxReason).EndInit();
			((ISupportInitialize) this._findMessageSubType).EndInit();
			((ISupportInitialize) this._findUrgency).EndInit();
			((ISupportInitialize) this._findTextPatient).EndInit();
			((ISupportInitialize) this._textPracticeProvider).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		// Properties
		public override bool ShowCompleteButton
		{
			get
			{
				// Hidden only when both hold: request subtype and CompletedBy is set.
				if (this._message.MessageSubTypeUid.Equals(SystemGuid.MessageRxRequestSubType) && (this._message.CompletedBy != null))
				{
					return false;
				}
				return true;
			}
		}
	}
}
