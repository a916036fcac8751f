using System.Windows.Forms;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    /// <summary>
    /// A note tab (or stand-alone view) showing one page of the mobile web client in an embedded
    /// browser. Subclasses name the page and its parameters in InitParams; the page loads with
    /// LoadData and talks back through Routing.
    /// </summary>
    public abstract class ControlNowBase<TRouting> : PrmDOUserControl, IFNCControl, IFNCNowControl where TRouting : class, IMobileRouting
    {
        protected Mobile.MobileBrowser.ControlMobileBrowser controlWebBrowser;
        protected MobileVisitContext mobileVisitContext;
        protected IVisitNote visitNote;
        protected IFNCParent fncParent;

        protected ControlNowBase()
        {
            this.controlWebBrowser = new Mobile.MobileBrowser.ControlMobileBrowser();
            this.controlWebBrowser.Dock = DockStyle.Fill;
            this.controlWebBrowser.RemoveToolStrips = true;
            this.Controls.Add(this.controlWebBrowser);
        }

        /// <summary>The page's name, also the tab's name.</summary>
        protected abstract string NOWName { get; }

        /// <summary>The table whose rows the page works on; empty when none.</summary>
        protected abstract string ProcessedTableName { get; }

        /// <summary>The page's routing object once it has been navigated to, else null.</summary>
        protected TRouting Routing
        {
            get { return this.controlWebBrowser.MobileRouting as TRouting; }
        }

        /// <summary>The note tab this control sits on, if any.</summary>
        protected IFNCTabPage fncTabPage
        {
            get { return this.Parent as IFNCTabPage; }
        }

        public virtual void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;
            this.Name = NOWName;
            this.mobileVisitContext = new MobileVisitContext
            {
                VisitNote = visitNote,
                ObjectContext = visitNote == null ? null : visitNote.ObjectContext,
                FncParent = fncParent
            };
        }

        public override void LoadData()
        {
            base.LoadData();
            this.controlWebBrowser.LoadData();
        }

        /// <summary>
        /// The note reloads a tab's control once it has made it: the page is loaded then, and
        /// refreshed on later reloads.
        /// </summary>
        public virtual void Reload()
        {
            if (this.Routing == null)
                LoadData();
            else
                RefreshPage();
        }

        /// <summary>
        /// Asks the page whether the note may leave it (e.g. no SIG writer open); a page that
        /// cannot tell lets it go.
        /// </summary>
        public virtual LoseFocusResult PrepareToLoseFocus(bool aggregateTabs = false)
        {
            IPrepareToLoseFocus page = this.Routing as IPrepareToLoseFocus;
            return page == null ? LoseFocusResult.Ready() : page.PrepareToLoseFocus(aggregateTabs);
        }

        /// <summary>Loads the current page again, so it shows the note's data as it is now.</summary>
        public void RefreshPage()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(RefreshPage));
                return;
            }

            if (this.Routing != null)
                this.controlWebBrowser.ReloadCurrentPage();
        }

        public Control InitalFocusControl
        {
            get { return this.controlWebBrowser; }
        }
    }
}
