namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.UI.BaseControls;
    using Neo.Core;

    partial class ControlNoteInitialTab
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.findInitialTab = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findInitialTab)).BeginInit();
            this.SuspendLayout();
            // 
            // findInitialTab
            // 
            this.findInitialTab.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.findInitialTab.BackColor = System.Drawing.SystemColors.Control;
            this.findInitialTab.FindTableName = "ListCliniselbeFenontrol";
            this.findInitialTab.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findInitialTab.LabelText = "Initial Tab";
            this.findInitialTab.LeftSideOffset = 81;
            this.findInitialTab.Location = new System.Drawing.Point(4, 4);
            this.findInitialTab.Margin = new System.Windows.Forms.Padding(4);
            this.findInitialTab.Name = "findInitialTab";
            this.findInitialTab.Size = new System.Drawing.Size(425, 25);
            this.findInitialTab.TabIndex = 0;
            this.findInitialTab.ToolTipText = "Select the tab that will initially be selected for the Note";
            // 
            // ControlNoteInitialTab
            // 
            this.Controls.Add(this.findInitialTab);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlNoteInitialTab";
            this.Size = new System.Drawing.Size(433, 36);
            ((System.ComponentModel.ISupportInitialize)(this.findInitialTab)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findInitialTab;
    }
}
