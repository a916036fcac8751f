/*
 * An edit control for attachment messages that, once data is loaded, listens for strike-out and
 * rewrites the message header. The new header joins the fixed prefix, the reason box text and the
 * strike-out reason.
 */
using System;
using System.Windows.Forms;
using Neo.Framework;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject;
using Prm.Client.UtilityLibrary;
namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class ControlMessageAttachment : ControlMessage
    {
        public ControlMessageAttachment()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();
            StrikeoutActivated += new EventHandler(ControlMessageAttachment_StrikeoutActivated);
        }

        /// <summary>
        /// The event args are cast to StrikeOutEventArgs, so raising this event with any other args
        /// type throws InvalidCastException.
        /// </summary>
        void ControlMessageAttachment_StrikeoutActivated(object sender, EventArgs e)
        {
            string strikeoutMessageText = "Strike Out Message: ";
            // Use RichTextBox to generate rich text contents.
            if (_textBoxReason.UseRichTextBox)
            {
                // A temporary RichTextBox turns the joined plain string into RTF, so a rich-text
                // reason box gets an RTF header. For example, a reason box text of "Lost" and a
                // reason of " dup" give "Strike Out Message: Lost dup".
                RichTextBox _richTextBoxHelper = new RichTextBox();
                _richTextBoxHelper.Text = strikeoutMessageText +
                    _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
                _message.Header = _richTextBoxHelper.Rtf;
            }
            else
                _message.Header = strikeoutMessageText +
                    _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
        }

    }
}
