using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls.Util
{
    /// <summary>
    /// Walks up the parent chain and returns false as soon as a control's own visible flag is off,
    /// even when Visible itself reports false for other reasons.
    /// </summary>
    public static class ControlVisibilityUtil
    {
        /// <summary>
        /// Passed to the non-public Control.GetState through reflection.
        /// </summary>
        private static readonly int STATE_VISIBLE = 0x0002;

        // Cache the result of the method so as not to invoke heavy Reflection logic every time
        // (This is a very frequently called method).
        private static readonly MethodInfo GetStateMethod = typeof(Control).GetMethod("GetState", 
            BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Tab pages are skipped by default because their visible flag is off whenever they are not
        /// the selected tab.
        /// </summary>
        private static readonly List<Type> DefaultIgnoreControls = new List<Type>()
        {
            typeof(TabPage)
        };

        public static bool IsVisibleWithinContainer(this Control control, Control containerControl, 
            bool checkVisibilityWhenContainerNull, List<Type> ignoreControls = null)
        {
            // A null container never fails: the result is either the control's own Visible, true
            // for a null control, or simply true.
            if (containerControl == null)
            {
                // When containerControl is null, has 2 possibilities:
                // 1. If the caller intended to check visibility with a given container, and the container is null (cannot be found) -> return false
                // 2. If the control is really not within any container -> return its own visibility status
                if (checkVisibilityWhenContainerNull)
                    return control?.Visible ?? true;

                return true;
            }

            // Reaching the container ends the walk with true; the container's own visibility is
            // not checked.
            if (control == containerControl)
                return true;

            if (ignoreControls == null)
                ignoreControls = DefaultIgnoreControls;

            if (control == null)
                return false;

            Type type = control.GetType();
            // Only exact type matches are skipped; a subclass of TabPage is still checked.
            if (ignoreControls.Contains(type))
            {
                var parent = control.Parent;
                if (parent == null)
                    return true;

                // A skipped control reaching the top of the tree without meeting the container
                // counts as visible.
                return IsVisibleWithinContainer(control.Parent, containerControl, checkVisibilityWhenContainerNull, ignoreControls);
            }

            // visible state is not right on a tab that is not the selected tab in the tab control
            bool visible = (bool?) GetStateMethod?.Invoke(control, new object[] {STATE_VISIBLE}) ?? true;

            if (!visible)
                return false;

            var containerParent = control.Parent;
            if (containerParent == null)
                return true;

            return IsVisibleWithinContainer(containerParent, containerControl, checkVisibilityWhenContainerNull, ignoreControls);
        }
    }
}
