using System.ComponentModel;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    partial class ControlVisitText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private ControlSpinningProgress spinningProgress;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.txtextControl = (DesignMode
                    ? new PrmTXTextControl()
                    : PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>());

            this.spinningProgress = new ControlSpinningProgress();
            this.SuspendLayout();
            // 
            // txtextControl
            // 
            this.txtextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtextControl.Font = new System.Drawing.Font("Arial", 10F);
            this.txtextControl.Label = "";
            this.txtextControl.Location = new System.Drawing.Point(0, 0);
            this.txtextControl.Name = "txtextControl";
            this.txtextControl.ReadOnly = true;
            this.txtextControl.Required = false;
            this.txtextControl.Size = new System.Drawing.Size(150, 150);
            this.txtextControl.TabIndex = 0;
            this.txtextControl.ViewMode = TXTextControl.ViewMode.Draft;
            this.txtextControl.Visible = false;
            //
            // spinningProgress
            //
            this.spinningProgress.AllowSpinningSizeChange = true;
            this.spinningProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spinningProgress.SpinningSize = new System.Drawing.Size(150, 150);
            // 
            // ControlVisitText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add((System.Windows.Forms.Control)this.txtextControl);
            this.Controls.Add(spinningProgress);
            this.Name = "ControlVisitText";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
