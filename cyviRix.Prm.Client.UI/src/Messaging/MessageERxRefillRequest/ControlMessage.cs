/*
 * A message control for eRx refill requests, built on the general messaging control. It hides the
 * Uncomplete button and repositions or hides inherited fields. LoadData subscribes to the
 * strikeout event, and a strikeout then rewrites the refill-request message body. The new body is
 * a fixed prefix, then the reason text box's text, then the strikeout reason from the event args.
 * It is stored as RTF when the reason box uses a rich text box and as plain text otherwise.
 */
using System;
using System.ComponentModel;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging.MessageERxRefillRequest
{
	/// <summary>
	/// Message control for eRx refill requests.
	/// </summary>
	public class ControlMessage : cyviRix.Prm.Client.UI.Messaging.ControlMessage
	{
        private System.ComponentModel.Container components = null;

        public ControlMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls whether or not the Uncomplete button is shown.
        /// </summary>
        public override bool ShowUncompleteButton
        {
            get{ return false;}
        }

        /// <summary>
        /// Loads the data for the form.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Each LoadData call adds another subscription, so after repeated loads the handler
            // runs once per call.
            this.StrikeoutActivated += new EventHandler(ControlMessage_StrikeoutActivated);
        }

        private void ControlMessage_StrikeoutActivated(object sender, EventArgs e)
        {
            string message = "Strike Out Message: ";
            if (_textBoxReason.UseRichTextBox)
            {
                //RichTextBox holds the final text body of the message
                System.Windows.Forms.RichTextBox textBox = new System.Windows.Forms.RichTextBox();
                //The strikeoutreason is appended to the message body
                textBox.Text = message + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
                // Setting Text and then reading Rtf turns the joined plain string into RTF markup
                // for the body.
                _message.MessageERxRefillRequestMessage.Body = textBox.Rtf;
            }
            else
                //The strikeoutreason is appended to the message body
                _message.MessageERxRefillRequestMessage.Body = message + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
        }
        
        /// <summary>
        /// Overridden Dispose method.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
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
            this._findViewUserPrmUserGroup.Location = new System.Drawing.Point(68, 32);
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(544, 22);
            this._findViewUserPrmUserGroup.TabIndex = 3;
            // 
            // _textBoxReason
            // 
            this._textBoxReason.ColumnName = "MessageERxRefillRequestMessage.Body";
            this._textBoxReason.ControlContextKey = "MessageERxRefillRequestMessage.Body";
            this._textBoxReason.Location = new System.Drawing.Point(4, 60);
            this._textBoxReason.Size = new System.Drawing.Size(608, 44);
            this._textBoxReason.TabIndex = 4;
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Location = new System.Drawing.Point(290, 4);
            this._findMessageSubType.TabIndex = 1;
            // 
            // _findUrgency
            // 
            this._findUrgency.Location = new System.Drawing.Point(68, 4);
            this._findUrgency.TabIndex = 0;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Enabled = false;
            this._findTextPatient.ReadOnly = true;
            this._findTextPatient.TabStop = false;
            this._findTextPatient.Visible = false;
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Location = new System.Drawing.Point(446, 4);
            // 
            // _findDueDate
            // 
            this._findDueDate.Location = new System.Drawing.Point(508, 4);
            this._findDueDate.Size = new System.Drawing.Size(104, 22);
            this._findDueDate.TabIndex = 2;
            // 
            // _labelPracticeProvider
            // 
            this._labelPracticeProvider.Visible = false;
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.TabStop = false;
            this._textPracticeProvider.Visible = false;
            // 
            // ControlMessage
            // 
            this.Name = "ControlMessage";
            this.Size = new System.Drawing.Size(615, 108);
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
