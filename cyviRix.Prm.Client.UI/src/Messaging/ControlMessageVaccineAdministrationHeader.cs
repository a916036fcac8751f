/*
 * Message header for vaccine-administration messages. It binds the reason text box to
 * MessageVaccineAdministrationMessage.Note, and once data is loaded it rewrites that note when a
 * strike-out is activated.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class ControlMessageVaccineAdministrationHeader : ControlMessage
    {
        private System.ComponentModel.Container components;

        public ControlMessageVaccineAdministrationHeader()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ControlMessageVaccineAdministrationHeader_StrikeoutActivated(object sender, EventArgs e)
        {
            // The note is this prefix, then the current reason text, then the strike-out reason;
            // for text "Dose given" and reason "wrong patient" it becomes "Strike Out Message:
            // Dose givenwrong patient".
            string strikeout = "Strike Out Message: ";

            if (_textBoxReason.UseRichTextBox)
            {
                // Save as a RichTextBox
                RichTextBox richText = new RichTextBox();
                richText.Text = strikeout + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;

                // In rich-text mode the same combined string is stored in RTF form.
                _message.MessageVaccineAdministrationMessage.Note = richText.Rtf;
            }
            else
            {
                // Save as TextBox data
                _message.MessageVaccineAdministrationMessage.Note = strikeout + _textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
            }

        }

        public override void LoadData()
        {
            base.LoadData();
            // The handler is attached only after base.LoadData, so strike-outs raised before
            // LoadData do not touch the note.
            this.StrikeoutActivated += new EventHandler(ControlMessageVaccineAdministrationHeader_StrikeoutActivated);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the property changes on the inherited controls.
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
            this._textBoxReason.ColumnName = "MessageVaccineAdministrationMessage.Note";
            this._textBoxReason.ControlContextKey = "MessageVaccineAdministrationMessage.Note";
            // 
            // _findUrgency
            // 
            this._findUrgency.SaveWhenModified = true;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Required = true;
            // 
            // ControlMessageVaccineAdministrationHeader
            // 
            this.Name = "ControlMessageVaccineAdministrationHeader";
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
