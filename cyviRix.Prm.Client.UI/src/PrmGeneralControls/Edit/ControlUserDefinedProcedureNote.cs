using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The procedure note of a user-defined template as the user will see it: the note's text,
    /// and its XML (ProcNoteXml, the form the visit stores). Bound to a ListUserDefinedTemplate
    /// (the template preview), the note starts as the template's layout.
    /// </summary>
    public class ControlUserDefinedProcedureNote : PrmDOUserControl
    {
        private readonly PrmTextBox textProcedureNote = new PrmTextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };
        private XmlDocument procNoteXml;

        public ControlUserDefinedProcedureNote()
        {
            Controls.Add(textProcedureNote);
            Name = "ControlUserDefinedProcedureNote";
            Size = new Size(740, 610);
        }

        public string ProcNoteText
        {
            get { return textProcedureNote.Text; }
            set { textProcedureNote.Text = value ?? string.Empty; }
        }

        public XmlDocument ProcNoteXml
        {
            get { return procNoteXml; }
            set { procNoteXml = value; }
        }

        public override void LoadData()
        {
            base.LoadData();
            ListUserDefinedTemplate template = DataObject == null ? null : DataObject.GO as ListUserDefinedTemplate;
            if (template != null && !template.IsDBNullValue("Layout"))
                ProcNoteText = template.Layout;
        }
    }
}
