/*
 * Hosts an embedded Chromium browser that loads a configured site, exposes a .NET routing object
 * to the page as window.valvivexVim, initializes a JavaScript SDK with a token and user details,
 * and pushes patient and encounter state to it as JSON. Static helpers decide whether the slider
 * is offered at all, from a product parameter, an integration partner row and a provider opt-out
 * list in that row's XML. The host must call LoadDataAsync before SetControlNoteBase, because the
 * second dereferences the visit note the first stores. SetControlNoteBase then subscribes to
 * diagnosis and procedure row changes and navigates, and the first completed page load runs SDK
 * setup once. Row changes and the Add methods resend the encounter, and status text goes to a
 * label this control inserts into the parent form's status strip, cleared by a timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Neo;
using Neo.Core;
using Neo.Framework;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Docking;
using log4net;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using cyviRix.FrameworkBO.Util.IMODiagnosisSearch;
using cyviRix.Prm.Client.UI.FNC;
using System.Xml;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;

using CefSharp;
using CefSharp.WinForms;
using ChromeBrowser;

using AppService.Frameworks.Core.Mappers;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System.Threading.Tasks;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ValvivexVimInterface;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    public partial class ControlVim : PrmUserControl, IControlConfiguration, IFNCSliderAsync, IFNCSliderReadOnlyAsync, IPrmSliderControl
    {
        /// <summary>
        /// Product parameter read as a boolean in IsVimFeatureEnabled, with false passed as the
        /// fallback, so the feature stays off unless the parameter is set.
        /// </summary>
        private static string VIM_SERVICE_ENABLED_PARAMETERNAME = "VIM_Service_Enabled";
        /// <summary>
        /// Product parameter that holds the URL the browser opens; NavigateToSite throws when it is
        /// missing or empty.
        /// </summary>
        private static string VIM_API_BASEURL_PARAMETERNAME = "VIM_BASE_URL";

        /// <summary>
        /// Key of the integration partner row whose Inactive flag and AdditionalOutboundXML decide
        /// whether the slider is offered.
        /// </summary>
        private static Guid VIM_INTEGRATION_PARTNER_UID = new Guid("10A67E8E-924D-445C-8B1E-2045CCAC28DB");

        /// <summary>
        /// Shared logger; script failures, page console messages and page load errors are all
        /// written here as errors.
        /// </summary>
        private static  ILog _myLog = cyviRix.Framework.Util.Logging.GetLogger("Vim");

        /// <summary>
        /// Explicit interface implementation that passes straight through to the base control's
        /// Name.
        /// </summary>
        string IControl.Name
        {
            set { base.Name = value; }
            get { return base.Name; }
        }

        public delegate void DockingEventHandler(object sender, ContentEventArgs e);

        #region Statics

        /// <summary>
        /// Returns true only when all three checks pass, in this order: the feature parameter is
        /// on, the partner row exists and is not inactive, and the provider is not in the opt-out
        /// list. Any failed check returns false at once. The object context is opened and disposed
        /// within this call.
        /// </summary>
        public static Boolean EnableVimSlider(Guid providerUid)
        {
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (!IsVimFeatureEnabled(oc)) { return false; }

                ListIntegrationPartner vimPartner = oc.GetObjectFromTable<ListIntegrationPartner>(VIM_INTEGRATION_PARTNER_UID);
                if (vimPartner == null || vimPartner.Inactive) { return false; }
                if(IsProviderOptedOut(oc, providerUid)) { return false; }

                return true;
            }
        }
        /// <summary>
        /// Parses the partner's AdditionalOutboundXML and returns true when any
        /// settings/OptOut/Provider element has a Guid attribute equal to providerUid, e.g.
        /// &lt;settings&gt;&lt;OptOut&gt;&lt;Provider
        /// Guid="..."/&gt;&lt;/OptOut&gt;&lt;/settings&gt;. Null or empty XML means not opted out.
        /// Provider elements without a Guid attribute are skipped, and a Guid attribute that is not
        /// a valid GUID makes the constructor throw.
        /// </summary>
        public static Boolean IsProviderOptedOut(ObjectContext oc, Guid providerUid)
        {
            ListIntegrationPartner vimPartner = oc.GetObjectFromTable<ListIntegrationPartner>(VIM_INTEGRATION_PARTNER_UID);
            if (String.IsNullOrEmpty(vimPartner.AdditionalOutboundXML)) { return false; }

            XmlDocument xdoc = new XmlDocument();
            // Clearing the resolver stops LoadXml from fetching external DTDs or entities
            // referenced by the stored XML.
            xdoc.XmlResolver = null;
            xdoc.LoadXml(vimPartner.AdditionalOutboundXML);
            // The leading // lets the settings element sit anywhere in the document, not only at
            // the root.
            XmlNodeList optOutNodes = xdoc.SelectNodes("//settings/OptOut/Provider");
            foreach (XmlNode xnd in optOutNodes)
            {
                if (xnd.Attributes["Guid"] != null)
                {
                    Guid xProviderUid = new Guid(xnd.Attributes["Guid"].Value);
                    if (xProviderUid == providerUid) { return true; }
                }
            }

            return false;
        }
        public static Boolean IsVimFeatureEnabled(ObjectContext oc)
        {
            Boolean isEnabled = ListProductParameter.GetBoolValueWithDefault(oc, VIM_SERVICE_ENABLED_PARAMETERNAME, false);
            return isEnabled;
        }

        #endregion Statics

        /// <summary>
        /// Resolves the auth service, the diagnosis mapper and the diagnosis search utility once;
        /// the browser is created in InitializeComponent but is not pointed at any URL until
        /// SetControlNoteBase.
        /// </summary>
        public ControlVim()
        {
            InitializeComponent();

            _vimAuthService = new VimAuthService();

            _dxMapper = PrmApplication.ApplicationContext.DependencyService.GetInstance<IAutoTypeMapper<cyviRix.Prm.BusinessObject.ChargeTicketItemDiagnosis, cyviRix.Prm.BusinessObject.DxDto>>();

            // Keeps the slider at least 400 by 150 pixels and starts it at that size.
            this.MinimumSize = new System.Drawing.Size(400,150);
            this.Size = new System.Drawing.Size(400, 150);

            // Each time the control becomes visible, OnControlShown runs, which raises
            // ControlShown and stops the slider flashing.
            this.VisibleChanged += ControlVim_VisibleChanged;

            _diagnosisSearchUtility = PrmApplication.ApplicationContext.DependencyService.GetInstance<IMODiagnosisSearchUtility>();
        }

        private void ControlVim_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                OnControlShown();
            }
        }
        public event System.EventHandler AsyncLoadCompleted;

        public event System.EventHandler ControlShown;
        /// <summary>
        /// Raises ControlShown first, then stops the flashing that procedure row changes start; the
        /// slider check covers the case where no slider has been assigned yet.
        /// </summary>
        protected virtual void OnControlShown()
        {
            if (ControlShown != null)
                ControlShown(this, EventArgs.Empty);

            if (slider != null)
            {
                slider.StopFlashing();
            }
        }


        #region status

        /// <summary>
        /// Marshals itself onto the UI thread, creates the status label on first use, clears on
        /// blank text, and otherwise shows the text and restarts a one-shot clear timer. Example:
        /// the default 15000 keeps a message for 15 seconds, while 0 or a negative value falls back
        /// to 120000 ms, two minutes. Each new message gets its full interval because the timer is
        /// restarted.
        /// </summary>
        public void ShowStatusMessage(string text, int milliseconds = 15000)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(() => ShowStatusMessage(text, milliseconds)));
                return;
            }

            if (_statusBar == null)
            {
                _statusBar = new PrmToolStripStatusLabel
                {
                    BorderSides = ToolStripStatusLabelBorderSides.Right,
                    Name = "statusVim",
                    Visible = false
                };

                // Needs a ParentForm with a StatusStrip on the first call; index 1 places the
                // label right after the strip's first item.
                ParentForm.StatusStrip.Items.Insert(1, (ToolStripItem)_statusBar);
            }

            if (string.IsNullOrWhiteSpace(text))
            {
                ClearStatusMessage();
                return;
            }

            _statusBar.Text = text;
            _statusBar.ToolTipText = text;
            _statusBar.Visible = true;

            // The timer is created once and reused for every later message.
            if (_statusClearTimer == null)
            {
                _statusClearTimer = new Timer();
                _statusClearTimer.Tick += StatusClearTimer_Tick;
            }

            _statusClearTimer.Interval = milliseconds <= 0 ? 120000 : milliseconds;
            // Stopping before starting resets the countdown, so a new message is not cut short by
            // time left over from the previous one.
            _statusClearTimer.Stop();
            _statusClearTimer.Start();
        }

        /// <summary>
        /// Stops the timer, then blanks and hides the label; when neither has been created yet it
        /// does nothing. Like ShowStatusMessage, it posts itself to the UI thread when called from
        /// another thread.
        /// </summary>
        public void ClearStatusMessage()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(ClearStatusMessage));
                return;
            }

            if (_statusClearTimer != null)
                _statusClearTimer.Stop();

            if (_statusBar != null)
            {
                _statusBar.Text = string.Empty;
                _statusBar.ToolTipText = string.Empty;
                _statusBar.Visible = false;
            }
        }

        /// <summary>
        /// Stops itself before clearing so the timer acts as a one-shot and does not keep firing
        /// every interval.
        /// </summary>
        private void StatusClearTimer_Tick(object sender, EventArgs e)
        {
            _statusClearTimer.Stop();
            ClearStatusMessage();
        }

        /// <summary>
        /// Releases the clear timer and detaches its handler before base disposal; the status label
        /// is left in the parent's strip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_statusClearTimer != null)
                {
                    _statusClearTimer.Stop();
                    _statusClearTimer.Tick -= StatusClearTimer_Tick;
                    _statusClearTimer.Dispose();
                    _statusClearTimer = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion status

        #region Options

        /// <summary>
        /// Asks the note base to show the slider only when this control is not visible yet; _cnb
        /// must already be set by SetControlNoteBase.
        /// </summary>
        public void LoadUI()
        {
            if (Visible != true) // Prevent reloading when already visible
            {
                this._cnb.ShowVimSlider();
            }
        }

        /// <summary>
        /// Wires the control to its note. It must run after LoadDataAsync, since it dereferences
        /// _visitNote, and the JavaScript object has to be registered before the browser
        /// initializes. The order is: routing object, load and diagnostic handlers, row-change
        /// subscriptions, form-closing hook, then navigation.
        /// </summary>
        public void SetControlNoteBase(ControlNoteBase cnb)
        {
            this._cnb = cnb;

            // The routing object is built with this control and exposed to the page as
            // valvivexVim; with isAsync true, calls from JavaScript into it return promises.
            _valvivexVimRouting = new ValvivexVim(this);

            // Need to be before Initialize
            prmChromeBrowser.Browser.JavascriptObjectRepository.Register("valvivexVim", _valvivexVimRouting, isAsync: true, options: null);
            // The first completed load after this point runs the one-time SDK setup in
            // Browser_LoadingStateChanged.
            prmChromeBrowser.LoadingStateChanged += Browser_LoadingStateChanged;

            AttachBrowserDiagnostics();

            // Every added, updated or deleted diagnosis or procedure row on the visit causes the
            // encounter to be sent again.
            this._visitNote.Visit.VisitDiagnosisVisit.RowAddedUpdatedDeleted +=  new EventHandler<EntityObjectEventArgs>(VisitDiagnosisVisit_RowAddedUpdatedDeletedHandler);
            this._visitNote.Visit.VisitProcedureVisit.RowAddedUpdatedDeleted +=  new EventHandler<EntityObjectEventArgs>(VisitProcedureVisit_RowAddedUpdatedDeletedHandler);

            // Removing before adding keeps a single FormClosing subscription if this method runs
            // more than once.
            this.ParentFormAsync.FormClosing -= ParentForm_FormClosing;
            this.ParentFormAsync.FormClosing += ParentForm_FormClosing;

            // An empty URL parameter throws here, after the handlers above have already been
            // attached.
            NavigateToSite();
        }

        /// <summary>
        /// Adds a procedure code to either the SO charge ticket or the SP work list, reports the
        /// outcome in the status bar and resends the encounter. Exceptions are logged and shown as
        /// a status message, not rethrown.
        /// </summary>
        public async Task AddProcedureAsync(string procCode)
        {
            try
            {
                if (InvokeRequired)
                {
                    // Re-enters this method on the UI thread, where InvokeRequired is false and
                    // the else branch runs.
                    await Task.Run(() => this.Invoke(new Action(async () => await AddProcedureAsync(procCode))));
                }
                else
                {
                    // A code found as an active item on the clinic's SO charge ticket goes to SO;
                    // any other code is sent with isSPWorkList true.
                    var isInChargeTicketSO = await IsInSOChargeTicket(procCode);

                    if(_cnb != null)
                    {
                        String retMsg = await _cnb.AddServiceHandleError(procCode, !isInChargeTicketSO /*isSPWorkList*/);
                        // A null reply or one containing "not found" counts as not added. Example:
                        // code found on the SO ticket with a normal reply shows "Procedure code X
                        // added to SO".
                        if ((retMsg == null) || (retMsg.Contains("not found")))
                        {
                            ShowStatusMessage($"Procedure code {procCode} NOT ADDED");
                        }
                        else
                        {
                            ShowStatusMessage($"Procedure code {procCode} added to {(isInChargeTicketSO ? "SO" : "SP")}");
                        }
                    }

                    // Runs even when _cnb is null, so the SDK still receives the current
                    // encounter.
                    await SendEncounterUpdate();
                }
            }
            catch (Exception ex)
            {
                ShowStatusMessage($"Error adding procedure code {procCode}");
                _myLog.Error($"Error adding procedure code {procCode}", ex);
            }
        }

        /// <summary>
        /// Returns true only when the parent has an SO tab, the clinic center has a non-empty SO
        /// charge ticket, and the stored procedure returns an active procedure whose Code equals
        /// procCode exactly, case included. Every other path returns false.
        /// </summary>
        public async Task<Boolean> IsInSOChargeTicket(string procCode)
        {
            if(!_fncParent.HasTab(typeof(PrmGeneralControls.FNC.ControlSO)))
            {
                return false;
            }

            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var chargeTicketSOUid = GetChargeTicketUid(oc);
                if (!chargeTicketSOUid.HasValue || (chargeTicketSOUid.Value == Guid.Empty))
                {
                    return false;
                }
                // Fetches the charge ticket items for this ticket and patient; a null result is
                // treated like an empty one.
                var procs = await oc.GetObjectsAsync<ListProcedure>("GetChargeTicketItemsForVim", "@ChargeTicketSOUid", chargeTicketSOUid, "@PatientUid", this._visitNote.PatientUid);
                if ((procs != null) && procs.Any(proc => proc != null && !proc.Inactive && proc.Code == procCode))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Returns null when the visit has no clinic center (empty Guid) or the center row is not
        /// found; otherwise returns the center's SO charge ticket uid, which may itself be null.
        /// </summary>
        public Guid? GetChargeTicketUid(ObjectContext oc)
        {
            if (this._visitNote.ClinicCenterUid != Guid.Empty)
            {
                var cc = oc.GetObjectFromTable<ListClinicCenter>(this._visitNote.ClinicCenterUid);
                if (cc == null)
                {
                    return null;
                }
                else
                {
                    return cc.ChargeTicketSOUid;
                }
            }
            return null;
        }

        /// <summary>
        /// Resolves the code and description to a diagnosis, asks the user through a dialog when
        /// none is found, skips codes already on the visit, and adds the rest through the note
        /// business object. Example: a found code not yet on the visit is mapped to a DxDto and
        /// added, and "added" is shown once the row settles.
        /// </summary>
        public async Task AddDiagnosisAsync(string code, string description)
        {
            try
            {
                if (InvokeRequired)
                {
                    await Task.Run(() => this.Invoke(new Action(async () => await AddDiagnosisAsync(code, description))));
                }
                else
                {
                    List<DxDto> dxList = null;

                    // The result's Count is read directly, so the utility must return a list,
                    // possibly empty.
                    dxList = this._diagnosisSearchUtility.FindPrimaryDiagnosisByCodeDescription(description, code);

                    ChargeTicketItemDiagnosis chargeTicketItemDiagnosis = null;

                    // When several matches come back, only the first is used.
                    if (dxList.Count > 0)
                    {
                        DxDto currentDx = dxList.First();
                        // The caller's description is kept rather than the one from the search;
                        // the terminated check uses the read-only context stored by LoadDataAsync.
                        chargeTicketItemDiagnosis = new ChargeTicketItemDiagnosis(currentDx.Code9, currentDx.Code10, description, true, currentDx.DSMAxis, false, IDiagnosisExtensions.IsDiagnosisTerminated(currentDx, (ObjectContext)this._readOnlyContext), currentDx.HccCommunityFactorsNull, currentDx.HccModelCatNull, currentDx.LexicalCodeNull, currentDx.SnomedCTConceptIdNull, currentDx.ParentLexicalCodeNull, currentDx.PrimaryLexicalDescription);
                    }
                    else
                    {
                        // Only a Yes answer continues to the search dialog; any other answer shows
                        // NOT ADDED and returns.
                        DialogResult dlgResult = MessageBox.Show($"ICD-10 Code '{code}' has been discontinued. \nClick 'Yes' to OPEN diagnosis search. \nClick 'No' if you want ADD this new diagnosis anyway. \nClick 'Cancel' to abort.", "Invalid ICD-10 Code",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dlgResult == DialogResult.Yes)
                        {
                            string codeSearch = code;
                            MobileFindDiagnosis form = new MobileFindDiagnosis();
                            // Opens the search dialog with the code already filled in; only the
                            // first selected diagnosis is used.
                            List<IDiagnosis> listDxSelected = form.ShowMobileFindDiagnosis(base.ParentForm, codeSearch, true, null, true, false);
                            if ((listDxSelected != null) && (listDxSelected.Count > 0))
                            {
                                DxDto currentDx = new DxDto();
                                currentDx.Code9 = listDxSelected[0].Code9;
                                currentDx.Code10 = listDxSelected[0].Code10;
                                currentDx.CodeDescription = listDxSelected[0].CodeDescription;

                                // The cast requires the selection to be a SelectedItemDiagnosis;
                                // any other IDiagnosis throws, and the outer catch reports it.
                                PrmGeneralControls.Find.SelectedItemDiagnosis sel = 
                                    (PrmGeneralControls.Find.SelectedItemDiagnosis)listDxSelected[0];

                                currentDx.HccCommunityFactorsNull = sel.hccCommunityFactors;
                                currentDx.HccModelCatNull = sel.hccModelCat;
                                currentDx.LexicalCodeNull = sel.LexicalCode;
                                currentDx.ParentLexicalCodeNull = sel.ParentLexicalCode;
                                currentDx.PrimaryLexicalDescription = sel.PrimaryLexicalDescription;
                                currentDx.SnomedCTConceptIdNull = sel.SnomedCode;

                                // DSMAxis is not set on this DxDto, so it carries its default
                                // value.
                                chargeTicketItemDiagnosis = new ChargeTicketItemDiagnosis(currentDx.Code9, currentDx.Code10, description, true, currentDx.DSMAxis, false, IDiagnosisExtensions.IsDiagnosisTerminated(currentDx, (ObjectContext)this._readOnlyContext), currentDx.HccCommunityFactorsNull, currentDx.HccModelCatNull, currentDx.LexicalCodeNull, currentDx.SnomedCTConceptIdNull, currentDx.ParentLexicalCodeNull, currentDx.PrimaryLexicalDescription);
                            } 
                            else
                            {
                                ShowStatusMessage($"Diagnosis code {code} NOT ADDED");
                                return;
                            }
                        } 
                        else
                        {
                            ShowStatusMessage($"Diagnosis code {code} NOT ADDED");
                            return;
                        }
                    }

                    // Looks the diagnosis up by code alone; a match only shows a status message
                    // and blocks the add below.
                    VisitDiagnosis vDiagnosis = this._visitNote.Visit.FindVisitDiagnosis(null, code);
                    if (vDiagnosis != null)
                    {
                        ShowStatusMessage($"Diagnosis code {code} already exists on Visit");
                    }

                    if (vDiagnosis == null && chargeTicketItemDiagnosis != null)
                    {
                        DxDto dxDto = _dxMapper.Map(chargeTicketItemDiagnosis);

                        // The UI task is not awaited, so this method returns, and its catch no
                        // longer applies, before AddDx finishes; failures are handled in the
                        // continuation by ExceptionUI.HandleTaskException.
                        this._fncParent.NoteBusinessObject.
                            StartUITaskAsync<VisitDiagnosis>(async () => await this._fncParent.NoteBusinessObject.
                                AddDx(dxDto, false,  true, null, null, true)).
                            ContinueWith(t => 
                            {
                                if (ExceptionUI.HandleTaskException(t, true))
                                {
                                    return;
                                }
                                // "added" is shown only when the new row's state is Unchanged, but
                                // UpdateCompleted is called in every non-failed case.
                                if(t?.Result?.RowState  == System.Data.DataRowState.Unchanged)
                                    ShowStatusMessage($"Diagnosis code {code} added");
                                t.Result.UpdateCompleted();
                            }, 
                            TaskScheduler.FromCurrentSynchronizationContext());
                    }
                }
            }
            catch (Exception ex)
            {
                ShowStatusMessage($"Error adding procedure code {code}");
                _myLog.Error($"Error adding procedure code {code}", ex);
            }
        }
        /// <summary>
        /// Bridges the void event signature to the async method; the returned task is not awaited
        /// here.
        /// </summary>
        void VisitProcedureVisit_RowAddedUpdatedDeletedHandler(object sender, EntityObjectEventArgs e)
        {
            VisitProcedureVisit_RowAddedUpdatedDeletedAsync(sender, e);
        }
        /// <summary>
        /// A call from another thread re-posts the event to the UI thread and returns true at once.
        /// On the UI thread it starts the slider flashing, which OnControlShown stops, and resends
        /// the encounter. The result is always true.
        /// </summary>
        public async Task<Boolean> VisitProcedureVisit_RowAddedUpdatedDeletedAsync(object sender, EntityObjectEventArgs e)
        {
            if (InvokeRequired)
            {
                // Posts through the void handler, which calls back into this method on the UI
                // thread.
                BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitProcedureVisit_RowAddedUpdatedDeletedHandler), new object[] { sender, e });
                return true;
            }

            this.slider.StartFlashing();
            await SendEncounterUpdate();

            return true;
        }

        protected virtual void OnAsyncLoadCompleted()
        {
            if (AsyncLoadCompleted != null)
            {
                AsyncLoadCompleted(this, EventArgs.Empty);
            }
        }               

        public void LoadConfiguration(string name)
        {
        }

        public void SaveConfiguration(string name)
        {
        }

        /// <summary>
        /// Returns the logo index when the image list lookup succeeds; when the indexer throws, a
        /// fixed fallback index is returned instead.
        /// </summary>
        public int ImageIndex
        {
            get
            {
                try
                {
                    var img = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[vimLogoImageIndex];
                    return vimLogoImageIndex;
                }
                catch (Exception)
                {
                    return 123;
                }
            }
        }

        /// <summary>
        /// The slider always docks on the left.
        /// </summary>
        public State State => State.DockLeft;

        #endregion Option

        #region  IFNCSlider

        /// <summary>
        /// Slider hosting this control; flashed on procedure changes and stopped when the control
        /// is shown.
        /// </summary>
        public PrmSlider<IFNCSliderBase> slider;

        public event EventHandler<Framework.Events.GenericEventArgs<int>> ImageIndexChanged;
        protected virtual void OnImageIndexChanged(int imageIndex)
        {
            if (ImageIndexChanged != null)
            {
                ImageIndexChanged(this, new Framework.Events.GenericEventArgs<int>(imageIndex));
            }
        }

        /// <summary>
        /// Position of the logo in the application's menu and toolbar image list, probed by
        /// ImageIndex.
        /// </summary>
        const int vimLogoImageIndex = 224;
        /// <summary>
        /// Note base set by SetControlNoteBase; LoadUI and AddProcedureAsync go through it.
        /// </summary>
        cyviRix.Prm.Client.UI.FNC.ControlNoteBase _cnb;
        /// <summary>
        /// Visit note stored by LoadDataAsync and read by nearly every method that builds SDK
        /// state.
        /// </summary>
        IVisitNote _visitNote;
        /// <summary>
        /// Object registered with the browser as valvivexVim; the field keeps a reference for as
        /// long as the control lives.
        /// </summary>
        ValvivexVim _valvivexVimRouting;

        /// <summary>
        /// Only stores the note, parent and read-only context; nothing is loaded and dataXml is
        /// ignored. It must run before SetControlNoteBase and before either Add method.
        /// </summary>
        public async Task LoadDataAsync(IVisitNote visitNote, ObjectContextCache readOnlyContext, cyviRix.Prm.Client.Interfaces.IFNCParent fncParent, System.Xml.XmlElement dataXml)
        {
            _visitNote = visitNote;
            _fncParent = fncParent;
            _readOnlyContext = readOnlyContext;

            await Task.CompletedTask;
        }

        /// <summary>
        /// Same threading pattern as the procedure handler but without flashing: re-posts when off
        /// the UI thread, otherwise resends the encounter; always returns true.
        /// </summary>
        public async Task<Boolean> VisitDiagnosisVisit_RowAddedUpdatedDeletedAsync(object sender, EntityObjectEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitDiagnosisVisit_RowAddedUpdatedDeletedHandler), new object[] { sender, e });
                return true;
            }

            await SendEncounterUpdate();

            return true;
        }

        /// <summary>
        /// Holds no data of its own to save, so it always reports success.
        /// </summary>
        public async Task<bool> SaveDataAsync(bool bBypassRequiredCheck)
        {
            var isOK = await Task.FromResult(true);
            return isOK;
        }

        /// <summary>
        /// Always true; the setter discards the assigned value.
        /// </summary>
        public bool DelayLoad
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Enables the OK button only when the parent DO form is a FormMessage; for any other form
        /// it does nothing.
        /// </summary>
        public void EnableOkForParentForm()
        {
            FormMessage okForm = this.ParentDOForm as FormMessage;
            if (okForm == null)
            {
                return;
            }
            okForm.OKButton.Enabled = true;
        }

        #endregion IFNCSlider

        #region Vim EHR SDK

        /// <summary>
        /// Reads the base URL from product parameters and navigates to it, throwing an Exception
        /// that names the parameter when the value is null or empty.
        /// </summary>
        private void NavigateToSite()
        {
            string vimApiBaseUrl = ListProductParameter.GetParameterValue<string>(PrmApplication.ApplicationContext.CreateDefaultObjectContext(), VIM_API_BASEURL_PARAMETERNAME);

            if (string.IsNullOrEmpty(vimApiBaseUrl))
            {
                throw new Exception("Missing Vim URL from ListProductParameter. ParameterName = " + VIM_API_BASEURL_PARAMETERNAME);
            }

            prmChromeBrowser.NavigateToUrl(vimApiBaseUrl);
        }

        /// <summary>
        /// Builds the browser wrapper, docks it to fill the control and adds it with layout
        /// suspended.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            prmChromeBrowser = new ChromeBrowser.PrmChromeBrowser(null);
            SuspendLayout();
            // 
            // prmChromeBrowser
            // 
            prmChromeBrowser.Dock = DockStyle.Fill;
            prmChromeBrowser.Location = new System.Drawing.Point(0, 0);
            prmChromeBrowser.Name = "prmChromeBrowser";
            prmChromeBrowser.Size = new System.Drawing.Size(500, 126);
            prmChromeBrowser.TabIndex = 0;
            // 
            // ControlVim
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            Controls.Add(prmChromeBrowser);
            Name = "ControlVim";
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private ChromeBrowser.PrmChromeBrowser prmChromeBrowser;

        /// <summary>
        /// Read-only cache from LoadDataAsync, cast to an ObjectContext when checking whether a
        /// diagnosis is terminated.
        /// </summary>
        private ObjectContextCache _readOnlyContext;

        /// <summary>
        /// Fetches a token only while none is cached; the first non-empty token is kept for the
        /// control's lifetime, and an empty result is fetched again on the next call.
        /// </summary>
        private async Task<string> GetSSOToken()
        {
            if (string.IsNullOrEmpty(_ssoToken))
            {
                _ssoToken = await _vimAuthService.GetAuthTokenAsync();
            }

            return _ssoToken;
        }

        /// <summary>
        /// Obtains the token and throws InvalidOperationException when it is empty, then builds the
        /// config and user info and runs one script. That script loads the SDK through
        /// window.getVimConnectSDK, stores it on window.vimConnectSDK for every later script, and
        /// calls init when present. Script errors are caught inside the page and only logged; the
        /// token is returned.
        /// </summary>
        private async Task<string> InitVimSDK()
        {
            var ssoToken = await GetSSOToken();
            if (String.IsNullOrEmpty(ssoToken))
            {
                _myLog.Error("Failed to obtain VIM authentication token");
                throw new InvalidOperationException("Failed to obtain VIM authentication token");
            }

            VimConfig config = PopulateVimConfig(ssoToken);
            VimUserInfo vimUserInfo = CreateVimUserInfo();

            // Enums are written as their names and the output is compact, so the JSON can be
            // spliced into the script on one line.
            var jsonSettings = new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.None,
                Converters = new List<JsonConverter>
                {
                    new StringEnumConverter()
                }
            };

            // Serialized JSON is also a valid JavaScript object literal, which is why it is
            // concatenated straight into the script text.
            var jsConfig = JsonConvert.SerializeObject(config, jsonSettings);
            var jsUserInfo = JsonConvert.SerializeObject(vimUserInfo, jsonSettings);

            var javaScript = @"
                (async () => {
                    try {
                        const config = " + jsConfig + @";
                        const userInfo = " + jsUserInfo + @";
                        const sdk = await window.getVimConnectSDK();
                        window.vimConnectSDK = sdk;
                        if (sdk.init) {
                            await sdk.init(config, userInfo);
                        }
                        return true;
                    } catch (e) {
                        console.error('InitVimSDK failure', e);
                        return false;
                    }
                })()";

            // The flag is the evaluation's Success as reported by CallJavaScriptMethod; a false
            // value is logged and does not stop setup.
            var success = await CallJavaScriptMethod(javaScript);
            if (!success)
            {
                Console.WriteLine("InitVimSDK: JavaScript reported failure.");
                _myLog.Error("InitVimSDK: JavaScript reported failure.");
            }

            return ssoToken;
        }

        /// <summary>
        /// Builds the user record sent to SDK init from practice settings, the current user's
        /// person record and the visit provider. Role is always Other, with no permission levels.
        /// </summary>
        private VimUserInfo CreateVimUserInfo()
        {

            IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;

            // The rendering provider wins when set; otherwise the visit's provider is used.
            cyviRix.Prm.BusinessObject.Provider provider = _visitNote.Visit.RenderingProvider == null ? _visitNote.Visit.Provider : _visitNote.Visit.RenderingProvider;

            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var ps = new PracticeSettingsFactory(oc).FindAllObjects();
                // Only the first practice settings row is used, so at least one must exist.
                PracticeSettings practiceSettings = ps[0];
                UserPRM user = oc.GetObjectFromTable<UserPRM>(currentUser.CurrentUserUid);

                var userInfo = new VimUserInfo
                {
                    organizationName = practiceSettings.Name,
                    email = user.Person.Email1,
                    phoneNumber = practiceSettings.MainPhone.PhoneNumber,
                    firstName = user.Person.FirstName,
                    lastName = user.Person.LastName,
                    clinicId = PrmApplication.RuntimeContext.CustomerNumber,
                    ehrUsername = currentUser.Login ?? (user.Person.FirstName + "." + user.Person.LastName),
                    npi = provider.NPI,
                    tin = GetProviderETIN(provider.PersonUid),
                    address = new Address
                    {
                        address1 = practiceSettings.MainAddress.Address1,
                        address2 = practiceSettings.MainAddress.Address2,
                        city = practiceSettings.MainAddress.City,
                        state = practiceSettings.MainAddress.State,
                        zipCode = practiceSettings.MainAddress.Zip
                    },
                    role = ClinicalRole.Other,
                    permissionLevel = Array.Empty<PermissionLevel>(),
                    organizationTins = this.GetOrganizationETINs(),
                };

                return userInfo;
            }
        }
        /// <summary>
        /// Returns the values of every ETIN-type claim format value, for any provider or financial
        /// center, with nulls and blank strings dropped and duplicates kept. Example: values "A",
        /// null and " " give ["A"]. It returns null when the ETIN type maps to an empty Guid.
        /// </summary>
        public string[] GetOrganizationETINs()
        {
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Guid type = GetClaimFormatValueTypeUid("ETIN");
                if (type == Guid.Empty)
                {
                    return null;
                }

                ClaimFormatValueFactory factory = new ClaimFormatValueFactory(oc);

                // No provider filter applies here, unlike GetClaimFormatValue.
                var all = factory.Find("ClaimFormatValueTypeUid = {0}", type);
                IEnumerable<ClaimFormatValue> claimFormatValues = all;

                return (claimFormatValues ?? Enumerable.Empty<ClaimFormatValue>()).
                    Select(x => x == null ? null : x.Value).
                    Where(v => !String.IsNullOrWhiteSpace(v)).
                    ToArray();
            }
        }

        /// <summary>
        /// Opens a short-lived context just for this lookup and disposes it afterwards.
        /// </summary>
        public string GetProviderETIN(Guid providerUid)
        {
            using (ObjectContext tempOC = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                return GetClaimFormatValue(tempOC, providerUid, "ETIN");
            }
        }
        /// <summary>
        /// Tries three lookups from narrow to broad and returns the first hit's Value: provider,
        /// type and the visit's financial center; then provider, type and a null center; then
        /// provider and type with any center. Example: with no center-specific row but a row with a
        /// null center, the second lookup returns it. It returns null when the type is unknown or
        /// no row matches.
        /// </summary>
        private string GetClaimFormatValue(ObjectContext objectContext, Guid PersonUid, string sType)
        {
            Guid claimFormatValueTypeUid = GetClaimFormatValueTypeUid(sType);
            if (claimFormatValueTypeUid == Guid.Empty) { return null; }

            ClaimFormatValueFactory factory = new ClaimFormatValueFactory(objectContext);
            ClaimFormatValue claimFormatValue = null;
            // The center-specific lookup runs only when the visit has a non-null, non-empty
            // FinancialCenterUid.
            if (!_visitNote.Visit.IsDBNullValue("FinancialCenterUid") && _visitNote.Visit.FinancialCenterUid != System.Guid.Empty)
            {
                claimFormatValue = factory.FindFirst("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1} and FinancialCenterUid = {2}", PersonUid, claimFormatValueTypeUid, _visitNote.Visit.FinancialCenterUid);
            }
            if (claimFormatValue == null)
            {
                claimFormatValue = factory.FindFirst("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1} and FinancialCenterUid = {2}", PersonUid, claimFormatValueTypeUid, null);
            }
            if (claimFormatValue == null)
            {
                claimFormatValue = factory.FindFirst("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", PersonUid, claimFormatValueTypeUid);
            }
            if (claimFormatValue == null)
            {
                return null;
            }

            return claimFormatValue.Value;
        }
        /// <summary>
        /// Maps a type name to its system GUID; the match is case-sensitive, and any unlisted name
        /// gives Guid.Empty, which callers treat as no value.
        /// </summary>
        private Guid GetClaimFormatValueTypeUid(string sType)
        {
            Guid claimFormatValueTypeUid = Guid.Empty;
            switch (sType)
            {
                case "DEA":
                    claimFormatValueTypeUid = SystemGuid.DEAClaimFormatValueTypeUid;
                    break;
                case "NPI":
                    claimFormatValueTypeUid = SystemGuid.NPIClaimFormatValueTypeUid;
                    break;
                case "MedicaidID":
                    claimFormatValueTypeUid = SystemGuid.MedicaidProviderIDClaimFormatValueTypeUid;
                    break;
                case "MedicareID":
                    claimFormatValueTypeUid = SystemGuid.MedicareProviderNumberClaimFormatValueTypeUid;
                    break;
                case "BCBSID":
                    claimFormatValueTypeUid = SystemGuid.BCBSProviderIDClaimFormatValueTypeUid;
                    break;
                case "ETIN":
                    claimFormatValueTypeUid = SystemGuid.ETINClaimFormatValueTypeUid;
                    break;
                default:
                    break;
            }

            return claimFormatValueTypeUid;
        }

        /// <summary>
        /// The config carries only the API key and the token obtained in InitVimSDK.
        /// </summary>
        private VimConfig PopulateVimConfig(string ssoToken)
        {
            return new VimConfig
            {
                apiKey = "YOUR_VIM_API_KEY",
                ssoToken = ssoToken,
            };
        }

        /// <summary>
        /// The flag is set before the first await, so later load events such as reloads do not run
        /// setup again. The order matters: the bound object must exist before callbacks call
        /// window.valvivexVim, the SDK must be initialized before handlers are registered, and
        /// patient state goes before the encounter. As an async void handler, any exception
        /// propagates to the UI synchronization context.
        /// </summary>
        private async void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            if (!_vimInitialized && !e.IsLoading) 
            {
                _vimInitialized = true;

                // Binds the registered object into the page so window.valvivexVim exists before
                // any handler forwards to it.
                await prmChromeBrowser.Browser.GetMainFrame().EvaluateScriptAsync("CefSharp.BindObjectAsync('valvivexVim')");

                // If this throws because no token was obtained, the later steps do not run, and
                // the flag set above prevents a retry on reload.
                await InitVimSDK();
                await RegisterCallbacks();
                await SendHubOpened();
                await SendPatient();
                await SendEncounterUpdate();
            }
        }

        /// <summary>
        /// Emits a hubOpened event through the SDK object stored by InitVimSDK; if that object is
        /// missing, the evaluation fails, is logged, and false is returned.
        /// </summary>
        private async Task<Boolean> SendHubOpened()
        {
            var javaScript = $"window.vimConnectSDK.hub.emit('hubOpened', {{ source: 'programmatic' }});";
            var isSuccess = await CallJavaScriptMethod(javaScript);

            return isSuccess;
        }
        /// <summary>
        /// Emits hubClosed through the same SDK object; called when the parent form is closing.
        /// </summary>
        private async Task<Boolean> SendHubClosed()
        {
            var javaScript = $"window.vimConnectSDK.hub.emit('hubClosed', {{ source: 'programmatic' }});";
            var isSuccess = await CallJavaScriptMethod(javaScript);

            return isSuccess;
        }

        /// <summary>
        /// Registers the push notification, encounter update and badge handlers in that order; the
        /// result is true whatever each registration returned.
        /// </summary>
        private async Task<bool> RegisterCallbacks()
        {
            await RegisterJsCallbackPushNotification();
            await RegisterJsCallbackUpdateEncounter();
            await RegisterJsCallbackNotificationBadge();

            return true;
        }

        /// <summary>
        /// Forwards the badge count and dot flag unchanged to the bound object. When the SDK is
        /// missing, the script logs and returns, so the evaluation itself still succeeds.
        /// </summary>
        private async Task<Boolean> RegisterJsCallbackNotificationBadge()
        {
            var javaScript = @"
                            (function() {
                                if (!window.vimConnectSDK) {
                                    console.error('vimConnectSDK not initialized before register notification badge callback.');
                                    return;
                                }
                                console.log('*Registering notification event handler for notification badge');
                                window.vimConnectSDK.hub.notificationBadge.setHandler((count, dot) => {
                                    console.log('notificationBadge received - forwarding to valvivexVimCallbackNotificationBadgeAsync');
                                    window.valvivexVim.valvivexVimCallbackNotificationBadgeAsync(count, dot);
                                });
                            })();";

            var isSuccess = await CallJavaScriptMethod(javaScript);
            return isSuccess;
        }

        /// <summary>
        /// The payload is stringified so the .NET side receives a JSON string rather than a
        /// JavaScript object.
        /// </summary>
        private async Task<Boolean> RegisterJsCallbackPushNotification()
        {
            var javaScript = @"
                    (function() {
                        if (!window.vimConnectSDK) {
                            console.error('vimConnectSDK not initialized before register notification callback.');
                            return;
                        }
                        console.log('*Registering notification event handler');
                        window.vimConnectSDK.hub.pushNotification.setHandler((data) => {
                            console.log('pushNotification received - forwarding to valvivexVimCallbackNotificationAsync');
                            window.valvivexVim.valvivexVimCallbackNotificationAsync(JSON.stringify(data));
                        });
                    })();";

            var isSuccess = await CallJavaScriptMethod(javaScript);
            return isSuccess;
        }

        /// <summary>
        /// Routes encounter updates requested by the SDK back to the bound object as a JSON string.
        /// </summary>
        private async Task<Boolean> RegisterJsCallbackUpdateEncounter()
        {
            var javaScript = @"
                    (function() {
                        if (!window.vimConnectSDK) {
                            console.error('vimConnectSDK not initialized before registerEHRUpdateCallback.');
                            return;
                        }
                        console.log('*Registering custom event handler');
                        window.vimConnectSDK.ehr.resourceUpdater.setUpdateEncounterHandler((data) => {
                            console.log('onUpdateEncounter received - forwarding to valvivexVimCallbackUpdateEncounterAsync');
                            window.valvivexVim.valvivexVimCallbackUpdateEncounterAsync(JSON.stringify(data));
                        });
                    })();";

            var isSuccess = await CallJavaScriptMethod(javaScript);
            return isSuccess;
        }

        // Helper for interacting with the browser JavaScript
        private async Task<bool> CallJavaScriptMethod(string javaScript)
        {
            try
            {
                // Evaluates the script and returns its Success flag, logging the message when it
                // is false. An exception is logged and turned into false, so callers never see it
                // thrown.
                var response = await prmChromeBrowser.Browser.EvaluateScriptAsync(javaScript);
                if (!response.Success)
                {
                    Console.WriteLine($"JS Error: {response.Message}");
                    _myLog.Error($"JS Error: {response.Message}");
                }
                return response?.Success ?? true;
            }
            catch (Exception exInner)
            {
                Console.WriteLine($"EvaluateScript exception: {exInner}");
                _myLog.Error($"EvaluateScript exception", exInner);
                return false;
            }
        }

        /// <summary>
        /// Sends the patient to the SDK with setState('patient'). It returns false only when no
        /// person was built; once the script runs, the result is true whatever the script reports.
        /// </summary>
        public async Task<Boolean> SendPatient()
        {
            var vimPerson = CreateVimPerson();

            if (vimPerson == null)
                return false;

            var jsonSettings = new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                Converters = new System.Collections.Generic.List<JsonConverter>
                {
                    new StringEnumConverter()
                }
            };

            var jsonVimPerson = Newtonsoft.Json.JsonConvert.SerializeObject(vimPerson, jsonSettings);

            // The script reports its own outcome to the page console, which Browser_ConsoleMessage
            // copies into the log.
            var javaScript = $@"
(function() {{
    const result = window.vimConnectSDK.ehr.setState('patient', {jsonVimPerson});
    if (result && result.success) {{
        console.log('Patient state updated successfully.');
    }} else {{
        console.error('Failed to update patient state:', result && result.error ? result.error.message : 'Unknown error');
    }}
}})();";

            await CallJavaScriptMethod(javaScript);
            return true;
        }

        /// <summary>
        /// Rebuilds the encounter from the current visit and sends it with setState('encounter');
        /// it runs after setup, on each row change and after each Add call, and returns true once
        /// the script has run.
        /// </summary>
        public async Task<Boolean> SendEncounterUpdate()
        {
            VimEncounter vimEncounter = CreateVimEncounter();

            if (vimEncounter == null)
                return false;

            var jsonSettings = new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                Converters = new System.Collections.Generic.List<JsonConverter>
                {
                    new StringEnumConverter()
                }
            };

            var vimEncounterJson = Newtonsoft.Json.JsonConvert.SerializeObject(vimEncounter, jsonSettings);

            var javaScript = $@"
(function() {{
    const result = window.vimConnectSDK.ehr.setState('encounter', {vimEncounterJson});
    if (result && result.success) {{
        console.log('Encounter state updated successfully.');
    }} else {{
        console.error('Failed to update encounter state:', result && result.error ? result.error.message : 'Unknown error');
    }}
}})();";

            await CallJavaScriptMethod(javaScript);
            return true;
        }

        /// <summary>
        /// Maps the patient's person, first address, typed phones, identifiers and first account
        /// insurance into the SDK patient shape.
        /// </summary>
        private VimPerson CreateVimPerson()
        {
            Person person = this._visitNote.Patient.Person;
            PersonInsurancePlan personInsurancePlan = GetPersonInsurancePlan();

            // Birthdate is sent as yyyy-MM-dd or null when empty, gender as its lowercased name,
            // and insurance fields are null when no plan is found.
            return new VimPerson
            {
                address = new Address
                {
                    address1 = person.Address1.Address1,
                    address2 = person.Address1.Address2,
                    city = person.Address1.City,
                    state = person.Address1.State,
                    zipCode = person.Address1.Zip
                },
                contact_info = new ContactInfo
                {
                    email = person.Email1,
                    homePhoneNumber = GetPhoneNumberByType(SystemGuid.PhoneType_Home),
                    mobilePhoneNumber = GetPhoneNumberByType(SystemGuid.PhoneType_Cell)
                },
                demographics = new Demographics
                {
                    dateOfBirth = person.Birthdate != (NeoDate)(DateTime?)null ? person.Birthdate.ToString("yyyy-MM-dd") : null,
                    firstName = person.FirstName,
                    gender = person.Gender != null ? person.Gender.Name.ToLower() : null,
                    lastName = person.LastName,
                    middleName = person.MiddleName
                },
                identifiers = new Identifiers
                {
                    ehrPatientId = this._visitNote.Patient.ExternalID,
                    mrn = this._visitNote.Patient.MedicalRecordNumber
                },
                insurance = new Insurance
                {
                    ehrInsurance = personInsurancePlan?.InsurancePlanName,
                    groupId = personInsurancePlan?.PlanGroupID,
                    memberId = personInsurancePlan?.PlanMemberID,
                    payerId = personInsurancePlan?.InsurancePlan?.InsuranceCarrier?.ERAPayerID
                }
            };
        }

        /// <summary>
        /// Takes the first account insurance of the visit's account period; a null at any step of
        /// the chain gives null.
        /// </summary>
        private PersonInsurancePlan GetPersonInsurancePlan()
        {
            var accountInsurance = _visitNote?.
                Visit?.
                AccountPeriod?.
                AccountInsuranceAccountPeriod?.
                FirstOrDefault();

            return accountInsurance?.PersonInsurancePlan;
        }

        /// <summary>
        /// Builds the encounter with the visit uid as id, LOCKED when the note is completed and
        /// UNLOCKED otherwise, the date as yyyy-MM-dd, the chosen provider, and the service site as
        /// facility.
        /// </summary>
        private VimEncounter CreateVimEncounter()
        {
            cyviRix.Prm.BusinessObject.Provider provider = _visitNote.Visit.RenderingProvider == null ? _visitNote.Visit.Provider : _visitNote.Visit.RenderingProvider;

            // Example: three diagnosis rows with one flagged IsDelete send two codes, each with
            // its ICD-10 code and description.
            VimEncounter encounter = new VimEncounter
            {
                identifiers = new EncounterIdentifiers
                {
                    ehrEncounterId = this._visitNote.VisitUid.ToString()
                },
                basicInformation = new BasicInformation
                {
                    status = this._visitNote.IsCompleted ? VimEncounterStatus.LOCKED : VimEncounterStatus.UNLOCKED,
                    encounterDateOfService = this._visitNote.VisitDate.ToString("yyyy-MM-dd")
                },
                provider = new EncounterProvider
                {
                    ehrProviderId = provider.PersonUid.ToString(),
                    npi = provider.NPI,
                    demographics = new Demographics
                    {
                        firstName = _visitNote.Visit.RenderingProvider == null ?
                                        _visitNote.Visit.Provider.Person.FirstName :
                                        _visitNote.Visit.RenderingProvider.Person.FirstName,
                        lastName = _visitNote.Visit.RenderingProvider == null ?
                                        _visitNote.Visit.Provider.Person.LastName :
                                        _visitNote.Visit.RenderingProvider.Person.LastName,
                        middleName = _visitNote.Visit.RenderingProvider == null ?
                                        _visitNote.Visit.Provider.Person.MiddleName :
                                        _visitNote.Visit.RenderingProvider.Person.MiddleName
                    },
                    facility = new Facility
                    {
                        facilityEhrId = this._visitNote.Visit.ServiceSite?.ServiceSiteUid.ToString(),
                        name = this._visitNote.Visit.ServiceSite?.Name,
                        address = new Address
                        {
                            address1 = this._visitNote.Visit.ServiceSite?.Address?.Address1,
                            address2 = this._visitNote.Visit.ServiceSite?.Address?.Address2,
                            city = this._visitNote.Visit.ServiceSite?.Address?.City,
                            state = this._visitNote.Visit.ServiceSite?.Address?.State,
                            zipCode = this._visitNote.Visit.ServiceSite?.Address?.Zip
                        },
                        contact_info = new ContactInfo
                        {
                            email = this._visitNote.Visit.ServiceSite?.Email1,
                            homePhoneNumber = this._visitNote.Visit.ServiceSite?.Phone1?.PhoneNumber,
                            faxNumber = null
                        }
                    }

                },
                assessment = new Assessment
                {
                    diagnosisCodes = this._visitNote.Visit.VisitDiagnosisVisit
                        .Where(diag => !diag.IsDelete)
                        .Select(diag => new VimDiagnosis
                        {
                            code = diag.Diagnosis.Code10,
                            description = diag.Diagnosis.CodeDescription
                        })
                        .ToArray()
                },
            };

            // Facility fields are null when the visit has no service site or no address.
            return encounter;
        }

        /// <summary>
        /// Checks Phone1 through Phone4 in order and returns the first number of the requested type
        /// that is not blank. Example: Phone1 is home but blank and Phone3 is home with a number,
        /// so Phone3's number is returned. It returns String.Empty when nothing matches or there is
        /// no person.
        /// </summary>
        private string GetPhoneNumberByType(Guid phoneTypeUid)
        {
            if (_visitNote?.Patient?.Person == null) return string.Empty;

            var person = _visitNote.Patient.Person;
            if (person.Phone1?.PhoneTypeUid == phoneTypeUid)
            {
                if (!String.IsNullOrWhiteSpace(person.Phone1?.PhoneNumber))
                {
                    return person.Phone1.PhoneNumber;
                }
            }

            if (person.Phone2?.PhoneTypeUid == phoneTypeUid)
            {
                if (!String.IsNullOrWhiteSpace(person.Phone2?.PhoneNumber))
                {
                    return person.Phone2.PhoneNumber;
                }
            }

            if (person.Phone3?.PhoneTypeUid == phoneTypeUid)
            {
                if (!String.IsNullOrWhiteSpace(person.Phone3?.PhoneNumber))
                {
                    return person.Phone3.PhoneNumber;
                }
            }

            if (person.Phone4?.PhoneTypeUid == phoneTypeUid)
            {
                if (!String.IsNullOrWhiteSpace(person.Phone4?.PhoneNumber))
                {
                    return person.Phone4.PhoneNumber;
                }
            }

            return String.Empty;
        }

        #endregion

        /// <summary>
        /// Bridges the void event signature to the async diagnosis handler; the returned task is
        /// not awaited.
        /// </summary>
        void VisitDiagnosisVisit_RowAddedUpdatedDeletedHandler(object sender, EntityObjectEventArgs e)
        {
            VisitDiagnosisVisit_RowAddedUpdatedDeletedAsync(sender, e);
        }
        /// <summary>
        /// The handler returns at its first await, so form closing goes on without waiting for the
        /// hubClosed script to finish.
        /// </summary>
        private async void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            await SendHubClosed();
        }
        private IMODiagnosisSearchUtility _diagnosisSearchUtility;

        /// <summary>
        /// Token cache filled by GetSSOToken.
        /// </summary>
        private string _ssoToken;
        private readonly IVimAuthService _vimAuthService;
        /// <summary>
        /// Set once on the first completed load and never reset in this control.
        /// </summary>
        private bool _vimInitialized = false;
        /// <summary>
        /// Created on the first status message and inserted into the parent form's status strip.
        /// </summary>
        private PrmToolStripStatusLabel _statusBar;
        private Timer _statusClearTimer;

        /// <summary>
        /// Hooks console and load-error logging only when the wrapper's browser is a WinForms
        /// ChromiumWebBrowser; remove-then-add keeps one subscription each.
        /// </summary>
        void AttachBrowserDiagnostics()
        {
            var browserBase = prmChromeBrowser.Browser;
            var cef = browserBase as CefSharp.WinForms.ChromiumWebBrowser;
            if (cef == null) return;

            cef.ConsoleMessage -= Browser_ConsoleMessage;
            cef.ConsoleMessage += Browser_ConsoleMessage;

            cef.LoadError -= Browser_LoadError;
            cef.LoadError += Browser_LoadError;
        }
        /// <summary>
        /// Every page console message, whatever its level, is formatted with level, source and line
        /// and written to both the console and the error log.
        /// </summary>
        void Browser_ConsoleMessage(object sender, CefSharp.ConsoleMessageEventArgs e)
        {
            var msg = $"[JS {e.Level}] {e.Source}:{e.Line} - {e.Message}";
            Console.WriteLine(msg);
            _myLog.Error(msg);
        }
        void Browser_LoadError(object sender, CefSharp.LoadErrorEventArgs e)
        {
            // Aborted loads get only a short log entry.
            if (e.ErrorCode == CefSharp.CefErrorCode.Aborted)
            {
                _myLog.Error($"CefErrorCode.Aborted");
                // ERR_ABORTED can occur for cancelled navigations or blocked subresources
                return;
            }

            // Other load failures are logged with the error code, failed URL and error text.
            var msg = $"[JS LOAD ERROR] {e.ErrorCode} {e.FailedUrl} : {e.ErrorText}";
            Console.WriteLine(msg);
            _myLog.Error(msg);
        }
        /// <summary>
        /// Converts the resolved ChargeTicketItemDiagnosis into the DxDto passed to AddDx.
        /// </summary>
        private readonly IAutoTypeMapper<cyviRix.Prm.BusinessObject.ChargeTicketItemDiagnosis, cyviRix.Prm.BusinessObject.DxDto> _dxMapper;
        /// <summary>
        /// Parent set by LoadDataAsync; supplies the SO tab check and the note business object used
        /// to add diagnoses.
        /// </summary>
        private IFNCParent _fncParent;
    }
}
