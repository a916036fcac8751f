/*
 * Provides the header panel for a financial change alert message by overriding the shared message
 * header's LoadData, SaveData and ShowCompleteButton. LoadData hides the reason box when IsCreated
 * is false. After the base load, it fills an empty urgency with the list entry named Routine.
 * SaveData lets the base save run first, and only on success copies the reason text into the
 * alert's note.
 */
namespace cyviRix.Prm.Client.UI.Messaging
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
    using cyviRix.Prm.BusinessObject;
    using Neo.Framework;
    using cyviRix.Prm.Client.Data;
    using Neo.Core;
    using System.ComponentModel;
    using cyviRix.Prm.Client.UI.BaseControls;

    public class ControlMessageFinancialsTaskHeader : ControlMessage
    {
        private System.ComponentModel.Container components = null;

        public ControlMessageFinancialsTaskHeader()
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
            if (!_message.IsCreated)
            {
                _textBoxReason.Visible = false;
            }

            base.LoadData();

            // Guid.Empty means the message carries no urgency. When no list entry is named
            // Routine, the picker is left as the base load set it.
            if (_message.MessageUrgencyUid == Guid.Empty)
            {
                ListMessageUrgencyFactory roFactory = new ListMessageUrgencyFactory(DataObject.Context);
                ListMessageUrgency urgency = roFactory.FindFirst("Name = {0}", "Routine");
                if (urgency != null)
                {
                    _findUrgency.LoadData(urgency.MessageUrgencyUid);
                }
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }
            // The reason box is visible only when IsCreated is true, because LoadData hides it
            // otherwise. Only then is its text written to the note.
            if (_message.IsCreated)
            {
                _message.Cast<Message_Financial_Change_Alert>().MessageDataXML.Note = _textBoxReason.Text;
            }
            return true;
        }

        /// <summary>
        /// Adjusts controls inherited from ControlMessage: the reason box binds to
        /// MessageDataXML.Note, the subtype, patient and provider fields are disabled, and urgency
        /// changes save when modified.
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
            this._textBoxReason.ColumnName = "MessageDataXML.Note";
            this._textBoxReason.ControlContextKey = "MessageDataXML.Note";
            this._textBoxReason.Size = new System.Drawing.Size(601, 43);
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Enabled = false;
            // 
            // _findUrgency
            // 
            this._findUrgency.SaveWhenModified = true;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Enabled = false;
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.Enabled = false;
            // 
            // ControlMessageFinancialsTaskHeader
            // 
            this.Name = "ControlMessageFinancialsTaskHeader";
            this.Size = new System.Drawing.Size(609, 135);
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
        /// Offers the Complete button only for a loaded message whose IsCreated is not true. A null
        /// message hides it.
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
