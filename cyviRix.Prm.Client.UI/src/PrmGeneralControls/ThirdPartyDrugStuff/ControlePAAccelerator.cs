/*
 * Hosts an embedded web browser that opens an electronic prior authorization view, either for one
 * patient or for a set of providers. Constructors and the static Show methods fix the mode:
 * passing a non-empty patient Guid makes it patient-only. LoadData then restores the user's saved
 * provider selection and calls LoadPatient or LoadProvider. Both loaders show placeholder HTML
 * while they ask IPrmEpaAccelerator for post data and a URL, rewrite the URL fragment for PDC or
 * task views, and navigate with a form-encoded POST. Picker and radio events re-run the loaders
 * and save the chosen provider Guids as a semicolon-separated user setting, under a separate key
 * in patient-only mode.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff
{
    /// <summary>
    /// The async edit and view interface members are mostly fixed answers or empty; the real work
    /// happens in LoadData, the two loaders and the picker and radio event handlers.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlePAAccelerator : PrmDOUserControl, IControlAsyncEdit, IControlAsyncView, IControlView, IControlHelp
    {
        /// <summary>
        /// CreateCaption prefixes these captions with "Review ", and the default constructor uses
        /// the same pattern for HelpTopic.
        /// </summary>
        protected static string captionPA = "Prior Authorization";
        protected static string captionPDC = "Proportion of Days Covered";

        /// <summary>
        /// Resolved once per instance when the control is constructed; both loaders use it for
        /// placeholder HTML, post data and the target URL.
        /// </summary>
        protected IPrmEpaAccelerator epaa = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmEpaAccelerator>();
        protected AcceleratorTypes acceleratorType = AcceleratorTypes.ePA;

        protected Guid patientUid = Guid.Empty;
        protected Guid providerUid = Guid.Empty;
        /// <summary>
        /// Appended to the URL by LoadPatient; it stays null when the four-argument constructor
        /// receives the PDC marker instead of a task ID.
        /// </summary>
        protected string taskID = null;
        /// <summary>
        /// Holds the result of the last provider query in LoadProvider, or null when no provider is
        /// selected.
        /// </summary>
        protected IEntityObjectList<Provider> providerList = null;
        /// <summary>
        /// Set by every constructor that takes an accelerator type; LoadPatient clears it on first
        /// use and forces the type to ePA.
        /// </summary>
        protected bool autoSelectAcceleratorType = false;
		/// <summary>
		/// True only when a non-empty patient Guid was passed in; it hides the patient picker and
		/// makes every reload go through LoadPatient.
		/// </summary>
		protected bool patientOnlyMode = false;
		/// <summary>
		/// Re-entrancy guard for LoadPatient, which pumps messages through AllowUpateTime and
		/// Application.DoEvents, so selection events can arrive while it is still running.
		/// </summary>
		protected bool loadingPatient = false;
        protected bool showPDC = false;
        /// <summary>
        /// Cleared when the patient's own provider supplies the SPI and is loaded into
        /// findProvider, so that automatic selection is not written over the user's patient-only
        /// setting.
        /// </summary>
        protected bool savePatientOnlyProviders = true;

        private IContainer components = null;
        private FindTextControl findProvider;
        private PrmWebBrowser webBrowser;
        private PrmPanel panelOptions;
        private PrmRadioButton radioButtonPatient;
        private PrmRadioButton radioButtonProvider;
        private FindTextControl findPatient;
        private PrmPanel panelBrowser;
        private PrmPanel panelDisplay;
        private PrmLabel labelDisplay;

        /// <summary>
        /// Used by ShowProviderPatient; both Guids stay empty, so the control starts in provider
        /// mode with the radio buttons visible.
        /// </summary>
        public ControlePAAccelerator() : base()
        {
            InitializeComponent();

			HelpTopic = "Review " + captionPA;
		}

		/// <summary>
		/// A non-empty patientUid switches to patient-only mode; for ePA the options and display
		/// panels are hidden, leaving only the browser.
		/// </summary>
		public ControlePAAccelerator(AcceleratorTypes acceleratorType, Guid patientUid)
			: this()
        {
            this.patientUid = patientUid;
			patientOnlyMode = patientUid != Guid.Empty;

			this.acceleratorType = acceleratorType;
			autoSelectAcceleratorType = true;

			if (acceleratorType == AcceleratorTypes.ePA)
			{ 
                panelOptions.Visible = false;
                panelDisplay.Visible = false;
            }
        }

        /// <summary>
        /// LoadPatient tries providerUid first when it looks up the SPI.
        /// </summary>
        public ControlePAAccelerator(AcceleratorTypes acceleratorType, Guid patientUid, Guid providerUid)
            : this(acceleratorType, patientUid)
        {
            this.providerUid = providerUid;
        }

        /// <summary>
        /// The comparison ignores case, so "ShowPDC" sets showPDC and is not kept as a task ID; any
        /// other non-empty value, e.g. "42", becomes taskID and is later appended to the URL as
        /// "/42".
        /// </summary>
        public ControlePAAccelerator(AcceleratorTypes acceleratorType, Guid patientUid, Guid providerUid, string taskID)
            : this(acceleratorType, patientUid, providerUid)
        {
            if (!String.IsNullOrEmpty(taskID) && taskID.ToLower() == "showpdc")
            {
                showPDC = true;
            }
            else
            {
                this.taskID = taskID;
            }
        }

        #region IControlAsyncEdit Members

        /// <summary>
        /// The control only displays data, so there is nothing to save and success is reported.
        /// </summary>
        public bool SaveDataToAppServer(ObjectContext objectContext)
        {
			return true;
		}

		public bool ValidateData(out string message)
		{
			message = null;
			return false;
		}

        #endregion

        #region IControlAsync Members

        public bool FormSizable
        {
            get { return true; }
        }

        /// <summary>
        /// Tells open forms apart: a single shared name when no patient is set, otherwise
        /// "ePAPatient" followed by the patient Guid string, one name per patient.
        /// </summary>
        public string FormSwitchName
        {
            get
            {
                if (patientUid == Guid.Empty)
                {
                    return "ePAProviderPatient";
                }

                return "ePAPatient" + patientUid.ToString();
            }
        }

        public void GetCaption(out string formName, out string context)
        {
            formName = CreateCaption;
            context = string.Empty;
        }

        public void InitUI(ObjectContext objectContext, object initObject)
        {
        }

        /// <summary>
        /// The control itself is returned as the init object; the actual loading happens in
        /// LoadData.
        /// </summary>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            initObject = this;
            return true;
        }

        #endregion

        #region IControlView Members

        public void AttachControlsToForm(IPrmForm parentForm)
        {
        }

        public event EventHandler CaptionChanged;

        protected void OnCaptionChanged()
        {
            if (CaptionChanged != null)
            {
                CaptionChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// The steps run in this order: set the caption, show the browser, shrink the options panel
        /// in patient-only mode, and blank the browser if ePA is inactive or unlicensed. It then
        /// restores the saved provider Guids into findProvider and loads. The restore must come
        /// before loading, because LoadPatient falls back to findProvider.SelectedItems and
        /// LoadProvider queries findProvider.SelectedGuids.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            PrmDOForm parentFormEdit = this.FindForm() as PrmDOForm;

            if (parentFormEdit != null)
            {
                using (new PrmSuspendLayout(parentFormEdit))
                {
                    // The form is made writable only for SetCaption and then set read-only again;
                    // the same pattern recurs in both loaders.
                    parentFormEdit.IsReadOnly = false;
                    parentFormEdit.SetCaption(CreateCaption, null);
                    parentFormEdit.IsReadOnly = true;
                }
            }

            webBrowser.Visible = true;
            webBrowser.showWebMenu = PrmApplication.ApplicationContext.CheckHiddenFeatures("ShowWebMenuePA");

            if (patientOnlyMode)
            {
                radioButtonPatient.Visible = false;
                findPatient.Visible = false;
                // Removes the hidden picker's height so no gap is left; with the designer sizes,
                // 62 - 27 leaves 35.
                panelOptions.Height -= findPatient.Height;
            }

            // This disables the options and blanks the browser, but execution continues, so the
            // saved-selection restore and the loader below still run.
            if (ePACommon.Inactive || !ePACommon.IsValidePALicense())
            {
                panelOptions.Enabled = false;
                webBrowser.axWebBrowser.DocumentText = epaa.EmptyHTMLDocument();
			}

			string selectedProviderUids = String.Empty;

			// Separate setting keys keep a patient-only provider choice from overwriting the
			// general provider view's choice.
			if (patientOnlyMode)
            {
				selectedProviderUids = PrmApplication.ApplicationContext.CurrentUser.GetSetting<String>("epaproviderspatientonly", "ProviderUids", String.Empty);
			}
			else
            {
				selectedProviderUids = PrmApplication.ApplicationContext.CurrentUser.GetSetting<String>("epaproviders", "ProviderUids", String.Empty);
			}

			if (!String.IsNullOrEmpty(selectedProviderUids))
			{
				// The setting holds Guid strings joined by ';', as written by
				// findProvider_SelectionChanged; "a;b" yields two Guids. Each piece is parsed with
				// new Guid, which throws FormatException on text that is not a Guid.
				string[] selectedProviderUidList = selectedProviderUids.Split(';');

				Guid[] result = new Guid[selectedProviderUidList.Length];

				for (int i = 0; i < selectedProviderUidList.Length; i++)
				{
					result[i] = new Guid(selectedProviderUidList[i]);
				}

				findProvider.LoadData(result);
			}

			if (patientOnlyMode)
			{
				LoadPatient();
			}
			else
            {
				LoadProvider();
			}
		}

        /// <summary>
        /// Yields "Review Proportion of Days Covered" when showPDC is set, "Review Prior
        /// Authorization" for ePA, and just "Review " for any other accelerator type.
        /// </summary>
        private String CreateCaption
        {
            get
            {
                string caption = "Review ";

                if (showPDC)
                {
                    caption += ControlePAAccelerator.captionPDC;
                }
                else
                {
                    switch (acceleratorType)
                    {
                        case AcceleratorTypes.ePA:
                            caption += ControlePAAccelerator.captionPA;
                            break;
                    }
                }
                
                return caption;
            }
        }

        #region IControlHelp Members

        public string HelpTopic { get; set; }

        #endregion

        /// <summary>
        /// Wired to CheckedChanged on both radio buttons, so one switch can run it twice, and both
        /// runs see the same Checked state. It does nothing in patient-only mode; otherwise it
        /// enables the matching picker, blanks the browser and reloads.
        /// </summary>
        private void ToggleMode()
        {
			if (patientOnlyMode)
			{
				return;
			}

			findPatient.Enabled = radioButtonPatient.Checked;
			findProvider.Enabled = !radioButtonPatient.Checked;
            webBrowser.axWebBrowser.DocumentText = epaa.EmptyHTMLDocument();

            if (findPatient.Enabled)
            {
                LoadPatient();
            }
            else
            {
                LoadProvider();
            }
        }

        /// <summary>
        /// Sleeps 10 ms and pumps messages ten times, about 100 ms in total, so placeholder HTML
        /// and status text can render before the blocking calls that follow; pending UI events,
        /// including selection changes, can also run here.
        /// </summary>
        private void AllowUpateTime()
        {
            for (int i = 0; i < 10; i++)
            {
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sends postData as a UTF-8 body to url in the same frame. The status text is cleared as
        /// soon as Navigate returns, while the page itself keeps loading asynchronously.
        /// </summary>
        private void OpenBrowserWithPostData(string postData, string url)
        {
			PrmDOForm parentFormEdit = this.FindForm() as PrmDOForm;

			if (parentFormEdit != null)
			{
				parentFormEdit.SetStatusText("Navigating to ePA Surescripts...");
			}

			// Navigate takes all extra headers as one string, so the array is joined with
			// newlines.
			string[] headers = { "Content-Type: application/x-www-form-urlencoded" };
			
			webBrowser.axWebBrowser.ScriptErrorsSuppressed = false;
			webBrowser.axWebBrowser.Navigate(new Uri(url), "_self", Encoding.UTF8.GetBytes(postData), string.Join(System.Environment.NewLine, headers));

			if (parentFormEdit != null)
			{
				parentFormEdit.SetStatusText("");
			}
		}

		/// <summary>
		/// Finds the patient, chooses an SPI, updates the caption, requests post data and
		/// navigates; calls made while a load is already running return at once.
		/// </summary>
		private void LoadPatient()
		{
			if (loadingPatient)
			{
				return;
			}

            ClearCookies.ClearCookie();

			loadingPatient = true;

			PrmDOForm parentFormEdit = this.FindForm() as PrmDOForm;

			// With no patient, it shows the empty document, resets the caption without a patient
			// name and releases the guard before returning.
			if (patientUid == Guid.Empty)
            {
				webBrowser.axWebBrowser.DocumentText = epaa.EmptyHTMLDocument();

                if (parentFormEdit != null)
                {
                    using (new PrmSuspendLayout(parentFormEdit))
                    {
                        parentFormEdit.IsReadOnly = false;
                        parentFormEdit.SetCaption(CreateCaption, null);
                        parentFormEdit.IsReadOnly = true;
                    }
                }

                loadingPatient = false;
				return;
			}

            webBrowser.LoadHtml(epaa.RequestingTokenHTMLDocument(), true);
            AllowUpateTime();

            // The patient is looked up by PersonUid equal to patientUid, and the first match is
            // taken.
            FetchSpecification specPatient = new FetchSpecification(typeof(Patient));
            DynamicQualifier qualifierPatient = new DynamicQualifier();
            qualifierPatient.AppendCondition("PersonUid", patientUid);
            specPatient.Qualifier = qualifierPatient.Qualifer;

            PatientFactory patientFactory = new PatientFactory(this.findPatient.ObjectContext);
            Patient patient = patientFactory.FindFirst(specPatient);

			if (parentFormEdit != null)
			{
                using (new PrmSuspendLayout(parentFormEdit))
                {
                    parentFormEdit.IsReadOnly = false;
                    parentFormEdit.SetCaption(CreateCaption + " for " + patient.Person.FullName, null);
                    parentFormEdit.IsReadOnly = true;
                }
			}

			// The SPI is chosen in this order: the explicit providerUid, the patient's own
			// provider, the first provider in findProvider that has an SPI, and finally the first
			// ProviderDirectory entry with a valid SPI that is ePA-enabled. For example, with no
			// providerUid and no SPI on the patient's provider, a second selected provider that
			// has an SPI is used.
			string spi = string.Empty;
            Provider selectedProvider = null;

            if (providerUid != Guid.Empty)
            {
                ProviderFactory providerFactory = new ProviderFactory(this.findPatient.ObjectContext);
                selectedProvider = providerFactory.FindObject(providerUid);
                spi = ePACommon.GetSureScriptsProviderID(selectedProvider);
            }

            if (String.IsNullOrEmpty(spi) && !patient.IsDBNullValue("ProviderUid"))
            {
                spi = ePACommon.GetSureScriptsProviderID(patient.Provider);

                if (!String.IsNullOrEmpty(spi))
                {
                    // Saving patient-only selections stays off for the rest of this control's
                    // life. If reloading findProvider raises findProvider_SelectionChanged, its
                    // call back into LoadPatient returns at once because loadingPatient is set.
                    savePatientOnlyProviders = false;
                    findProvider.Clear();
                    findProvider.LoadData(patient.ProviderUid);
                }
            }

            if (String.IsNullOrEmpty(spi))
            {
                foreach (SelectedItem item in findProvider.SelectedItems)
                {
                    ProviderFactory providerFactory = new ProviderFactory(this.findPatient.ObjectContext);
                    selectedProvider = providerFactory.FindObject(item.GuidKey);

                    if (selectedProvider != null)
                    {
                        spi = ePACommon.GetSureScriptsProviderID(selectedProvider);
                    }

                    if (!String.IsNullOrEmpty(spi))
                    {
                        break;
                    }
                }
            }

            if (String.IsNullOrEmpty(spi))
            {
                ProviderDirectoryFactory providerDirectoryFactory = new ProviderDirectoryFactory(this.findPatient.ObjectContext);
                // Only directory entries linked to a provider are considered; the loop stops at
                // the first entry that passes both checks.
                IEntityObjectList<ProviderDirectory> results = providerDirectoryFactory.Find("ProviderUid != null");

                foreach (ProviderDirectory result in results)
                {
                    if (ProviderDirectory.IsSPIValid(result.SPI) && result.IsEPAEnabled)
                    {
                        spi = result.SPI;
                    }

                    if (!String.IsNullOrEmpty(spi))
                    {
                        break;
                    }
                }
            }

			if (patient != null)
			{
				string emptyHtmlDocument = epaa.EmptyHTMLDocument();

				string postData = string.Empty;
				string url = string.Empty;

                string patientNumberFamily = string.Empty;
				string patientGivenName = string.Empty;
				string patientSurname = string.Empty;
				string payerID = string.Empty;
				string patientNumber = string.Empty;

				// The patient number comes from ExternalID, and the subscriber and payor IDs come
				// only from the first eligibility record; any field that is missing stays an empty
				// string.
				if (!patient.IsDBNullValue("ExternalID"))
				{
					patientNumber = patient.ExternalID;
				}

				if (patient.PatienteRxEligibilityPatient.Count > 0)
				{
					if (!patient.PatienteRxEligibilityPatient[0].IsDBNullValue("SubscriberID"))
					{
						patientNumberFamily = patient.PatienteRxEligibilityPatient[0].SubscriberID;
					}
					if (!patient.PatienteRxEligibilityPatient[0].IsDBNullValue("PayorID"))
					{
						payerID = patient.PatienteRxEligibilityPatient[0].PayorID;
					}
				}

				// This applies only on the first load after construction; the pump lets the UI
				// settle before the token request.
				if (autoSelectAcceleratorType)
				{
					autoSelectAcceleratorType = false;
					acceleratorType = AcceleratorTypes.ePA;
					Application.DoEvents();
				}

                if (parentFormEdit != null)
                {
                    parentFormEdit.SetStatusText("Requesting a token...");
                }

                webBrowser.LoadHtml(epaa.RequestingTokenHTMLDocument(), true);
                AllowUpateTime();

                // On success, postData and url are filled in through the ref arguments. On
                // failure, emptyHtmlDocument, possibly replaced by the call, is shown in the
                // browser instead.
                if (epaa.GetPatientAcceleratorPostData(findPatient.ObjectContext, acceleratorType, patientNumber, patientNumberFamily, payerID, spi, ref postData, ref url, ref emptyHtmlDocument))
                {
                    if (parentFormEdit != null)
                    {
                        parentFormEdit.SetStatusText("Checking permission...");
                    }

                    webBrowser.LoadHtml(epaa.ConnectingHTMLDocument(), true);
                    AllowUpateTime();

                    // Rewrites the URL fragment: PDC swaps "#/worklist" for the PDC route. With a
                    // task ID, ePA swaps it for "#/process" and then appends the ID, so
                    // "...#/worklist" with task "42" becomes "...#/process/42". Replace changes
                    // nothing if the fragment is absent, but the ID is still appended.
                    if (this.showPDC)
                    {
                        url = url.Replace("#/worklist", "#/mmpoc/taskorpdc");
                    }
                    else if (!String.IsNullOrEmpty(taskID))
                    {
                        if (acceleratorType == AcceleratorTypes.ePA)
                        {
                            url = url.Replace("#/worklist", "#/process");
                        }
                        url = url + '/' + taskID;
                    }

                    OpenBrowserWithPostData(postData, url);
                }
                else
                {
                    webBrowser.axWebBrowser.DocumentText = emptyHtmlDocument;
                    AllowUpateTime();
                }
			}
			else
			{
				webBrowser.axWebBrowser.DocumentText = epaa.EmptyHTMLDocument();
				AllowUpateTime();
			}

			if (parentFormEdit != null)
			{
				parentFormEdit.SetStatusText("");
			}

			loadingPatient = false;
		}

		/// <summary>
		/// Provider mode queries Providers whose PersonUid is among the picker's selected Guids,
		/// blanks the browser when none match, and otherwise requests post data and navigates.
		/// Unlike LoadPatient, it has no re-entrancy guard and ignores taskID.
		/// </summary>
		private void LoadProvider()
        {
            ClearCookies.ClearCookie();

			PrmDOForm parentFormEdit = this.FindForm() as PrmDOForm;

			if (parentFormEdit != null)
            {
                using (new PrmSuspendLayout(parentFormEdit))
                {
                    parentFormEdit.IsReadOnly = false;
                    parentFormEdit.SetCaption(CreateCaption, null);
                    parentFormEdit.IsReadOnly = true;
                }
			}

			if (findProvider.SelectedGuids.Length > 0)
			{
				ProviderFactory providerFactory = new ProviderFactory(this.findProvider.ObjectContext);
				FetchSpecification specObj = new FetchSpecification(typeof(Provider));
				DynamicQualifier qualifier = new DynamicQualifier();
				qualifier.AppendInCondition("PersonUid", findProvider.SelectedGuids);
				specObj.Qualifier = qualifier.Qualifer;

                providerList = providerFactory.Find(specObj);
            }
            else
            {
                providerList = null;
            }

			// The early return needs no status reset, because no status text has been set yet on
			// this path.
			if (providerList == null || providerList.Count == 0)
			{
				webBrowser.axWebBrowser.DocumentText = epaa.EmptyHTMLDocument();
				return;
			}

			if (parentFormEdit != null)
			{
				parentFormEdit.SetStatusText("Requesting a token...");
			}

			webBrowser.LoadHtml(epaa.RequestingTokenHTMLDocument(), true);
			AllowUpateTime();

			string postData = string.Empty;
			string url = string.Empty;
			string emptyHtmlDocument = epaa.EmptyHTMLDocument();

			if (epaa.GetProviderAcceleratorPostData(findProvider.ObjectContext, acceleratorType, providerList, ref postData, ref url, ref emptyHtmlDocument))
			{
				if (parentFormEdit != null)
				{
					parentFormEdit.SetStatusText("Checking permission...");
				}

                // Only the PDC fragment rewrite is applied in provider mode.
                if (showPDC)
                {
                    url = url.Replace("#/worklist", "#/mmpoc/taskorpdc");
                }

				webBrowser.LoadHtml(epaa.ConnectingHTMLDocument(), true);
                AllowUpateTime();

                OpenBrowserWithPostData(postData, url);
			}
			else
			{
				webBrowser.LoadHtml(emptyHtmlDocument, true);
				AllowUpateTime();
			}

			if (parentFormEdit != null)
			{
				parentFormEdit.SetStatusText("");
			}
		}

        /// <summary>
        /// Checks the license and the access right, then opens the default provider-mode control as
        /// a threaded async form and marks that form read-only.
        /// </summary>
        public static void ShowProviderPatient(IWin32Window owner)
        {
            if (!IsUserAllowedToShow(owner))
            {
                return;
            }
			
			FormAsync formAsync = PrmForm.StartThreadedFormAsync(typeof(ControlePAAccelerator));

            if (formAsync != null)
            {
                formAsync.IsReadOnly = true;
            }
        }

		/// <summary>
		/// Modal variant: the control and its FormEdit are disposed by the using blocks once the
		/// dialog closes.
		/// </summary>
		public static void ShowPatientDialog(IWin32Window owner, AcceleratorTypes acceleratorType, Guid patientUid)
        {
            if (!IsUserAllowedToShow(owner))
            {
                return;
            }

			using (ControlePAAccelerator conDrugCheckerAlt = new ControlePAAccelerator(acceleratorType, patientUid))
            {
                using (FormEdit formEdit = new FormEdit("", Guid.Empty, conDrugCheckerAlt, true))
                {
                    formEdit.IsReadOnly = true;
                    formEdit.IsResizable = true;
                    formEdit.ShowDialog(owner);
                }
            }
        }

		/// <summary>
		/// Non-modal variant: the control and FormEdit are built inside the factory passed to
		/// StartThreadedForm, and nothing is disposed here.
		/// </summary>
		public static void ShowPatient(IWin32Window owner, AcceleratorTypes acceleratorType, Guid patientUid)
        {
            if (!IsUserAllowedToShow(owner))
            {
                return;
            }

			PrmForm.StartThreadedForm<FormEdit>(() =>
			{
				ControlePAAccelerator conDrugCheckerAlt = new ControlePAAccelerator(acceleratorType, patientUid);
				FormEdit formEdit = new FormEdit("", Guid.Empty, conDrugCheckerAlt, true) { IsReadOnly = true, IsResizable = true};
				return formEdit;
			}, "");
        }

        /// <summary>
        /// Modal variant with provider and task; when a patient is given, the form is registered
        /// with PatientFormsService under that patient before it is shown.
        /// </summary>
        public static void ShowPatientDialog(IWin32Window owner, AcceleratorTypes acceleratorType, Guid patientUid, Guid providerUid, String taskID)
        {
            if (!IsUserAllowedToShow(owner))
            {
                return;
            }

            using (ControlePAAccelerator conDrugCheckerAlt = new ControlePAAccelerator(acceleratorType, patientUid, providerUid, taskID))
            {
                using (FormEdit formEdit = new FormEdit("", Guid.Empty, conDrugCheckerAlt, true))
                {
                    formEdit.IsReadOnly = true;
                    formEdit.IsResizable = true;

                    if (patientUid != Guid.Empty)
                    {
                        PrmApplication.ApplicationContext.PatientFormsService.AddForm(patientUid, formEdit);
                    }

                    formEdit.ShowDialog(owner);
                }
            }
        }

        /// <summary>
        /// Both the ePA license and the "electronicpriorauthorization" access right are required,
        /// and each check receives the owner window.
        /// </summary>
        private static bool IsUserAllowedToShow(IWin32Window owner)
        {
            return ePACommon.IsValidePALicense(owner) && PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(owner, "electronicpriorauthorization");
        }

        #region Event Methods

        /// <summary>
        /// Saves the selection under the key for the current mode and then reloads; in patient-only
        /// mode the save happens only while savePatientOnlyProviders is still true. Clearing the
        /// selection stores an empty string.
        /// </summary>
        private void findProvider_SelectionChanged(object sender, EventArgs e)
        {
            if (findProvider.SelectedItems.Count == 0)
            {
                providerList = null;

				if (patientOnlyMode)
				{ 
					if (savePatientOnlyProviders)
					{ 
						PrmApplication.ApplicationContext.CurrentUser.SetSetting("epaproviderspatientonly", "ProviderUids", "", true);
					}
				}
				else
                {
					PrmApplication.ApplicationContext.CurrentUser.SetSetting("epaproviders", "ProviderUids", "", true);
				}
            }
            else
            {
                StringBuilder builder = new StringBuilder();

                foreach (SelectedItem item in findProvider.SelectedItems)
                {
					// A separator goes before every Guid except the first, giving "g1;g2", which
					// matches the Split(';') in LoadData.
					if (builder.Length > 0)
					{
						builder.Append(";");
					}

                    builder.Append(item.GuidKey.ToString());
                }

				if (patientOnlyMode)
				{ 
					if (savePatientOnlyProviders)
					{ 
						PrmApplication.ApplicationContext.CurrentUser.SetSetting("epaproviderspatientonly", "ProviderUids", builder.ToString(), true);
					}
				}
				else
                {
					PrmApplication.ApplicationContext.CurrentUser.SetSetting("epaproviders", "ProviderUids", builder.ToString(), true);
                }
            }

            if (patientOnlyMode)
            {
                LoadPatient();
            }
            else
            {
                LoadProvider();
            }
        }

        private void radioButtonProvider_CheckedChanged(object sender, EventArgs e)
        {
            ToggleMode();
        }

        private void radioButtonPatient_CheckedChanged(object sender, EventArgs e)
        {
            ToggleMode();
        }

        /// <summary>
        /// Takes the single selected patient and loads it; an empty selection only blanks the
        /// browser and leaves the previous patientUid in place.
        /// </summary>
        private void findPatient_SelectionChanged(object sender, EventArgs e)
        {
            if (findPatient.SelectedItems.Count == 0)
            {
                webBrowser.axWebBrowser.DocumentText = epaa.EmptyHTMLDocument();
                return;
            }

            patientUid = findPatient.SelectedGuid;
            LoadPatient();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The options panel is docked at the top and holds the multi-select provider picker and
        /// the patient picker, which starts disabled; the provider radio button starts checked. The
        /// browser panel fills the rest, with the display label above the browser.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.findProvider = new FindTextControl();
            this.webBrowser = new PrmWebBrowser();
            this.panelOptions = new PrmPanel(this.components);
            this.findPatient = new FindTextControl();
            this.radioButtonPatient = new PrmRadioButton();
            this.radioButtonProvider = new PrmRadioButton();
            this.panelDisplay = new PrmPanel(this.components);
            this.labelDisplay = new PrmLabel();
            this.panelBrowser = new PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.panelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            this.panelDisplay.SuspendLayout();
            this.panelBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // findProvider
            // 
            this.findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.LabelText = "";
            this.findProvider.Location = new System.Drawing.Point(200, 6);
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(493, 27);
            this.findProvider.TabIndex = 0;
            this.findProvider.ToolTipText = "Find providers to review ePA.";
            this.findProvider.SelectionChanged += new System.EventHandler(this.findProvider_SelectionChanged);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 23);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Padding = new System.Windows.Forms.Padding(5);
            this.webBrowser.Size = new System.Drawing.Size(700, 445);
            this.webBrowser.TabIndex = 1;
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.findProvider);
            this.panelOptions.Controls.Add(this.findPatient);
            this.panelOptions.Controls.Add(this.radioButtonPatient);
            this.panelOptions.Controls.Add(this.radioButtonProvider);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOptions.Location = new System.Drawing.Point(0, 0);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(700, 62);
            this.panelOptions.TabIndex = 2;
            // 
            // findPatient
            // 
            this.findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findPatient.Enabled = false;
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.LabelText = "";
            this.findPatient.Location = new System.Drawing.Point(200, 36);
            this.findPatient.Name = "findPatient";
            this.findPatient.Size = new System.Drawing.Size(493, 27);
            this.findPatient.TabIndex = 3;
            this.findPatient.ToolTipText = "Find providers to review ePA.";
            this.findPatient.SelectionChanged += new System.EventHandler(this.findPatient_SelectionChanged);
            // 
            // radioButtonPatient
            // 
            this.radioButtonPatient.AutoSize = true;
            this.radioButtonPatient.AutoUseParentDataObject = false;
            this.radioButtonPatient.Location = new System.Drawing.Point(11, 34);
            this.radioButtonPatient.Name = "radioButtonPatient";
            this.radioButtonPatient.Size = new System.Drawing.Size(166, 22);
            this.radioButtonPatient.TabIndex = 2;
            this.radioButtonPatient.TabStop = true;
            this.radioButtonPatient.Text = "Patient to review ePA";
            this.radioButtonPatient.ToolTipText = "Press to select patient to review ePA.";
            this.radioButtonPatient.UseVisualStyleBackColor = true;
            this.radioButtonPatient.CheckedChanged += new System.EventHandler(this.radioButtonPatient_CheckedChanged);
            // 
            // radioButtonProvider
            // 
            this.radioButtonProvider.AutoSize = true;
            this.radioButtonProvider.AutoUseParentDataObject = false;
            this.radioButtonProvider.Checked = true;
            this.radioButtonProvider.Location = new System.Drawing.Point(11, 6);
            this.radioButtonProvider.Name = "radioButtonProvider";
            this.radioButtonProvider.Size = new System.Drawing.Size(182, 22);
            this.radioButtonProvider.TabIndex = 1;
            this.radioButtonProvider.TabStop = true;
            this.radioButtonProvider.Text = "Providers to review ePA";
            this.radioButtonProvider.ToolTipText = "Press to select Providers to review ePA.";
            this.radioButtonProvider.UseVisualStyleBackColor = true;
            this.radioButtonProvider.CheckedChanged += new System.EventHandler(this.radioButtonProvider_CheckedChanged);
            // 
            // panelDisplay
            // 
            this.panelDisplay.Controls.Add(this.labelDisplay);
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDisplay.Location = new System.Drawing.Point(0, 0);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(700, 23);
            this.panelDisplay.TabIndex = 4;
            // 
            // labelDisplay
            // 
            this.labelDisplay.AutoSize = true;
            this.labelDisplay.Location = new System.Drawing.Point(28, 1);
            this.labelDisplay.Name = "labelDisplay";
            this.labelDisplay.Size = new System.Drawing.Size(54, 17);
            this.labelDisplay.TabIndex = 5;
            this.labelDisplay.Text = "Prior Authorization";
            this.labelDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBrowser
            // 
            this.panelBrowser.Controls.Add(this.webBrowser);
            this.panelBrowser.Controls.Add(this.panelDisplay);
            this.panelBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBrowser.Location = new System.Drawing.Point(0, 62);
            this.panelBrowser.Name = "panelBrowser";
            this.panelBrowser.Size = new System.Drawing.Size(700, 468);
            this.panelBrowser.TabIndex = 3;
            // 
            // ControlePAAccelerator
            // 
            this.Controls.Add(this.panelBrowser);
            this.Controls.Add(this.panelOptions);
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "ControlePAAccelerator";
            this.Size = new System.Drawing.Size(700, 530);
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            this.panelDisplay.ResumeLayout(false);
            this.panelDisplay.PerformLayout();
            this.panelBrowser.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
