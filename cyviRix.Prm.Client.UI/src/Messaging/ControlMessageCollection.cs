/*
 * Adapts the base message header for collection messages. InitializeComponent rebinds the reason
 * box to MessageCollectionMessage.Notes, disables the patient and sub-type lookups, hides the
 * patient and practice provider fields, and moves other inherited controls. LoadData runs the base
 * load and then fills the reason box from the message Header.
 */
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging {
    public class ControlMessageCollection : ControlMessage {
        private Container components;

        public ControlMessageCollection() {
            InitializeComponent();
        }

        public override void LoadData() {
            base.LoadData();
            // Read after the base load finishes; the Header text then replaces whatever the reason
            // box held.
            var message = (Message) DataObject.GO;
            _textBoxReason.Text = message.Header;
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Only the local components container is disposed here; inherited controls are left to
            // the base Dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ((ISupportInitialize) (_findViewUserPrmUserGroup)).BeginInit();
            ((ISupportInitialize) (_textBoxReason)).BeginInit();
            ((ISupportInitialize) (_findMessageSubType)).BeginInit();
            ((ISupportInitialize) (_findUrgency)).BeginInit();
            ((ISupportInitialize) (_findTextPatient)).BeginInit();
            ((ISupportInitialize) (_textPracticeProvider)).BeginInit();
            SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            _findViewUserPrmUserGroup.Location = new System.Drawing.Point(-1, 59);
            _findViewUserPrmUserGroup.Size = new System.Drawing.Size(728, 23);
            // 
            // _textBoxReason
            // 
            _textBoxReason.ColumnName = "MessageCollectionMessage.Notes";
            _textBoxReason.ControlContextKey = "MessageCollectionMessage.Notes";
            _textBoxReason.Location = new System.Drawing.Point(4, 92);
            _textBoxReason.Size = new System.Drawing.Size(722, 96);
            // 
            // _findMessageSubType
            // 
            _findMessageSubType.Enabled = false;
            _findMessageSubType.Location = new System.Drawing.Point(237, 31);
            // 
            // _findUrgency
            // 
            _findUrgency.Location = new System.Drawing.Point(-1, 33);
            // 
            // _findTextPatient
            // 
            _findTextPatient.Enabled = false;
            _findTextPatient.Visible = false;
            // 
            // _labelDueDate
            // 
            _labelDueDate.Location = new System.Drawing.Point(499, 4);
            // 
            // _findDueDate
            // 
            _findDueDate.Location = new System.Drawing.Point(578, 4);
            _findDueDate.Size = new System.Drawing.Size(148, 22);
            // 
            // _labelPracticeProvider
            // 
            _labelPracticeProvider.Visible = false;
            // 
            // _textPracticeProvider
            // 
            _textPracticeProvider.Location = new System.Drawing.Point(340, 3);
            _textPracticeProvider.Visible = false;
            // 
            // ControlMessageCollection
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            Name = "ControlMessageCollection";
            Size = new System.Drawing.Size(734, 192);
            ((ISupportInitialize) (_findViewUserPrmUserGroup)).EndInit();
            ((ISupportInitialize) (_textBoxReason)).EndInit();
            ((ISupportInitialize) (_findMessageSubType)).EndInit();
            ((ISupportInitialize) (_findUrgency)).EndInit();
            ((ISupportInitialize) (_findTextPatient)).EndInit();
            ((ISupportInitialize) (_textPracticeProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
