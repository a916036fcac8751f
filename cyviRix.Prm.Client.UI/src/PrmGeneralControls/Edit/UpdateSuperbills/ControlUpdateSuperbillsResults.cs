/*
 * Declares the child controls that InitializeComponent builds and LoadResults fills: a tab control
 * with warnings, errors and recompute-results pages, each an info label above a results grid or
 * HTML browser, plus a top panel holding the workflow-log button.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    public partial class
        ControlUpdateSuperbillsResults
    {
        private IContainer components;
        /// <summary>
        /// Pages with no content are removed from this control rather than hidden.
        /// </summary>
        private PrmTabControl tabControl;
        private PrmTabPage tabPageWarnings;
        private PrmTabPage tabPageRecomputeResults;
        private PrmTabPage tabPageErrors;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser webBrowserRecomputeResults;
        private PrmPanel panelWarnings;
        private PrmPanel panelErrors;
        private ControlResultsSpread controlResultsSpreadWarnings;
        private ControlResultsSpread controlResultsSpreadErrors;
        private PrmPanel panelResultButtons;
        private PrmButton buttonShowWorkflowLog;
        private PrmPanel panelWarningsInfo;
        private PrmLabel prmWarningText;
        private PrmPanel panelErrorsInfo;
        private PrmLabel labelErrorsAreFatal;
        private PrmPanel panelRecomputeResults;
        private PrmPanel panelRecomputeFinanialsInfo;
        private PrmLabel labelRecomputeResults;
    }
}
