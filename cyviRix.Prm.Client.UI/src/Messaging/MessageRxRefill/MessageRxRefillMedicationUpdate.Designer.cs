using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Framework;
using cyviRix.Prm.Client.UI.Report;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    partial class MessageRxRefillMedicationUpdate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this._groupBoxMedication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDenyReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerRefillNum)).BeginInit();
            this.prmGroupBoxRequestDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupBoxMedication
            // 
            this._groupBoxMedication.Size = new System.Drawing.Size(1040, 290);
            // 
            // MessageRxRefillMedicationUpdate
            // 
            this.Name = "MessageRxRefillMedicationUpdate";
            this.Size = new System.Drawing.Size(1067, 298);
            this._groupBoxMedication.ResumeLayout(false);
            this._groupBoxMedication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDenyReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerRefillNum)).EndInit();
            this.prmGroupBoxRequestDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private int hideWarningHeight = 202; 
        private int showWarningHeight = 298;
    }
}
