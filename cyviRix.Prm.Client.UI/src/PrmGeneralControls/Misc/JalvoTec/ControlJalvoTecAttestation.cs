/*
 * Hosts an embedded Chrome browser in a left-docked slider and points it at a portal URL read from
 * the integration configuration. LoadDataAsync has two paths: the visit-note overload opens the
 * provider portal with patient, visit, current user and provider ids, and the patient overload
 * opens the care management portal with only patient and user ids. Both paths build the query
 * string in NavigateToSite. The refresh button re-fetches visit diagnoses and asks the
 * ControlNoteBase given through SetControlNoteBase to reload them. It uses the visit note stored
 * by the visit-note overload, so that overload must run before the button is clicked.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.JalvoTec
{
    using System;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.Messaging;
    using cyviRix.Framework.NeoWrapper;
    using cyviRix.Prm.Client.UI.FNC;
    using Crownwood.DotNetMagic.Docking;
    using cyviRix.Framework.Events;
    using cyviRix.FrameworkBO.Util.IntegrationPartners.JalvoTec;

    public partial class ControlJalvoTecAttestation : PrmUserControl, IControlConfiguration, IFNCSliderAsync,
        IFNCSliderReadOnlyAsync
    {
        protected PrmSlider<ControlJalvoTecAttestation> slider;
        /// <summary>
        /// Shared by the slider icon in AttachSliderToForm and by the ImageIndex property, so both
        /// always report the same image.
        /// </summary>
        private const int attestationImageIndex = 223;
        JalvoTecIntegrationDetailsCfg cfgUtil;
        private ControlNoteBase _cnb;
        private IVisitNote _visitNote;
        public event EventHandler AsyncLoadCompleted;

        /// <summary>
        /// Initializes a new instance of the Attestation class.
        /// </summary>
        public ControlJalvoTecAttestation()
        {
            this.InitializeComponent();
        }

        #region IPrmSliderControl Members
        public void LoadUI()
        {
        }

        public PrmSlider<ControlJalvoTecAttestation> AttachSliderToForm(PrmDOForm parentForm,
            PrmToolStripMenuItem menuItem)
        {
            slider = new PrmSlider<ControlJalvoTecAttestation>(parentForm, this, "Attestation", 0, State.DockLeft,
                menuItem);

            // Per-user setting keyed by the parent form's name, defaulting to true. When it is
            // false the slider is still created and returned, but it gets no icon and is not
            // shown.
            if (PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(parentForm.Name, "AttestationSlider", true))
            {
                slider.Content.ImageIndex = attestationImageIndex;
                slider.Show();
            }

            return slider;
        }

        public void RemoveSliderFromForm(PrmDOForm parentForm)
        {
            if (this.slider != null)
            {
                // Remove, dispose, then clear the field, so a second call finds null and does
                // nothing.
                this.slider.Remove();
                this.slider.Dispose();
                this.slider = null;
            }
        }
        #endregion

        #region IControl Members
        /// <summary>
        /// Explicit interface member that reads and writes the control's own Name.
        /// </summary>
        string IControl.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        public void SetControlNoteBase(ControlNoteBase cnb)
        {
            _cnb = cnb;
        }

        protected virtual void OnAsyncLoadCompleted()
        {
            if(AsyncLoadCompleted != null)
            {
                AsyncLoadCompleted(this, EventArgs.Empty);
            }
        }
        #endregion

        public void LoadConfiguration(string name)
        {
        }

        public void SaveConfiguration(string name)
        {
        }

        public int ImageIndex
        {
            get { return attestationImageIndex; }
        }

        public State State
        {
            get { return State.DockLeft; }
        }

        public async Task LoadDataAsync(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, System.Xml.XmlElement dataXml)
        {
            // Kept for the refresh button, which needs the visit and its context to re-fetch
            // diagnoses.
            _visitNote = visitNote;
            cfgUtil = new JalvoTecIntegrationDetailsCfg(visitNote.ObjectContext);
            string url = cfgUtil.GetUrl(JalvoTecIntegrationDetailsCfg.EndpointType.ProviderPortal);
            NavigateToSite(url, visitNote.PatientUid, visitNote.VisitUid, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, visitNote.Visit.ProviderUid);
            // No real asynchronous work happens here; the navigation runs synchronously before
            // this await.
            await Task.CompletedTask;
        }

        public async Task LoadDataAsync(Patient patient)
        {
            // This path has no visit note, so the diagnosis refresh button is disabled and hidden.
            this.prmButtonRefresh.Enabled = false;
            this.prmButtonRefresh.Visible = false;
            this.prmPanelBrowser.Location = new System.Drawing.Point(0, 0);
            cfgUtil = new JalvoTecIntegrationDetailsCfg(patient.Context);
            string url = cfgUtil.GetUrl(JalvoTecIntegrationDetailsCfg.EndpointType.CareManagementPortal);
            // Visit and provider are passed as null, so both appear as the literal text "null" in
            // the query string.
            NavigateToSite(url, patient.PersonUid, null, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, null);
            await Task.CompletedTask;
        }

        /// <summary>
        /// Nothing is saved; every call reports success.
        /// </summary>
        public async Task<bool> SaveDataAsync(bool bBypassRequiredCheck)
        {
            await Task.CompletedTask;
            return true;
        }

        public bool DelayLoad
        {
            // Always true; assignments are ignored.
            get { return true; }
            set { }
        }
        #region IFNCSliderBase Members

        public event EventHandler<GenericEventArgs<int>> ImageIndexChanged;
        protected virtual void OnImageIndexChanged(int imageIndex)
        {
            if (ImageIndexChanged != null)
                ImageIndexChanged(this, new GenericEventArgs<int>(imageIndex));
        }

        #endregion

        public void EnableOkForParentForm()
        {
            // Only acts when the parent form is a FormMessage; under any other parent this does
            // nothing.
            FormMessage fm = this.ParentDOForm as FormMessage;
            if (fm == null)
                return;

            fm.OKButton.Enabled = true;
        }

        /// <summary>
        /// Navigate to provider portal tab
        /// </summary>
        /// <param name="url"></param>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <param name="currentUserId"></param>
        private void NavigateToSite(string url, Guid patientId, Guid? visitId, Guid currentUserId, Guid? providerId)
        {
            StringBuilder navigateTo = new StringBuilder(url);
            // The query string is appended straight after the configured URL with "?". For
            // example, a patient-only load yields base?patientId=<patient
            // guid>&visitId=null&providerId=null&currentUserId=<user guid>.
            navigateTo.Append(string.Format("?patientId={0}&visitId={1}&providerId={2}&currentUserId={3}",
                patientId.ToString(), visitId.HasValue ? visitId.ToString() : "null", providerId.HasValue ? providerId.ToString() : "null", currentUserId.ToString()));
            prmChromeBrowser.NavigateToUrl(navigateTo.ToString());
        }

        #region Custom Events
        /// <summary>
        /// Refreshed Dx Tab from Harmony PCP Providers Portal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prmButtonRefresh_Click(object sender, EventArgs e)
        {
            // Does nothing until SetControlNoteBase has supplied a note base.
            if(_cnb != null)
            {
                // The loaded mark for VisitDiagnosis is cleared before the LoadVisitDx fetch for
                // this visit. ReloadDx runs last, so the note reloads after the diagnoses have
                // been fetched again.
                _visitNote.Visit.Context.UnMarkAsLoaded(typeof(VisitDiagnosis));
                _visitNote.Visit.Context.FetchEntityList("LoadVisitDx",
                    "@p_VisitUid", _visitNote.VisitUid);
                _cnb.ReloadDx();
            }
        }
        #endregion
    }
}
