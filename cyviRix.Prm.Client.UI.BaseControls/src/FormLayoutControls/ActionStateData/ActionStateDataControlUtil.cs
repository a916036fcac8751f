/*
 * Static helpers for action-state controls. GetPropertiesToHide builds the list of property names
 * to hide, adding ActionStateData unless a product parameter enables its editor.
 * AdjustVisibleScrollPosition shifts a control that has not yet been created by the scroll offset
 * of its nearest data container, when that container can scroll.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData
{
    public static class ActionStateDataControlUtil
    {

        public static string[] GetPropertiesToHide()
        {
            // These five names are hidden in every case.
            List<string> propertiesToHide = new List<string>(new string[] 
                    { 
                        "CurrentValue",
                                "ActionStates",
                                "ActionService",
                                "DefaultValue",
                                "Disabled"
                    }
             );

            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Without an object context the product parameter cannot be read, so only the five
                // base names are returned.
                if (objectContext == null)
                    return propertiesToHide.ToArray();

                // The parameter defaults to false, so ActionStateData is hidden (six names in all)
                // unless the parameter is explicitly turned on.
                bool enabled = (bool)(ListProductParameter.GetBoolValueWithDefault(objectContext, "Enable ActionState Editor", false));
                if (!enabled)
                    propertiesToHide.Add("ActionStateData");
            }

            return propertiesToHide.ToArray();
        }

        public static void AdjustVisibleScrollPosition(Control control, bool visibleState)
        {
            // Only acts when the control is being made visible before it has been created.
            if (control.Created || visibleState == false)
                return;

            Control parent = FindScrollableParent(control);
            ScrollableControl scrollable = parent as ScrollableControl;
            if (scrollable == null)
                return;

            // AutoScrollPosition is negative once the container has scrolled. For example, a
            // location of (10, 200) with a scroll position of (0, -150) becomes (10, 50).
            Point autoScroll = scrollable.AutoScrollPosition;
            int x = control.Location.X + autoScroll.X;
            int y = control.Location.Y + autoScroll.Y;

            control.Location = new Point(x, y);
        }

        /// <summary>
        /// Returns the nearest ancestor implementing IUIControlType_Data, or null if there is none.
        /// The caller then also requires that ancestor to be a ScrollableControl.
        /// </summary>
        private static Control FindScrollableParent(Control control)
        {
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is IUIControlType_Data)
                    return parent;
            }

            return null;
        }
    }
}
