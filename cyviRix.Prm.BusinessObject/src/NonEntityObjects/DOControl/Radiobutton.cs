using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl
{
    /// <summary>
    /// One option of a group, selected or not, read from its stored control entry.
    /// </summary>
    public class Radiobutton
    {
        public bool Checked;

        public Radiobutton() { }

        public Radiobutton(bool isChecked)
        {
            Checked = isChecked;
        }

        public void Import(Control control)
        {
            bool value;
            if (control != null && bool.TryParse(control.Text, out value))
                Checked = value;
        }
    }
}
