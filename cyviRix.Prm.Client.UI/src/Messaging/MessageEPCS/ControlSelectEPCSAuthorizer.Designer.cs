using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS
{
    partial class ControlSelectEPCSAuthorizer
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private FindTextControl findTextControlGrantingProvider;
        private PrmLabel prmLabelGrantor;
        private PrmLabel prmLabel2;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findTextControlGrantingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelGrantor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGrantingProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextControlGrantingProvider
            // 
            this.findTextControlGrantingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlGrantingProvider.FindTableName = "ViewProviderEPCS";
            this.findTextControlGrantingProvider.Location = new System.Drawing.Point(138, 67);
            this.findTextControlGrantingProvider.Name = "findTextControlGrantingProvider";
            this.findTextControlGrantingProvider.Size = new System.Drawing.Size(217, 20);
            this.findTextControlGrantingProvider.TabIndex = 0;
            this.findTextControlGrantingProvider.ToolTipText = "";
            // 
            // prmLabelGrantor
            // 
            this.prmLabelGrantor.AutoSize = true;
            this.prmLabelGrantor.Location = new System.Drawing.Point(13, 12);
            this.prmLabelGrantor.Name = "prmLabelGrantor";
            this.prmLabelGrantor.Size = new System.Drawing.Size(468, 13);
            this.prmLabelGrantor.TabIndex = 1;
            this.prmLabelGrantor.Text = "The provider can only be granted EPCS rights by another provider who currently has" +
                " EPCS rights. ";
            this.prmLabelGrantor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(13, 34);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(537, 13);
            this.prmLabel2.TabIndex = 3;
            this.prmLabel2.Text = "Select a provider below who will be sent a request message to grant EPCS rights. C" +
                "lick OK to send the message.";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlSelectEPCSAuthorizer
            // 
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabelGrantor);
            this.Controls.Add(this.findTextControlGrantingProvider);
            this.Name = "ControlSelectEPCSAuthorizer";
            this.Size = new System.Drawing.Size(613, 90);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGrantingProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
