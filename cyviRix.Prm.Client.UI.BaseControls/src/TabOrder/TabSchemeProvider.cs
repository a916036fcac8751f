using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls.TabOrder
{
    /// <summary>
    /// Remembers the tab scheme chosen for controls of a form; each is applied when its control loads,
    /// and again when the form asks.
    /// </summary>
    public class TabSchemeProvider : Component
    {
        private readonly Dictionary<Control, TabOrderManager.TabScheme> schemes = new Dictionary<Control, TabOrderManager.TabScheme>();

        public void SetTabScheme(Control control, TabOrderManager.TabScheme scheme)
        {
            bool known = schemes.ContainsKey(control);
            schemes[control] = scheme;
            if (known) return;
            if (control is Form) ((Form)control).Load += (s, e) => Apply(control);
            else if (control is UserControl) ((UserControl)control).Load += (s, e) => Apply(control);
            else control.HandleCreated += (s, e) => Apply(control);
        }

        private void Apply(Control control)
        {
            TabOrderManager.TabScheme scheme;
            if (schemes.TryGetValue(control, out scheme))
                new TabOrderManager(control).SetTabOrder(scheme);
        }

        /// <summary>
        /// Sets the tab order of each registered control on form.
        /// </summary>
        public void ApplyTabSchema(Form form)
        {
            foreach (KeyValuePair<Control, TabOrderManager.TabScheme> entry in new List<KeyValuePair<Control, TabOrderManager.TabScheme>>(schemes))
            {
                if (entry.Key == form || entry.Key.FindForm() == form)
                    Apply(entry.Key);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) schemes.Clear();
            base.Dispose(disposing);
        }
    }
}
