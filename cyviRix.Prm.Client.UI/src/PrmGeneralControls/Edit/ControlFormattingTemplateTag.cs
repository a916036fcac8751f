using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Names a tag to place in a formatting template (a marker the interpreter or the sender
    /// replaces); SelectedFieldName is the tag's name.
    /// </summary>
    public class ControlFormattingTemplateTag : PrmDOUserControl
    {
        private readonly PrmLabel labelTag = new PrmLabel { Text = "Tag", Location = new Point(8, 11), AutoSize = true };
        private readonly PrmTextBox textTag = new PrmTextBox { Required = true, Location = new Point(60, 8), Size = new Size(300, 22) };

        public ControlFormattingTemplateTag()
        {
            Controls.AddRange(new Control[] { labelTag, textTag });
            Name = "ControlFormattingTemplateTag";
            Size = new Size(370, 40);
        }

        public string SelectedFieldName
        {
            get { return textTag.Text.Trim(); }
            set { textTag.Text = value; }
        }
    }
}
