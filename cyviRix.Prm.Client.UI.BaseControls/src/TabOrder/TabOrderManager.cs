using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls.TabOrder
{
    /// <summary>
    /// Sets the tab order of a container's controls, and of their children, from where they sit.
    /// </summary>
    public class TabOrderManager
    {
        public enum TabScheme
        {
            None,
            /// <summary>Row by row, left to right.</summary>
            AcrossFirst,
            /// <summary>Column by column, top to bottom.</summary>
            TopDown,
            /// <summary>In the order the controls were added.</summary>
            ByDisplayIndex,
            /// <summary>Row by row, leaving out controls that take no focus.</summary>
            BarDentistryControl
        }

        private readonly Control container;

        public TabOrderManager(Control container)
        {
            this.container = container;
        }

        public void SetTabOrder(TabScheme scheme)
        {
            SetTabOrder(container, scheme);
        }

        private static void SetTabOrder(Control parent, TabScheme scheme)
        {
            if (scheme == TabScheme.None) return;
            IEnumerable<Control> controls = parent.Controls.Cast<Control>();
            switch (scheme)
            {
                case TabScheme.AcrossFirst:
                    controls = controls.OrderBy(c => c.Top).ThenBy(c => c.Left);
                    break;
                case TabScheme.TopDown:
                    controls = controls.OrderBy(c => c.Left).ThenBy(c => c.Top);
                    break;
                case TabScheme.BarDentistryControl:
                    controls = controls.Where(c => c.CanSelect || c.HasChildren).OrderBy(c => c.Top).ThenBy(c => c.Left);
                    break;
                case TabScheme.ByDisplayIndex:
                    controls = controls.OrderBy(c => parent.Controls.GetChildIndex(c)).Reverse();
                    break;
            }
            int index = 0;
            foreach (Control c in controls.ToList())
            {
                c.TabIndex = index++;
                if (c.HasChildren) SetTabOrder(c, scheme);
            }
        }
    }
}
