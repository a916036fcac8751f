/*
 * Hosts a PrmWebBrowser that the designer part docks to fill this user control, and exposes it
 * through the read-only WebBrowser property. Every visibility change also sets Modified.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Webbrowser control.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public partial class ControlBrowser : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        public ControlBrowser()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Runs on every visibility change, both show and hide, after the base handlers have
            // run.
            this.Modified = true;
        }

        /// <summary>
        /// Exposes web browser.
        /// </summary>
        public WebBrowser.PrmWebBrowser WebBrowser
        {
            get
            {
                // Returns the instance that InitializeComponent creates in the constructor, so
                // callers always get the same browser.
                return prmWebBrowser;
            }
        }
    }
}
