/*
 * A Windows Forms user control, hidden from the designer's toolbox, that holds one ControlFilter
 * at a fixed position and size. The constructor builds it through InitializeComponent, and Dispose
 * releases it along with any designer components.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using cyviRix.Prm.Client.UI.BaseControls;

    /// <summary>
    /// ControlTranscriptionReport 
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlTranscriptionReport : UserControl
    {
        /// <summary>
        /// Created in InitializeComponent and added to Controls, so the base Dispose releases it.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.ControlFilter controlFilter1;
        /// <summary>
        /// Nothing assigns this, so it stays null and the check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ControlTranscriptionReport()
        {
            // Creates the child filter and sets this control to 720 by 472 pixels.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Also disposes the child controls, including controlFilter1.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlFilter1 = new cyviRix.Prm.Client.UI.BaseControls.ControlFilter();
            this.SuspendLayout();
            // 
            // controlFilter1
            // 
            this.controlFilter1.Location = new System.Drawing.Point(6, 7);
            this.controlFilter1.Name = "controlFilter1";
            this.controlFilter1.Size = new System.Drawing.Size(630, 220);
            this.controlFilter1.TabIndex = 0;
            // 
            // ControlTranscriptionReport
            // 
            this.Controls.Add(this.controlFilter1);
            this.Name = "ControlTranscriptionReport";
            this.Size = new System.Drawing.Size(720, 472);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
