using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Interfaces;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.LogiCoy
{
    /// <summary>
    /// This uses the same Mobile attribute values as the Appriss class.
    /// </summary>
    [Mobile("appriss", "Appriss", true)]
    public class Logicoy : MobileRoutingBase<LogicoyUtility.OptionsDto>
    {
        protected LogicoyUtility logicoyUtility;
        private IPrmForm _hostForm;

        ///<summary> Mobile asset</summary>
        public override string Title
        {
            get { return "Logicoy Report"; }
        }

        protected override void AddBridgeEventListeners()
        {
            this.Bridge.AddScopedEventListener("loadPage", this.LoadPage);
        }

        /// <summary>
        /// Runs when the page raises "loadPage". The report is fetched first and only then is the
        /// form shown.
        /// </summary>
        private void LoadPage(BridgeEvent data)
        {
            logicoyUtility.loadPage();

            //Control is view-hidden until the download has been triggered.
            //This is done so that the user does not see a blank panel while the auth downloads.
            PrmForm _form = _hostForm as PrmForm;
            // The form is shown again here after being hidden in Load.
            _form.Visible = true;
            _form.Focus();
        }

        /// <summary>
        /// The utility must exist before base.Init, which registers the bridge listener that calls
        /// it.
        /// </summary>
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            _hostForm = hostForm;
            logicoyUtility = new LogicoyUtility(hostForm, bridge);
            return base.Init(_hostForm, bridge);
        }

        ///<summary> Hide the host form and hand the options to the utility </summary>
        public override void Load()
        {
            PrmForm _form = _hostForm as PrmForm;
            // The form stays hidden until the page raises "loadPage", so the user does not see a
            // blank panel.
            _form.Visible = false;
            base.Load();

            // Options are handed over after base.Load. The utility reads them only when the page
            // raises "loadPage".
            logicoyUtility.logicoyData = this.Options;
        }

        public override void Unload()
        {
            base.Unload();

            if (logicoyUtility != null)
            {
                logicoyUtility.Unload();
            }
        }

        ///<summary>
        ///Dispose Method
        ///</summary>
        public override void Dispose()
        {
            logicoyUtility?.Dispose();
            base.Dispose();
        }
    }
}
