using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ERA
{
    /// <summary>
    /// Read-only view of a raw text: an EDI/ERA response or a superbill history note. The text given
    /// to LoadDataString is shown as it is, not read as control data.
    /// </summary>
    public class ControlViewERARaw : PrmDOUserControl
    {
        private TextBox textRaw;

        public ControlViewERARaw()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.textRaw = new TextBox();
            this.SuspendLayout();
            this.textRaw.Dock = DockStyle.Fill;
            this.textRaw.Font = new Font("Courier New", 9F);
            this.textRaw.Multiline = true;
            this.textRaw.Name = "textRaw";
            this.textRaw.ReadOnly = true;
            this.textRaw.ScrollBars = ScrollBars.Both;
            this.textRaw.WordWrap = false;
            this.Controls.Add(this.textRaw);
            this.Name = "ControlViewERARaw";
            this.Size = new Size(760, 520);
            this.ResumeLayout(false);
        }

        public override void LoadDataString(string strData)
        {
            textRaw.Text = strData;
        }
    }
}
