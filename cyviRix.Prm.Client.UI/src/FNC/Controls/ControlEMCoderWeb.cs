/*
 * Shows a visit's E&M coder web page in a tab of the note. InitParams runs the base setup first,
 * then gives the embedded browser the routing name, the visit context and the page options, and
 * keeps the page in the same window.
 */
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.UI.PrmGeneralControls;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// Hosts the Evaluation &amp; Management coder web page of a visit note (E&amp;M of visits
    /// coded under the 2021 rules).
    /// </summary>
    public class ControlEMCoderWeb : ControlNowBase<MobileEMCoder>, IFNCControl
    {
        public ControlEMCoderWeb()
        {
        }

        public override void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            base.InitParams(visitNote, readOnlyContext, fncParent);
            // The same name MobileEMCoder carries in its Mobile attribute.
            this.controlWebBrowser.MobileRoutingName = "EM Coder";
            // The options object is a MobileEMCoder.OptionsDto; a completed note opens the page
            // read-only even when this user holds the visit's lock.
            this.controlWebBrowser.MobileRoutingParameters = new object[]
            {
                mobileVisitContext,
                new MobileEMCoder.OptionsDto { IsReadonly = visitNote.ReadOnly || visitNote.IsCompleted, PatientId = visitNote.PatientUid, VisitId = visitNote.VisitUid },
            };
            this.controlWebBrowser.mobilePageOptions = new MobilePageOptions { SameWindow = true };
        }

        protected override string NOWName { get { return "E&M"; } }
        protected override string ProcessedTableName { get { return "VisitComplexity"; } }

        #region IFNCControl Members

        string IFNCControl.Name
        {
            get { return base.Name; }
        }

        #endregion
    }
}
