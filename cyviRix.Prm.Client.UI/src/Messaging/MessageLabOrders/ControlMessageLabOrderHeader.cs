using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Uty = cyviRix.Prm.Client.UtilityLibrary.Uty;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging.MessageLabOrders
{
    /// <summary>
    /// Control used for adding to a lab work request message
    /// </summary>
    public class ControlMessageLabOrderHeader : ControlMessage
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Standard Control Constructor
        /// </summary>
        public ControlMessageLabOrderHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the message data and attaches the strikeout handling.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            StrikeoutActivated += new EventHandler(ControlMessageLabOrderHeader_StrikeoutActivated);
        }
        #region Event Handling
        /// <summary>
        /// Handles the Strikeout Activated event by clearing the current content and populating with strikeout reason and Rtf.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">System Event Arguments</param>
        private void ControlMessageLabOrderHeader_StrikeoutActivated(object sender, EventArgs e)
        {
            // The casts below require StrikeOutEventArgs; any other EventArgs throws
            // InvalidCastException.
            string str = "Strike Out Message: ";

            // Rich-text notes are stored as RTF, so a throwaway RichTextBox converts the combined
            // plain text.
            if (this._textBoxReason.UseRichTextBox)
            {
                RichTextBox richTextBox = new RichTextBox();
                // The prefix, then the reason box text, then the strike-out reason, with nothing
                // placed between them.
                richTextBox.Text = str + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;

                // This is the column the reason box is bound to, so the note is overwritten, with
                // its earlier text kept after the prefix.
                _message.MessagePatientLabOrderMessage.Note = richTextBox.Rtf;
            }
            else
            {
                // Plain-text boxes take the combined string unchanged.
                _message.MessagePatientLabOrderMessage.Note = str + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            }
        }
        #endregion

        /// <summary>
        /// Standard Dispose
        /// </summary>
        /// <param name="disposing">Managed object disposal flag</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            // _textBoxReason
            // 
            this._textBoxReason.ColumnName = "MessagePatientLabOrderMessage.Note";
            this._textBoxReason.ControlContextKey = "MessagePatientLabOrderMessage.Note";
            // 
            // ControlMessageLabOrderHeader
            // 
            this.Name = "ControlMessageLabOrderHeader";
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
    }
}
