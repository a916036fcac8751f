using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl
{
    /// <summary>
    /// A named text entry that reads from and writes to its stored control entry.
    /// </summary>
    public class Textbox
    {
        public string Name;
        public string Type;
        public string Text;
        public string Tag;

        public Textbox(string name, string type, string text, string tag)
        {
            Name = name;
            Type = type;
            Text = text;
            Tag = tag;
        }

        public void Import(Control control)
        {
            if (control != null)
                Text = control.Text ?? "";
        }

        public Control Export()
        {
            return new Control { Name = Name, Type = Type, Tag = Tag, Text = Text };
        }
    }
}
