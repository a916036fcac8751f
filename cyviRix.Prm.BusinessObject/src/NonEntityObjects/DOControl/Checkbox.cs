/*
 * A checked flag and an optional colour number, filled in from stored entries that may be absent.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl
{
    /// <summary>
    /// A checked setting with an optional colour, read from its stored control entry.
    /// </summary>
    public class Checkbox
    {
        public bool Checked;
        public int? Color;

        public Checkbox() { }

        public Checkbox(bool isChecked)
        {
            Checked = isChecked;
        }

        public void Import(Control control)
        {
            bool value;
            // Checked changes only when the entry exists and its text parses as a bool; otherwise
            // the old value stays.
            if (control != null && bool.TryParse(control.Text, out value))
                Checked = value;
        }

        public void Import(ColorIndex colorIndex)
        {
            int value;
            // Color stays null until a value parses as an int.
            if (colorIndex != null && int.TryParse(colorIndex.Value, out value))
                Color = value;
        }
    }
}
