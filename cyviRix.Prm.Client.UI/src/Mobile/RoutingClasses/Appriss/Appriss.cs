using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.Client.Data;

using JsBridge;
using JsBridge.Interfaces;
using JsBridge.Models;

using Neo.Framework;

using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Appriss
{
    /// <summary>
    /// Hosts the Appriss Health report page. It shares the "loadPage" handshake with Logicoy.
    /// </summary>
    [Mobile("appriss", "Appriss", true)]
    public class Appriss : MobileRoutingBase<ApprissHealthUtility.OptionsDto>
    {
        protected ApprissHealthUtility aph;
        private IPrmForm _hostForm;

        ///<summary> Mobile asset</summary>
        public override string Title
        {
            get { return "Appriss Health State Controlled Substance Report";  }
        }

        protected override void AddBridgeEventListeners()
        {
            this.Bridge.AddScopedEventListener("loadPage", this.LoadPage);
        }

        private void LoadPage(BridgeEvent data)
        {
            // The report is fetched before the hidden form is made visible.
            aph.loadPage();

            //Control is view-hidden until the download has been triggered.
            //This is done so that the user does not see a blank panel while the auth downloads.
            PrmForm _form = _hostForm as PrmForm;
            _form.Visible = true;
            _form.Focus();
        }

        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            // The utility must exist before base.Init registers the listener that uses it.
            aph = new ApprissHealthUtility(hostForm, bridge);
            return base.Init(_hostForm, bridge);
        }

        ///<summary> Hide the host form and hand the options to the utility </summary>
        public override void Load()
        {
            PrmForm _form = _hostForm as PrmForm;
            // The form is hidden here and shown once the page raises "loadPage".
            _form.Visible = false;

            base.Load();

            // Options are set after base.Load and are read only when the page raises "loadPage".
            aph.ApprissData = this.Options;
        }

        public override void Unload()
        {
            base.Unload();

            if (aph != null)
            {
                aph.Unload();
            }
        }

        ///<summary>
        ///Dispose Method
        ///</summary>
        public override void Dispose()
        {
            aph?.Dispose();
            base.Dispose();
        }
    }
}
