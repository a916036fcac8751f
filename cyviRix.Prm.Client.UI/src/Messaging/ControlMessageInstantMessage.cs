/*
 * Displays an instant message conversation attached to a message and links to the records tied to
 * it. InitDOControl casts the data object's GO to a Message and fills the read-only conversation
 * box and its caption. It then shows one link per related record that is present: superbill,
 * visit, deposit or responsible party. Each link handler reads the Message again from
 * DataObject.GO and opens its record in its own editor. The designer layout also positions fields
 * inherited from ControlMessage, such as the patient, urgency and reason controls.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PaymentEntry;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// Summary description for ControlMessageInstantMessage.
	/// </summary>
	public class ControlMessageInstantMessage : ControlMessage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Its designer text is a format pattern that InitDOControl overwrites with real names and
		/// the date.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _conversationDescription;
		/// <summary>
		/// Read-only, so the conversation is shown here but cannot be edited in this control.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmRichTextBox _conversation;
		/// <summary>
		/// Each of these four link labels is shown only when InitDOControl finds its related record
		/// on the instant message.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel _visit;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel _superbill;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel _deposit;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel _arp;

		/// <summary>
		/// Only builds the layout. The controls stay empty until InitDOControl supplies a data
		/// object.
		/// </summary>
		public ControlMessageInstantMessage()
		{
			InitializeComponent();
		}

		public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
		{
			base.InitDOControl(dataObject, bRecurse);
			// Assumes GO is a Message that has an attached instant message record. Every later
			// line reads through it.
			Message message = dataObject.GO as Message;
			// The caption line below also requires UserPrm1, UserPrm2 and their Person objects to
			// be non-null.
			InstantMessage instantMessage = message.MessageInstantMessageMessage.InstantMessage;

			_conversation.Text = instantMessage.Conversation;
			// The caption is rebuilt from the two participants and the conversation date,
			// replacing the designer's placeholder text.
			_conversationDescription.Text = string.Format("Conversation between {0} and {1} on {2}", instantMessage.UserPrm1.Person.FullName, instantMessage.UserPrm2.Person.FullName, instantMessage.ConversationDate.ToShortDateString());

			// A link is enabled and shown only when its related record is attached, so a click
			// cannot reach a missing record. The handlers still check for null before opening
			// anything.
			this._superbill.Enabled = message.MessageInstantMessageMessage.Superbill != null;
			// Each flag is computed from the record's current state, so calling InitDOControl
			// again with another message resets all four links.
			this._visit.Enabled = message.MessageInstantMessageMessage.Visit != null;
			this._deposit.Enabled = message.MessageInstantMessageMessage.Deposit != null;
			this._arp.Enabled = message.MessageInstantMessageMessage.AccountResponsibleParty != null;

			this._superbill.Visible = message.MessageInstantMessageMessage.Superbill != null;
			this._visit.Visible = message.MessageInstantMessageMessage.Visit != null;
			this._deposit.Visible = message.MessageInstantMessageMessage.Deposit != null;
			this._arp.Visible = message.MessageInstantMessageMessage.AccountResponsibleParty != null;
		}
		
		/// <summary>
		/// Wraps the superbill in a new PrmDataObject and shows it modally. The using block
		/// disposes the form once the dialog closes.
		/// </summary>
		private void _superbill_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The Message is read again on each click instead of being cached, so the click works
			// on whatever DataObject holds at that moment.
			Message message = this.DataObject.GO as Message;
			MessageInstantMessage messageInstantMessage = message.MessageInstantMessageMessage;
			if (messageInstantMessage.Superbill != null)
			{
				using (FormSuperbill form = PrmDOForm.CreateForm("FormSuperbill", new PrmDataObject(messageInstantMessage.Superbill)) as FormSuperbill)
				{
					form.ShowDialog();
				}
			}
		}

		private void _visit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Message message = this.DataObject.GO as Message;
			MessageInstantMessage messageInstantMessage = message.MessageInstantMessageMessage;
			if (messageInstantMessage.Visit != null)
			{
				// Passes the visit's patient, appointment and visit uids, with ParentDOForm as the
				// owner.
				MainMenu.OpenFullNoteComposer(ParentDOForm, messageInstantMessage.Visit.PatientUid, messageInstantMessage.Visit.AppointmentUid, messageInstantMessage.Visit.VisitUid);
			}
		}

		private void _deposit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Message message = this.DataObject.GO as Message;
			MessageInstantMessage messageInstantMessage = message.MessageInstantMessageMessage;
			
			if (messageInstantMessage.Deposit != null)
			{
				// A deposit with a responsible party opens in the responsible-party deposit
				// editor. Any other deposit opens in the insurance deposit editor.
				if (messageInstantMessage.Deposit.ResponsibleParty != null)
				{
					// Both editors receive the WinForms ParentForm and the deposit's uid rather
					// than the deposit object.
					ControlDepositARP.ModifyDeposit(this.ParentForm, messageInstantMessage.Deposit.DepositUid, true);
				}
				else
				{
					ControlDepositIns.ModifyDeposit(this.ParentForm, messageInstantMessage.Deposit.DepositUid, true);
				}
			}
		}

		private void _arp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Message message = this.DataObject.GO as Message;
			MessageInstantMessage messageInstantMessage = message.MessageInstantMessageMessage;

			if (messageInstantMessage.AccountResponsibleParty != null)
			{
				// The responsible party is edited in a child object context. Changes are committed
				// only when the dialog returns OK.
				using (ObjectContext objectContext = ParentDOForm.GetChildObjectContext())
				{
					// Looked up again by uid inside the child context, so the form edits that
					// context's copy, not the instance held by the message.
					PrmDataObject dataObject = new PrmDataObject(new AccountResponsiblePartyFactory(objectContext).FindObject(messageInstantMessage.AccountResponsibleParty.AccountResponsiblePartyUid));
					// Nested using blocks dispose the form first, then the control, then the
					// context. SaveChanges therefore always runs while the context is still alive.
					using (ControlAccountResponsibleParty c = (ControlAccountResponsibleParty) PrmDOUserControl.CreateControl("ControlAccountResponsibleParty"))
					{
						using (FormEdit f = new FormEdit("Responsible Party", dataObject, c))
						{
							if (f.ShowDialog() == DialogResult.OK)
							{
								// For any other dialog result SaveChanges is skipped, and the
								// context is disposed with the edits uncommitted.
								objectContext.SaveChanges();
							}
						}
					}
				}
			}		
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call. A finalizer call (false) leaves
			// the managed components alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed in both cases, whatever the value of disposing.
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._conversationDescription = new PrmLabel();
			this._conversation = new PrmRichTextBox();
			this._visit = new PrmLinkLabel(this.components);
			this._superbill = new PrmLinkLabel(this.components);
			this._deposit = new PrmLinkLabel(this.components);
			this._arp = new PrmLinkLabel(this.components);
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._conversation)).BeginInit();
			this.SuspendLayout();
			// 
			// _findViewUserPrmUserGroup
			// 
			this._findViewUserPrmUserGroup.Location = new System.Drawing.Point(4, 59);
			this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(581, 22);
			// 
			// _textBoxReason
			// 
			this._textBoxReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this._textBoxReason.Location = new System.Drawing.Point(4, 86);
			this._textBoxReason.Margin = new System.Windows.Forms.Padding(3);
			this._textBoxReason.Size = new System.Drawing.Size(590, 88);
			// 
			// _findMessageSubType
			// 
			this._findMessageSubType.Size = new System.Drawing.Size(162, 22);
			// 
			// _findUrgency
			// 
			this._findUrgency.LabelText = "Urgency ";
			this._findUrgency.LeftSideOffset = ((int)(51));
			this._findUrgency.Location = new System.Drawing.Point(4, 31);
			this._findUrgency.Size = new System.Drawing.Size(160, 22);
			// 
			// _findTextPatient
			// 
			this._findTextPatient.LabelText = "Patient ";
			this._findTextPatient.LeftSideOffset = ((int)(51));
			this._findTextPatient.Location = new System.Drawing.Point(4, 4);
			this._findTextPatient.Size = new System.Drawing.Size(160, 22);
			// 
			// _labelDueDate
			// 
			this._labelDueDate.Location = new System.Drawing.Point(357, 31);
			this._labelDueDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// _findDueDate
			// 
			this._findDueDate.Location = new System.Drawing.Point(418, 31);
			this._findDueDate.Margin = new System.Windows.Forms.Padding(3);
			this._findDueDate.Size = new System.Drawing.Size(176, 22);
			// 
			// _labelPracticeProvider
			// 
			this._labelPracticeProvider.Location = new System.Drawing.Point(170, 4);
			this._labelPracticeProvider.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// _textPracticeProvider
			// 
			this._textPracticeProvider.Location = new System.Drawing.Point(270, 4);
			this._textPracticeProvider.Margin = new System.Windows.Forms.Padding(3);
			this._textPracticeProvider.MaximumSize = new System.Drawing.Size(25600, 18);
			this._textPracticeProvider.Padding = new System.Windows.Forms.Padding(2);
			this._textPracticeProvider.Size = new System.Drawing.Size(159, 18);
			// 
			// _conversationDescription
			// 
			this._conversationDescription.AutoSize = true;
			this._conversationDescription.AutoUseParentDataObject = false;
			this._conversationDescription.Location = new System.Drawing.Point(3, 214);
			this._conversationDescription.Name = "_conversationDescription";
			this._conversationDescription.Size = new System.Drawing.Size(200, 13);
			this._conversationDescription.TabIndex = 25;
			this._conversationDescription.Text = "Conversation between {0} and {1} on {2}";
			this._conversationDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _conversation
			// 
			this._conversation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._conversation.ColumnName = null;
			this._conversation.ControlContextKey = null;
			this._conversation.Location = new System.Drawing.Point(4, 230);
			this._conversation.Mask = null;
			this._conversation.MaxLength = 2147483647;
			this._conversation.Name = "_conversation";
			this._conversation.OnEnterValue = null;
			this._conversation.ReadOnly = true;
			this._conversation.SelectionColor = System.Drawing.Color.Black;
			this._conversation.SelectionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._conversation.Size = new System.Drawing.Size(590, 143);
			this._conversation.TabIndex = 26;
			this._conversation.TextNoTrim = "";
			// 
			// _visit
			// 
			this._visit.AutoSize = true;
			this._visit.Location = new System.Drawing.Point(4, 188);
			this._visit.Name = "_visit";
			this._visit.Size = new System.Drawing.Size(26, 13);
			this._visit.TabIndex = 27;
			this._visit.TabStop = true;
			this._visit.Text = "Visit";
			this._visit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._visit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._visit_LinkClicked);
			// 
			// _superbill
			// 
			this._superbill.AutoSize = true;
			this._superbill.Location = new System.Drawing.Point(38, 188);
			this._superbill.Name = "_superbill";
			this._superbill.Size = new System.Drawing.Size(47, 13);
			this._superbill.TabIndex = 28;
			this._superbill.TabStop = true;
			this._superbill.Text = "Superbill";
			this._superbill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._superbill.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._superbill_LinkClicked);
			// 
			// _deposit
			// 
			this._deposit.AutoSize = true;
			this._deposit.Location = new System.Drawing.Point(95, 188);
			this._deposit.Name = "_deposit";
			this._deposit.Size = new System.Drawing.Size(43, 13);
			this._deposit.TabIndex = 28;
			this._deposit.TabStop = true;
			this._deposit.Text = "Deposit";
			this._deposit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._deposit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._deposit_LinkClicked);
			// 
			// _arp
			// 
			this._arp.AutoSize = true;
			this._arp.Location = new System.Drawing.Point(151, 188);
			this._arp.Name = "_arp";
			this._arp.Size = new System.Drawing.Size(92, 13);
			this._arp.TabIndex = 28;
			this._arp.TabStop = true;
			this._arp.Text = "Responsible Party";
			this._arp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._arp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._arp_LinkClicked);
			// 
			// ControlMessageInstantMessage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this._visit);
			this.Controls.Add(this._conversation);
			this.Controls.Add(this._conversationDescription);
			this.Controls.Add(this._superbill);
			this.Controls.Add(this._deposit);
			this.Controls.Add(this._arp);
			this.Margin = new System.Windows.Forms.Padding(3);
			this.Name = "ControlMessageInstantMessage";
			this.Size = new System.Drawing.Size(602, 379);
			this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
			this.Controls.SetChildIndex(this._textPracticeProvider, 0);
			this.Controls.SetChildIndex(this._arp, 0);
			this.Controls.SetChildIndex(this._deposit, 0);
			this.Controls.SetChildIndex(this._superbill, 0);
			this.Controls.SetChildIndex(this._conversationDescription, 0);
			this.Controls.SetChildIndex(this._conversation, 0);
			this.Controls.SetChildIndex(this._visit, 0);
			this.Controls.SetChildIndex(this._findMessageSubType, 0);
			this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
			this.Controls.SetChildIndex(this._findUrgency, 0);
			this.Controls.SetChildIndex(this._textBoxReason, 0);
			this.Controls.SetChildIndex(this._findTextPatient, 0);
			this.Controls.SetChildIndex(this._labelDueDate, 0);
			this.Controls.SetChildIndex(this._findDueDate, 0);
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._conversation)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
