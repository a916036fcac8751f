using cyviRix.FrameworkBO.Services.Cdsm.Persivia;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using JsBridge.Models;
using System;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.AUC
{
    /// <summary>
    /// Routes the AUC CDSM page; it is closed by the page's "cdsm-completed" event, not by an OK
    /// button.
    /// </summary>
    [Mobile("auc-cdsm", "AUC CDSM")]
    public class MobileAucCdsm : MobileRoutingBase<MobileAucCdsm.OptionsDto>
    {
        private Interfaces.IControlMobileBrowser _mobileBrowser;

        public override string Title
        {
            get { return "AUC CDSM"; }
        }

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("cdsm-completed", new Action<BridgeEvent>(Completed));
        }

        public override void Load()
        {
            base.Load();


            // The browser control must be found before the headers are added, since they are set
            // on it.
            _mobileBrowser = Uty.GetChildControlInstance<Interfaces.IControlMobileBrowser>(HostForm as PrmForm, true);

            AddMobileBrowserHeaders();

            // AUC doesn't have a way to manually complete a persivia session, so destroy 
            // the save button for any "edit" parent form.
            var hostForm = HostForm as FormEdit;
            if (hostForm == null) return;
            hostForm.OKButton.Visible = false;
        }

        private void AddMobileBrowserHeaders()
        {
            AddPersiviaHeaders();
        }

        private void AddPersiviaHeaders()
        {
            using (var db = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var cdsmMaster = new PersiviaCdsmConfiguration();
                // With CDSM off no Authorization header is sent and the page loads without
                // credentials.
                if (!cdsmMaster.IsCdsmEnabled(db)) return;

                var url = Options.Url;
                var credentials = cdsmMaster.GetCredentials(db);

                // The header is keyed to Options.Url, so it only goes with requests for that
                // address.
                _mobileBrowser.SetHeader(url, "Authorization", credentials);
            }
        }

        private void Completed(BridgeEvent data)
        {
            //AUC doesn't support manually completing a session. When the user clicks all
            //drugs were criteria, the session closes, which is how we can "complete" it here.
            var hostForm = HostForm as FormEdit;
            // Outside a FormEdit host the event is ignored and the window stays open.
            if (hostForm == null) return;
            hostForm.DialogResult = System.Windows.Forms.DialogResult.OK;
            hostForm.Close();
        }

        public class OptionsDto
        {
            public string Url { get; set; }
        }
    }
}
