/*
 * Provides the header panel for a refund approval message. When IsCreated is true, LoadData first
 * marks each referenced payer credit as pending refund. It then writes a summary of distinct payer
 * names into the note ahead of base.LoadData, whose reason box is bound to MessageDataXML.Note.
 * SaveData copies the reason text back to the note after a successful base save. The strikeout
 * handler rewrites the note as a strike-out prefix followed by the reason text and the strike-out
 * reason.
 */
namespace cyviRix.Prm.Client.UI.Messaging
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Text;
    using System.ComponentModel;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using cyviRix.Prm.Client.UI.BaseControls;

    public class ControlMessageRefundTaskHeader : ControlMessage
    {
        private System.ComponentModel.Container components = null;

        public ControlMessageRefundTaskHeader()
            : base()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public override void LoadData()
        {
            if (_message.IsCreated)
            {
                // The payer credit uids come from the approval message. The same uid list drives
                // both the status update and the payer name lookup below.
                System.Collections.Generic.List<System.Guid> lockedCreditUids
                      = EditRefundTaskMessageControl.Load_PayerCreditUids(_message.Cast<Message_Refund_Approval>());

                // AR_PayerCredit updates
                Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.AR_PayerCredit> payerCreditList
                        = EditRefundTaskMessageControl.Load_AR_PayerCreditList(this.Context, lockedCreditUids);
                foreach (cyviRix.Prm.BusinessObject.AR_PayerCredit payerCredit in payerCreditList)
                {
                    // Only the entities held in this control's Context are changed; nothing is
                    // committed inside this method.
                    payerCredit.PayerCreditRefundStatusUid = cyviRix.Prm.BusinessObject.SystemGuid.ListPayerCreditRefundStatus_Pending;
                }

                // Message.Note updates
                StringBuilder successMessage =  new StringBuilder();
                successMessage.Append("Refund Approval Request:");

                // ViewPayerCredit lookups
                Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ViewPayerCredit> viewPayerCreditList
                        = EditRefundTaskMessageControl.Load_ViewPayerCreditList(this.Context, lockedCreditUids);
                List<string> updatedPayers = new List<string>();
                foreach (cyviRix.Prm.BusinessObject.ViewPayerCredit viewPayerCredit in viewPayerCreditList)
                {
                    // The insurance payer name is preferred, and the responsible party name is
                    // used when it is null or empty. Example: credits from payers A, A and B
                    // produce "Refund Approval Request:" followed by the lines "- A" and "- B".
                    string payer = !string.IsNullOrEmpty(viewPayerCredit.InsurancePayerFullName)
                                ? viewPayerCredit.InsurancePayerFullName : viewPayerCredit.ResponsiblePartyFullName;
                    // Duplicates are detected by exact, case-sensitive string match, so each payer
                    // name appears once, in first-seen order.
                    if (!updatedPayers.Contains(payer))
                    {
                        successMessage.Append("\r\n- ");
                        successMessage.Append(payer);
                        updatedPayers.Add(payer);
                    }
                }

                _message.Cast<Message_Refund_Approval>().MessageDataXML.Note = successMessage.ToString();

            }
            
            base.LoadData();

            base.StrikeoutActivated +=  new EventHandler(ControlMessageRefundTaskHeader_StrikeoutActivated);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }

            // The reason text replaces the generated summary in the note only when IsCreated is
            // true.
            if (_message.IsCreated)
            {
                _message.Cast<Message_Refund_Approval>().MessageDataXML.Note = _textBoxReason.Text;
            }

            return true;
        }


        /// <summary>
        /// Builds the note by joining the fixed prefix, the current reason text and the event's
        /// strikeOutReason without separators. Example: reason "Dup" and strike-out reason "X" give
        /// "Strike Out Message: DupX". The argument is cast to StrikeOutEventArgs, so any other
        /// argument type throws.
        /// </summary>
        void ControlMessageRefundTaskHeader_StrikeoutActivated(object sender, EventArgs e)
        {
            string struckOutMessage = "Strike Out Message: ";

            // In rich text mode, the combined plain text goes into a temporary RichTextBox only to
            // obtain its RTF encoding for the note.
            if (_textBoxReason.UseRichTextBox)
            {
                RichTextBox richTextBox = new RichTextBox();

                richTextBox.Text = struckOutMessage + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;

                _message.Cast<Message_Refund_Approval>().MessageDataXML.Note = richTextBox.Rtf;
            }
            else
            {
                _message.Cast<Message_Refund_Approval>().MessageDataXML.Note = struckOutMessage + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            }
        }

        private void InitializeComponent()
        {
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
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(661, 23);
            // 
            // _textBoxReason
            // 
            this._textBoxReason.ColumnName = "MessageDataXML.Note";
            this._textBoxReason.ControlContextKey = "MessageDataXML.Note";
            this._textBoxReason.Size = new System.Drawing.Size(654, 43);
            // 
            // _findUrgency
            // 
            this._findUrgency.SaveWhenModified = true;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Enabled = false;
            this._findTextPatient.Visible = false;
            // 
            // _findDueDate
            // 
            this._findDueDate.Size = new System.Drawing.Size(135, 22);
            // 
            // _labelPracticeProvider
            // 
            this._labelPracticeProvider.Enabled = false;
            this._labelPracticeProvider.Visible = false;
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.Enabled = false;
            this._textPracticeProvider.Visible = false;
            // 
            // ControlMessageRefundTaskHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.Name = "ControlMessageRefundTaskHeader";
            this.Size = new System.Drawing.Size(662, 135);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Offers the Complete button only for a loaded message whose IsCreated is not true.
        /// </summary>
        public override bool ShowCompleteButton
        {
            get
            {
                return (_message != null && _message.IsCreated != true);
            }
        }

    }
}
