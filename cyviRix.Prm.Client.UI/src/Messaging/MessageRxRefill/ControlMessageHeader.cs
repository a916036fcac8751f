/*
 * Header control for a refill-request message: it adds a phone field bound to the message's phone
 * to the inherited message header. LoadData attaches a column-change handler to the message. When
 * PersonUid changes, the handler copies the chosen person's first phone into the message, or
 * deletes the phone when the person is cleared, and then reloads the phone control. A strike-out
 * rewrites the message body from the reason box text, encoded as RTF when that box is rich text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static Neo.Core.Util.ColumnChangeBroker;
using cyviRix.Prm.Client.Data;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    public partial class ControlMessageHeader : ControlMessage
    {
        protected cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone controlPhonePrimary;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPhone;

        #region Properties
        public override bool ShowUncompleteButton
        {
            get
            {
                return false;
            }
        }
        #endregion

        public ControlMessageHeader()
        {
            this.InitializeComponent(); 
        }

        public override void LoadData()
        {
            base.LoadData();

            // Handler fires on column changes of the message row; only PersonUid changes act on
            // the phone.
            base.AttachEntityObjectUpdateEventHandler(_message, new ColumnChangeHandler(_message_Updated));

            // PersonUid is saved before Person is nulled and then written back. This drops the
            // attached Person object for a created message but keeps it linked to the same person
            // id.
            if( _message.IsCreated && _message.Person != null )
            {
                Guid personUid = _message.PersonUid;
                _message.Person = null;
                _message.PersonUid = personUid;
            }

            this.StrikeoutActivated += new EventHandler(ControlMessageHeader_StrikeoutActivated);
        }

        private void ControlMessageHeader_StrikeoutActivated(object sender, EventArgs e)
        {
            string messageImReply = "Strike Out Message: ";
            if (this._textBoxReason.UseRichTextBox)
            {
                // The RichTextBox only converts the plain text to RTF: Text is set and Rtf is read
                // back.
                RichTextBox rtb = new RichTextBox();
                // The parts are joined with no separator, so a reason of "Late" and a strike-out
                // reason of "dup" give "Strike Out Message: Latedup".
                rtb.Text = messageImReply + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;

                this._message.MessageRxRefillMessage.Body = rtb.Rtf;
            }
            else
            {
                this._message.MessageRxRefillMessage.Body = messageImReply + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            }
        }

        private void _message_Updated(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "PersonUid")
            {
                // Values are compared as strings, so writing the same uid again leaves the phone
                // untouched. DBNull converts to an empty string, so a change from null to null is
                // also skipped.
                if (e.Row[e.Column, DataRowVersion.Current].ToString() != e.ProposedValue.ToString())
                {
                    // The handler touches controls, so a change raised off the UI thread is re-run
                    // through Invoke. The return keeps the body from running twice.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Neo.Framework.UpdateEventHandler(_message_Updated), new object[] { sender, e });
                        return;
                    }

                    if (e.ProposedValue == System.DBNull.Value)
                    {
                        this._message.MessageRxRefillMessage.Phone.Delete();
                    }
                    else
                    {
                        this._message.MessageRxRefillMessage.Phone.CopyFrom(this._message.Person.Phone1);
                    }

                    // The data object is rebound and reloaded so the phone control shows the phone
                    // that was just deleted or copied.
                    controlPhonePrimary.InitDOControl(this.DataObject);
                    controlPhonePrimary.LoadData();
                }
            }
        }
    }
}
