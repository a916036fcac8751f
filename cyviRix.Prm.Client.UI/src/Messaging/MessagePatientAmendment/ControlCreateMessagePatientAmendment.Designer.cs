using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.Messaging.MessagePatientAmendment
{
    partial class ControlCreateMessagePatientAmendment : ControlMessagePatientAmendmentHeader
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ControlCreateMessagePatientAmendment()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlCreateMessagePatientAmendment));
            ((System.ComponentModel.ISupportInitialize)(this._findVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAmendmentSource)).BeginInit();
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
            resources.ApplyResources(this._findViewUserPrmUserGroup, "_findViewUserPrmUserGroup");
            // 
            // _textBoxReason
            // 
            resources.ApplyResources(this._textBoxReason, "_textBoxReason");
            // 
            // _findMessageSubType
            // 
            resources.ApplyResources(this._findMessageSubType, "_findMessageSubType");
            // 
            // _findUrgency
            // 
            resources.ApplyResources(this._findUrgency, "_findUrgency");
            // 
            // _findTextPatient
            // 
            resources.ApplyResources(this._findTextPatient, "_findTextPatient");
            // 
            // _labelDueDate
            // 
            resources.ApplyResources(this._labelDueDate, "_labelDueDate");
            // 
            // _findDueDate
            // 
            resources.ApplyResources(this._findDueDate, "_findDueDate");
            // 
            // _labelPracticeProvider
            // 
            resources.ApplyResources(this._labelPracticeProvider, "_labelPracticeProvider");
            // 
            // _textPracticeProvider
            // 
            resources.ApplyResources(this._textPracticeProvider, "_textPracticeProvider");
            // 
            // ControlCreateMessagePatientAmendment
            // 
            resources.ApplyResources(this, "$this");
            this.IsFormResizable = true;
            this.Name = "ControlCreateMessagePatientAmendment";
            ((System.ComponentModel.ISupportInitialize)(this._findVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAmendmentSource)).EndInit();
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
