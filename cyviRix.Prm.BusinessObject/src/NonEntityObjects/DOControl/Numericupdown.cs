using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl
{
    /// <summary>
    /// A whole-number setting, read from its stored control entry.
    /// </summary>
    public class Numericupdown
    {
        public int Value;

        public Numericupdown(int value)
        {
            Value = value;
        }

        public void Import(Control control)
        {
            int value;
            if (control != null && int.TryParse(control.Text, out value))
                Value = value;
        }
    }
}
