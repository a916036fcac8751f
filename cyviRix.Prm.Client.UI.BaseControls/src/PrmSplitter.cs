/*
 * Hides and shows one other control, ControlToHide, and remembers whether it is hidden. A double
 * click flips that control's Visible, IsCollapsed reads it back, and LoadConfiguration and
 * SaveConfiguration keep it as "True" or "False" in the current user's configuration, in the
 * "Collapsed" entry under the name given. The style, animation, border and ExpandParentForm
 * properties are only held here; no code in this class reads them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A splitter that collapses ControlToHide on a double click and keeps its state in the user's
    /// configuration.
    /// </summary>
    public class PrmSplitter : Splitter
    {
        public enum VisualStyles
        {
            Default,
            Mozilla,
            XP,
            Professional,
            Office2003,
            VS2010
        }

        [Category(" Dralano"), DefaultValue(VisualStyles.Default)]
        public VisualStyles VisualStyle { get; set; }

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

        /// <summary>
        /// The control the splitter collapses.
        /// </summary>
        [Category(" Dralano")]
        public Control ControlToHide { get; set; }

        /// <summary>
        /// With no ControlToHide this is false, so SaveConfiguration then stores "False".
        /// </summary>
        public bool IsCollapsed
        {
            get { return ControlToHide != null && !ControlToHide.Visible; }
        }

        public void ToggleState()
        {
            if (ControlToHide != null) ControlToHide.Visible = !ControlToHide.Visible;
        }

        /// <summary>
        /// Hides the splitter together with the control it collapses.
        /// </summary>
        public void HideSplitter()
        {
            if (ControlToHide != null) ControlToHide.Visible = false;
            Visible = false;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // base.OnDoubleClick raises DoubleClick first, so its handlers still see the state
            // before the toggle.
            ToggleState();
        }

        public void LoadConfiguration(string name)
        {
            // Without a current user or a control to hide, the control's visibility is left as it
            // is.
            if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null || ControlToHide == null) return;
            XElement c = PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, "Collapsed");
            // The stored text must equal bool.TrueString exactly to collapse; any other text,
            // "true" in lower case among them, shows the control.
            if (c != null) ControlToHide.Visible = c.Value != bool.TrueString;
        }

        public void SaveConfiguration(string name)
        {
            if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null) return;
            // bool.ToString writes "True" or "False", the forms LoadConfiguration compares
            // against, so a save followed by a load restores the same state.
            PrmApplication.ApplicationContext.CurrentUser.GetConfiguration(name, "Collapsed").Value = IsCollapsed.ToString();
        }
    }
}
