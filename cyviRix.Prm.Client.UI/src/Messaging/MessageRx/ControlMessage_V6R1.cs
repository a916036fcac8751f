/*
 * Specializes the base message control for one message layout. After the data object is bound,
 * InitDOControl keeps the underlying Message, locks the sub-type finder for two error sub-types
 * and subscribes to the strike-out event. When strike-out fires, the header is rebuilt from a
 * fixed prefix, the current reason text and the reason carried by the event args. It is stored as
 * RTF when the reason box is in rich-text mode and as plain text otherwise. InitDOControl must run
 * before any strike-out so that _message is set.
 */
using cyviRix.Prm.Client.UI.Messaging;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx
{
    /// <summary>
    /// Summary description for ControlMessage_V6R1.
    /// </summary>
    public class ControlMessage_V6R1 : ControlMessage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ControlMessage_V6R1()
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
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.Name = "_findViewUserPrmUserGroup";
            // 
            // _textBoxReason
            // 
            this._textBoxReason.ColumnName = "Message.Header";
            this._textBoxReason.ControlContextKey = "Message.Header";
            this._textBoxReason.Name = "_textBoxReason";
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Name = "_findMessageSubType";
            this._findMessageSubType.ReadOnly = true;
            // 
            // _findUrgency
            // 
            this._findUrgency.Name = "_findUrgency";
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Name = "_findTextPatient";
            this._findTextPatient.ReadOnly = true;
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Name = "_labelDueDate";
            // 
            // _findDueDate
            // 
            this._findDueDate.Name = "_findDueDate";
            // 
            // ControlMessage
            // 
            this.Name = "ControlMessage";
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The bound object's GO must be a Message, or this cast throws InvalidCastException.
            _message = (BusinessObject.Message)DataObject.GO;
            
            // disable findMessageSubType if "Electronic Transmission Error Response" or "Physician Mapping Error Response" 
            if (_message.MessageSubTypeUid == BusinessObject.ListMessageSubType.ElectronicTransmissionErrorSubTypeUid || 
                _message.MessageSubTypeUid == BusinessObject.ListMessageSubType.PhysicianMappingErrorSubTypeUid)
                _findMessageSubType.Enabled = false;

            // The handler writes into _message, so it is attached only after _message is assigned
            // above.
            this.StrikeoutActivated += new System.EventHandler(this.ControlMessage_StrikeoutActivated);
        }

        private void ControlMessage_StrikeoutActivated(object sender, System.EventArgs e)
        {
            string strikeOutMessage = "Strike Out Message: ";

            if (this._textBoxReason.UseRichTextBox)
            {
                System.Windows.Forms.RichTextBox richTextBox = new System.Windows.Forms.RichTextBox();
                // The event args are cast to StrikeOutEventArgs to read the reason, so the event
                // must be raised with that type. The RichTextBox is used only to turn the combined
                // plain text into RTF.
                richTextBox.Text = strikeOutMessage + this._textBoxReason.Text + ((cyviRix.Prm.Client.UI.Messaging.ControlMessage.StrikeOutEventArgs)e).strikeOutReason;

                // The Rtf property gives the RTF markup for the text set above, so the header
                // matches the rich-text format the reason box uses.
                _message.Header = richTextBox.Rtf;
            }
            else
            {
                // For example, with reason text "Late" and strike-out reason " dup", the header
                // becomes "Strike Out Message: Late dup".
                _message.Header = strikeOutMessage + this._textBoxReason.Text + ((cyviRix.Prm.Client.UI.Messaging.ControlMessage.StrikeOutEventArgs)e).strikeOutReason;
            }
        }
    }
}
