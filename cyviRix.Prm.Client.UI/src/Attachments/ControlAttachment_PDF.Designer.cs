using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Attachments
{
    partial class ControlAttachment_PDF
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IPrmTextControl textControl;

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
            if (!DesignMode)
            {
                textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();
            }
            else
            {
                textControl = new PrmTXTextControl();
            }
            SuspendLayout();
            // 
            // textControl
            // 
            textControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textControl.Font = new System.Drawing.Font("Arial", 10F);
            textControl.Location = new System.Drawing.Point(19, 22);
            textControl.Name = "textControl";
            textControl.PageMargins.Bottom = 79D;
            textControl.PageMargins.Left = 79D;
            textControl.PageMargins.Right = 79D;
            textControl.PageMargins.Top = 79D;
            textControl.Size = new System.Drawing.Size(483, 325);
            textControl.TabIndex = 0;
            textControl.ViewMode = TXTextControl.ViewMode.ContinuousLeftRight;
            // 
            // ControlAttachment_PDF
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add((System.Windows.Forms.Control)textControl);
            Name = "ControlAttachment_PDF";
            Size = new System.Drawing.Size(520, 350);
            ResumeLayout(false);
        }

        #endregion

    }
}
