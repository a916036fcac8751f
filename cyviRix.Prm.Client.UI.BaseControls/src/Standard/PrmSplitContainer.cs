/*
 * A SplitContainer whose first panel can be collapsed and expanded, and which stores its splitter
 * distance and collapsed state in the current user's configuration under a name the caller gives.
 * LoadConfiguration and SaveConfiguration do nothing when there is no application context or
 * current user.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls.Standard
{
    /// <summary>
    /// A split container whose first panel can be collapsed and expanded, and whose splitter position is
    /// kept in the user's configuration.
    /// </summary>
    public class PrmSplitContainer : SplitContainer
    {
        /// <summary>
        /// The distance last read by LoadConfiguration; SaveConfiguration writes it instead of
        /// SplitterDistance while Panel1 is collapsed, so the saved width is the expanded one.
        /// </summary>
        private int expandedDistance;

        [Category(" Dralano"), DefaultValue(PrmSplitter.VisualStyles.Default)]
        public PrmSplitter.VisualStyles VisualStyle { get; set; }

        [Category(" Dralano"), DefaultValue(false)]
        public bool UseAnimations { get; set; }

        [Category(" Dralano"), DefaultValue(false)]
        public bool ExpandParentForm { get; set; }

        [Category(" Dralano")]
        public int AnimationStep { get; set; }

        [Category(" Dralano")]
        public int AnimationDelay { get; set; }

        [Category(" Dralano")]
        public Border3DStyle BorderStyle3D { get; set; }

        public bool IsCollapsed
        {
            get { return Panel1Collapsed; }
        }

        public void ToggleState()
        {
            Panel1Collapsed = !Panel1Collapsed;
        }

        public void LoadConfiguration(string name)
        {
            if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null) return;
            XElement c = PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, "SplitterDistance");
            int distance;
            // Only a positive whole number is applied; "0" or "abc" leaves the current distance in
            // place.
            if (c != null && int.TryParse(c.Value, out distance) && distance > 0)
                expandedDistance = SplitterDistance = distance;
            c = PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, "Collapsed");
            // Compares with "True", the text bool.ToString writes in SaveConfiguration; any other
            // stored value expands the panel.
            if (c != null) Panel1Collapsed = c.Value == bool.TrueString;
        }

        public void SaveConfiguration(string name)
        {
            if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null) return;
            PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, "SplitterDistance").Value = (IsCollapsed ? expandedDistance : SplitterDistance).ToString();
            PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, "Collapsed").Value = IsCollapsed.ToString();
        }
    }
}
