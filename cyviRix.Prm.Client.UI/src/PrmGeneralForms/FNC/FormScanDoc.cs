using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    /// <summary>
    /// Document linking: the scanned-document control filling the form. The control sets the
    /// title from its mode and hides the owner form while it is open.
    /// </summary>
    public class FormScanDoc : PrmForm
    {
        private ControlScanDoc controlScanDoc;

        public FormScanDoc()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.controlScanDoc = new ControlScanDoc();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlScanDoc);
            this.controlScanDoc.Dock = DockStyle.Fill;
            this.controlScanDoc.Name = "controlScanDoc";
            this.ClientSize = new Size(1000, 700);
            this.Name = "FormScanDoc";
            this.Text = "Document Linking";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
