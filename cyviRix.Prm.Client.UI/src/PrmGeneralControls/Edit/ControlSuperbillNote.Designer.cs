namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlSuperbillNote : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        #region -- Component Designer generated code --

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmFollowUp = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmRtfSpellCheckPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.SuspendLayout();
            //
            // prmFollowUp
            //
            this.prmFollowUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.prmFollowUp.AutoSize = true;
            this.prmFollowUp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmFollowUp.Location = new System.Drawing.Point(612, 527);
            this.prmFollowUp.Name = "prmFollowUp";
            this.prmFollowUp.Size = new System.Drawing.Size(158, 17);
            this.prmFollowUp.TabIndex = 1;
            this.prmFollowUp.Text = "Include as Follow-Up Action";
            this.prmFollowUp.ToolTipText = "Include as Follow-Up Action";
            this.prmFollowUp.UseVisualStyleBackColor = true;
            this.prmFollowUp.Checked = true;
            //
            // prmRtfSpellCheckPanel
            //
            this.prmRtfSpellCheckPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.prmRtfSpellCheckPanel.Location = new System.Drawing.Point(3, 0);
            this.prmRtfSpellCheckPanel.Name = "prmRtfSpellCheckPanel";
            this.prmRtfSpellCheckPanel.Size = new System.Drawing.Size(767, 519);
            this.prmRtfSpellCheckPanel.TabIndex = 2;
            //
            // ControlSuperbillNote
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmRtfSpellCheckPanel);
            this.Controls.Add(this.prmFollowUp);
            this.IsFormResizable = true;
            this.Name = "ControlSuperbillNote";
            this.Size = new System.Drawing.Size(776, 551);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
        #region Control Declarations
        cyviRix.Prm.Client.UI.BaseControls.PrmRtfSpellCheckNote prmRtfSpellCheckNote1;
        private BaseControls.PrmCheckBox prmFollowUp;
        private BaseControls.PrmPanel prmRtfSpellCheckPanel;
        #endregion
    }
}
