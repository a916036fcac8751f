/*
 * Builds the toolbars and side sliders around a clinical note editor, and saves that note.
 * CreateSlidersAsync creates the sliders in a fixed order: those the note type lists, then add-in
 * sliders, then the optional CCM, attestation and Vim sliders. Several created controls are kept
 * in fields that other code reads. CreateToolStrips reads two of those fields, so the voice strips
 * and the superbill link appear only if the sliders were created first. SaveNote waits on
 * background work, optionally adds codes, saves the data under an audit entry and then runs the
 * post-save step, with the visit flagged as being in a parent save throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Xml;

using Framework.Activation;

using AppService.Core;

using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.JalvoTec;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using cyviRix.Framework.Events;
using cyviRix.Framework.Util;
using static cyviRix.Framework.Util.Logging;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Exceptions;
using cyviRix.FrameworkBO.Util.IntegrationPartners.JalvoTec;

namespace cyviRix.Prm.Client.UI.FNC {
    public partial class ControlNoteBase : PrmDOUserControl, IControlEditAsync, IControlViewAsync, IControlView, IFNCParent, IWin32Window, IControlConfiguration, IFormSwitchControl, IVisit, IControlHelp, IControlVoice, IFormTitle, cyviRix.FrameworkBO.Interfaces.FollowUp.IControlFollowUpContainer {
        private PrmToolStripButton buttonMaxMin;
        private PrmToolStripButton buttonClearAll;
        private VoiceToolStrip toolStripVoice;
        /// <summary>
        /// Volume meter placed on the parent form's status strip; it is created only when a voice
        /// recording slider exists, with a range of 0 to 128.
        /// </summary>
        private ToolStripProgressBar toolStripVolumnMeter;
        private ToolStripStatusLabel statusStripVoice;
        private PrmToolStrip toolStripGeneral;

        /// <summary>
        /// Needs ParentForm, visitNote and fncUtilities to be ready. Run it once per form, because
        /// every call subscribes all handlers again and adds new strips and status items.
        /// </summary>
        protected void CreateToolStrips() {
            // Create Patient tool strip
            var patientToolStrip = PatientToolStrip.AddPatientToolStrip(this.ParentForm, this.visitNote, PatientToolStrip.HideButtonsEnum.FNC | PatientToolStrip.HideButtonsEnum.PatientHistory);
            // The click event uses a CancelEventHandler, so the handler here can cancel the
            // patient toolbar's action.
            patientToolStrip.PatientToolStripClick += new System.ComponentModel.CancelEventHandler(this.patientToolStrip_PatientToolStripClick);
            patientToolStrip.Text = "Patient Toolbar";
            patientToolStrip.SetParentMenu((ToolStripMenuItem)this.fncUtilities.ToolbarsMenu);
            patientToolStrip.SetSaveFncForPre(this.NoteSaveForPre);
            // The superbill provider field is set only when the note type lists that slider, so
            // the link exists only if sliders were created first.
            if (this.controlVisitSuperbillProvider != null) {
                this.controlVisitSuperbillProvider.SetPatientToolStrip(patientToolStrip);
            }

            // The same "has SP tab" test is passed on to CreateToolStripGeneral, where it decides
            // whether the E&M button shows.
            this.fncUtilities.CreateFNCToolStrips(this.ParentDOForm, this.HasTab(typeof(ControlSP)));
            // These subscriptions send the shared FNC toolbar commands (save, save and prescribe,
            // close, delete and so on) back to this control's handlers.
            this.fncUtilities.Save += new System.EventHandler(this.fncUtilities_Save);
            this.fncUtilities.SaveAndPrescribe += new FNCUtilities.EventHandlerDelegate(this.fncUtilities_SaveAndPrescribe);
            this.fncUtilities.SaveAndSendLabOrder += new FNCUtilities.EventHandlerDelegate(this.fncUtilities_SaveAndSendLabOrder);
            this.fncUtilities.SaveAndValidateCodes += new FNCUtilities.EventHandlerDelegate(this.fncUtilities_SaveAndValidateCodes);
            this.fncUtilities.CloseFNC += new FNCUtilities.EventHandlerDelegate(this.fncUtilities_CloseFNC);
            this.fncUtilities.SaveAndCloseFNC += new FNCUtilities.EventHandlerDelegate(this.fncUtilities_SaveAndCloseFNC);
            this.fncUtilities.SaveCPP += new System.EventHandler(this.fncUtilities_SaveCPP);
            this.fncUtilities.DeleteFNC += new FNCUtilities.EventHandlerDelegate(this.fncUtilities_DeleteFNC);
            this.CreateToolStripGeneral(this.HasTab(typeof(ControlSP)));
            
            // Create voice tool strip
            if (this.controlVoiceRecording != null) {
                // The caption and ToolbarsMenu let the toolbars menu show or hide this strip.
                this.toolStripVoice = new VoiceToolStrip("Show Voice Toolbar", this.fncUtilities.ToolbarsMenu);
                this.toolStripVoice.AutoSize = true;
                this.toolStripVoice.InitializeControl();
                this.toolStripVoice.ReadOnly = true;
                this.toolStripVoice.Enabled = false;
                this.toolStripVoice.Prompter = "";
                this.toolStripVoice.Segment = "";
                this.toolStripVoice.InitializeControl();
                this.toolStripVoice.TabIndex = 4;
                this.toolStripVoice.UpdateStatusTextAndTrackBar += new EventHandler(this.controlVoiceRecording_UpdateStatusTextAndTrackBar);
                this.ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.toolStripVoice);
                // InNoteDictation is copied from the recording slider before the last
                // InitializeControl call. ReadOnly then takes the slider's value in place of the
                // read-only default set above.
                this.toolStripVoice.InNoteDictation = this.controlVoiceRecording.InNoteDictation;
                this.toolStripVoice.InitializeControl();
                this.toolStripVoice.ReadOnly = this.controlVoiceRecording.ReadOnly;
                // Visibility follows UIStandard.ShowMenuStrip, the same flag that
                // CreateToolStripGeneral applies to the whole top panel.
                this.toolStripVoice.Visible = UIStandard.ShowMenuStrip;

                // The ribbon's voice strip gets the same defaults. Both strips and the recording
                // slider itself feed the one UpdateStatusTextAndTrackBar handler.
                this.menuRibbon.VoiceToolStrip.InNoteDictation = this.controlVoiceRecording.InNoteDictation;
                this.menuRibbon.VoiceToolStrip.BackColor = UIStandard.RibbonUnselectectBackColor;
                this.menuRibbon.VoiceToolStrip.UpdateStatusTextAndTrackBar += new EventHandler(this.controlVoiceRecording_UpdateStatusTextAndTrackBar);
                this.menuRibbon.VoiceToolStrip.ReadOnly = true;
                this.menuRibbon.VoiceToolStrip.Enabled = false;
                this.menuRibbon.VoiceToolStrip.Prompter = "";
                this.menuRibbon.VoiceToolStrip.Segment = "";
                this.menuRibbon.VoiceToolStrip.InitializeControl();
                this.menuRibbon.ShowVoiceTool = true;

                this.toolStripVolumnMeter = new ToolStripProgressBar();
                this.ParentForm.StatusStrip.Items.Insert(1, this.toolStripVolumnMeter);
                this.toolStripVolumnMeter.Maximum = 128;
                this.toolStripVolumnMeter.Minimum = 0;
                this.toolStripVolumnMeter.Name = "toolStripVolumnMeter";
                // The meter is 8 pixels shorter than the status strip, so it fits inside the
                // strip's height.
                this.toolStripVolumnMeter.Size = new System.Drawing.Size(100, this.ParentForm.StatusStrip.Height - 8);
                this.toolStripVolumnMeter.Visible = false;
                this.ParentForm.StatusStrip.Items.Insert(1, this.toolStripVolumnMeter);

                // The status label starts hidden. Spring lets it take whatever status strip width
                // is left over.
                this.statusStripVoice = new ToolStripStatusLabel();
                this.statusStripVoice.AutoSize = true;
                this.statusStripVoice.BorderSides = ToolStripStatusLabelBorderSides.Right;
                this.statusStripVoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
                this.statusStripVoice.Name = "statusStripVoice";
                this.statusStripVoice.Size = new System.Drawing.Size(75, this.ParentForm.StatusStrip.Height - 8);
                this.statusStripVoice.Spring = true;
                this.statusStripVoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.statusStripVoice.Visible = false;
                // Inserting at index 1 pushes the meter one place right, so the label sits just
                // before the meter, and both sit after the first existing status item.
                this.ParentForm.StatusStrip.Items.Insert(1, this.statusStripVoice);

                // VoiceCapture is reached through Instance(), and its volume change events drive
                // this control's meter handler.
                VoiceCapture.Instance().VolumnMeterChange += new EventHandler(this.VoiceCapture_VolumnMeterChange);

            }

        }
        /// <summary>
        /// Builds the general toolbar. Icons are picked by index from the application's shared
        /// toolbar image list, and hasSPTab shows or hides the E&amp;M button.
        /// </summary>
        private void CreateToolStripGeneral(bool hasSPTab) {
            //---Max - Min buttonMaxMin 
            buttonMaxMin = new PrmToolStripButton("buttonMaxMin", "Max", "Max", buttonMaxMin_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[21]);
            this.buttonMaxMin.CheckOnClick = true;
            this.buttonMaxMin.DisplayStyle = ToolStripItemDisplayStyle.Image;
            //---Clear All buttonClearAll
            buttonClearAll = new PrmToolStripButton("buttonClearAll", "Clear All", "Clear All", buttonClearAll_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[23]);
            this.buttonClearAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // Clear All stays visible only if the security check for "inactiveclearall" on this
            // control's form allows access.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this.FindForm(), "inactiveclearall", true))
                this.buttonClearAll.Visible = false;
            //---MFU buttonMFU
            var buttonMFU = new PrmToolStripButton("buttonMFU", "Most Frequently Used", "Most Frequently Used", this.buttonMFU_Click, (Image)ResourceLoader.GetEmbeddedResourceImage("cyviRix.Prm.Client.Data.ImageList.mfu.png", "cyviRix.Prm.Client.Data"));
            buttonMFU.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // The Most Frequently Used button is added to the strip but always hidden here.
            buttonMFU.Visible = false;
            //---E & M buttonEandM
            var buttonEandM = new PrmToolStripButton("buttonEandM", "E&M", "E&M", buttonEandM_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[26]);
            buttonEandM.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonEandM.Visible = hasSPTab;
            //---Dx Association buttonDxAssociation
            var buttonDxAssociation = new PrmToolStripButton("buttonDxAssociation", "Dx Association", "Dx Association", this.buttonDxAssociation_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[28]);
            buttonDxAssociation.DisplayStyle = ToolStripItemDisplayStyle.Image;
            //---Vaccines
            var buttonVaccines = new PrmToolStripButton("buttonVaccines", "Vaccinations", "Vaccinations", this.buttonVaccines_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[64]);
            buttonVaccines.DisplayStyle = ToolStripItemDisplayStyle.Image;
            //---Print Note buttonPrint
            var buttonPrint = new PrmToolStripButton("buttonPrint", "Print", "Print", this.buttonPrint_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[27]);
            buttonPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            //---Drug Screening buttonDrugScreening
            var buttonDrugScreening = new PrmToolStripButton("buttonDrugScreening", "Drug Screening", "press to perform drug screening", this.buttonDrugScreening_Click, PrmApplication.ApplicationContext.MenuToolbarImageList.Images[170]);
            buttonDrugScreening.DisplayStyle = ToolStripItemDisplayStyle.Image;


            this.toolStripGeneral = new PrmToolStrip("Show General Toolbar", (ToolStripMenuItem)this.fncUtilities.ToolbarsMenu);
            this.toolStripGeneral.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripGeneral.AutoSize = true;
            // The order in this array is the order the buttons appear on the strip.
            this.toolStripGeneral.Items.AddRange(new ToolStripItem[] {
                                    buttonMaxMin, 
                                    buttonClearAll, 
                                    buttonMFU,
                                    buttonEandM,
                                    buttonDxAssociation,
                                    buttonVaccines,
                                    buttonPrint,
                                    buttonDrugScreening});
            this.toolStripGeneral.Location = new System.Drawing.Point(0, 0);
            this.toolStripGeneral.Name = "toolStripGeneral";
            this.toolStripGeneral.Text = "Show General Toolbar";
            this.toolStripGeneral.ShowItemToolTips = true;
            this.toolStripGeneral.TabIndex = 2;

            // Buttons from the user's Note add-ins are appended after the built-in buttons, and
            // their clicks go to noteAddInEventHandler.
            this.toolStripGeneral.CreateAddInButtons_(true, CurrentUserBase.AddIn.Note, this.noteAddInEventHandler);
            this.ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.toolStripGeneral);
            // This sets visibility for the whole top panel, so the patient and voice strips are
            // hidden along with this one.
            this.ParentForm.ToolStripContainer.TopToolStripPanel.Visible = UIStandard.ShowMenuStrip;
        }

        /// <summary>
        /// Creates one slider from an assembly-qualified type name and registers it in
        /// controlSliders. It returns null for any name containing "ControlVisitAsText", and also
        /// after showing any exception that occurs during creation. Callers must check for null.
        /// </summary>
        protected PrmSlider<IFNCSliderBase> CreateSlider(PerformanceTrace pt, String aqn, String label, XmlElement data, params Object[] args) {
            if (aqn.Contains("ControlVisitAsText")) return null;
            try {
                #region -------------Create Control Slider----------------
                PrmSlider<IFNCSliderBase> prmSlider = new PrmSlider<IFNCSliderBase>(this.ParentDOForm, aqn, label, (ToolStripMenuItem)this.fncUtilities.SlidersMenu, args);
                // pt may be null. The samples only mark timing steps.
                if (pt != null) pt.AddSample("Constructor");
                var fncSliderBase = prmSlider.Control as IFNCSliderReadOnly;
                var prmSliderAsync = prmSlider.Control as IFNCSliderReadOnlyAsync;
                // The async interface is tested first, so a control that offers both interfaces
                // only follows the async path.
                if (prmSliderAsync != null) {
                    // Data loads as a task. LoadUI runs in a continuation on the captured
                    // synchronization context, so this method must be called on the UI thread. The
                    // slider is returned before its data has finished loading.
                    prmSliderAsync.LoadDataAsync(this.visitNote, this.readOnlyContext, this, data)
                        .ContinueWith((t) => {
                            if (pt != null) pt.AddSample("LoadDataAsync");
                            prmSliderAsync.LoadUI();
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                } else if (fncSliderBase != null) {
                    // Synchronous sliders get the note, read-only context, this parent and the XML
                    // data in one call. Controls that implement neither interface get no data at
                    // all.
                    fncSliderBase.InitParams(this.visitNote, this.readOnlyContext, this, data);
                    if (pt != null) pt.AddSample("InitParams");
                }
                this.controlSliders.Add(prmSlider);
                return prmSlider;
                #endregion
            }
            catch (System.Exception excep) {
                ExceptionUI.DisplayException(excep);
                return null;
            }
        }

        /// <summary>
        /// Despite the name, this returns at once. Only the async slider loads and the CCM check
        /// finish later, through UI-thread continuations.
        /// </summary>
        protected void CreateSlidersAsync() {
            using (PerformanceTrace pt = new PerformanceTrace("CreateSliders")) {
                // Set when the note type lists the CCM minutes slider. That slider is skipped in
                // the loop below and decided in the CCM region instead.
                var recordCareMamagement = false;

                #region ------------Create Mandated Sliders----------
                foreach (RelFormLayoutClinicalNoteType fncTypeSlider in this.clinicalNoteType.Sliders) {
                    var type = TypeResolver.GetTypeWithPartialName(fncTypeSlider.FormLayout.UIControl.AQN, true);
                    // IsAssignableFrom also matches subclasses of
                    // ControlRecordCareManagementMinutes.
                    if (typeof(ControlRecordCareManagementMinutes).IsAssignableFrom(type)) {
                        recordCareMamagement = true;
                        continue;
                    }

                    PrmSlider<IFNCSliderBase> prmSlider = CreateSlider(pt, fncTypeSlider.FormLayout.UIControl.AQN, fncTypeSlider.Caption, fncTypeSlider.DataXml);
                    // A null slider, from the text-view exclusion or a creation error, is skipped
                    // with no timing sample.
                    if (prmSlider == null) continue;

                    // Only the first ScheduledEduForms control is kept in ctrlScheduledEduForms.
                    // sliderEduForms, set further down, ends up holding the last one.
                    if (prmSlider.Control is ControlScheduledEduForms && ctrlScheduledEduForms == null) {
                        ctrlScheduledEduForms = prmSlider.Control as ControlScheduledEduForms;
                    }
                    else if (prmSlider.Control is ControlNumericKeypad && this.controlNumericKeypad == null) { /* Control Numeric keyPad slider */
                        this.controlNumericKeypad = prmSlider.Control as ControlNumericKeypad;
                    }

                    // This assignment has no null check, so if several keypad sliders are listed,
                    // the last one is kept.
                    if (prmSlider.Control is ControlNumericKeypad) {
                        this.controlNumericKeypad = prmSlider.Control as ControlNumericKeypad;
                    } else if (prmSlider.Control is ControlVoiceRecording) {
                        this.controlVoiceRecording = prmSlider.Control as ControlVoiceRecording;
                        this.controlVoiceRecording.UpdateStatusTextAndTrackBar += new EventHandler(this.controlVoiceRecording_UpdateStatusTextAndTrackBar);
                        this.controlVoiceRecording.VoiceStatusChanged += new GenericEventHandler<VoiceStatusType>(this.controlVoiceRecording_VoiceStatusChanged);
                        // Tabs are sorted by DisplayOrder so that the voice segments follow tab
                        // order, and tabs with no segment are left out. For example, tabs with
                        // segments "A", "" and "B" give ["A", "B"].
                        var tabs = this.clinicalNoteType.Tabs;
                        tabs.Sort("DisplayOrder");
                        var segments = new List<String>();
                        foreach (var item in tabs) {
                            if (!String.IsNullOrEmpty(item.VoiceSegment))
                                segments.Add(item.VoiceSegment);
                        }
                        // BeginInvoke queues SetVoiceSegments on the UI message loop, so it runs
                        // after the current work finishes, not right away.
                        BeginInvoke(new ControlVoiceRecording.SetVoiceSegmentsDelegate(controlVoiceRecording.SetVoiceSegments), segments);
                    } else if (prmSlider.Control is FormSliderCalendar)
                        this.controlCalendar = prmSlider.Control as FormSliderCalendar;
                    else if (prmSlider.Control is ControlVisitRxSummary) {
                        this.sliderRxSummary = prmSlider;
                    }
                    else if (prmSlider.Control is ControlFollowUp) {
                        this.sliderFollowUp = prmSlider;

                        var cfu = prmSlider.Control as ControlFollowUp;
                        if (cfu != null)
                        {
                            // The follow-up slider gets the plan-now handler, the chart access
                            // restrictions and the shared follow-up helper.
                            cfu.PlanNowChanged += new EventHandler(cfu_PlanNowChanged);
                            cfu.RestrictedPatientChart = this.chartAccessUtils;
                            cfu.followUpUtil = _followUpUtil;
                        }
                    }
                    else if(prmSlider.Control is ControlScheduledEduForms) {
                        this.sliderEduForms = prmSlider;
                        // autoAddBMIBP is given the education slider, and the scheduled forms load
                        // at once.
                        this.autoAddBMIBP.SliderEduForms = this.sliderEduForms;
                        this.sliderEduForms.GetControl<ControlScheduledEduForms>().LoadScheduledEduForms();
                    }
                    else if (prmSlider.Control is ControlVisitSuperbillProvider) {
                        this.controlVisitSuperbillProvider = prmSlider.Control as ControlVisitSuperbillProvider;
                        this.controlVisitSuperbillProvider.ItemSelectedChanged += controlVisitSuperbillProvider_ItemSelectedChanged; 
                    } else if (prmSlider.Control is ControlHMRule) {
                        this.controlHMRule = prmSlider.Control as ControlHMRule;
                    } else if (prmSlider.Control is ControlSelectGraphicNote) {
                        this.controlSelectGraphicNote = prmSlider.Control as ControlSelectGraphicNote;
                    }
                    // Any slider that can request a save is wired to crs_Save, whatever its type.
                    var requestSave = prmSlider.Control as IFNCControlRequestSave;
                    if (requestSave != null) requestSave.Save += this.crs_Save;
                    // The timing sample uses the caption, or the form layout name when the caption
                    // is empty.
                    if (string.IsNullOrEmpty(fncTypeSlider.Caption))
                        pt.AddSample(fncTypeSlider.FormLayout.Name);
                    else
                        pt.AddSample(fncTypeSlider.Caption);

                }
                #endregion

                #region ------------Create Add-In Sliders----------
                // Add-in sliders come from the current user's FNC_Slider add-in XML, with one
                // slider per "item" element.
                var addIns = PrmApplication.ApplicationContext.CurrentUser.GetAddIn(CurrentUserBase.AddIn.FNC_Slider);
                if (addIns != null) {
                    foreach (XmlElement slider in addIns.SelectNodes("item")) {
                        using (var getAddInItemPt = new PerformanceTrace("Create Slider " + XmlUtil.GetAttributeValue<string>(slider, "Name"))) {
                            #region ------------addInSlider assigning---------
                            // These arguments go through PrmSlider to the add-in slider control:
                            // the parent form and the viewer's assembly-qualified name read from
                            // the item.
                            var args = new object[2] {
                                    this.ParentDOForm,
                                    XmlUtil.GetAttributeValue<string>(slider, "ViewerAssemblyQualifiedName")
                                };
                            // The item element itself becomes the slider's data. The result is
                            // kept only in controlSliders, because CreateSlider adds it there.
                            this.CreateSlider(getAddInItemPt, typeof(ControlFNCAddInSlider).FullName, XmlUtil.GetAttributeValue<string>(slider, "Name"), slider, args);
                            #endregion
                        }
                    }
                }
                #endregion

                #region ------------Create CCM Slider----------
                // The CCM slider needs the user's license, and in addition the note type must list
                // it or the note must have no SP tab.
                if (PrmApplication.ApplicationContext.CurrentUser.GetProperty<Boolean>("LicensedCPOCCMProfessional")) {
                    if (recordCareMamagement || this.GetFNCTab(typeof(ControlSP)) == null) {
                        // The per-patient enablement check runs as a task, and the slider is
                        // created in a continuation on the UI thread when the result is true. It
                        // is passed null data.
                        ControlRecordCareManagementMinutes.IsCPOCCMEnabled(this.visitNote.PatientUid, this.visitNote.ObjectContext).ContinueWith((t) => {
                            if (t.Result) {
                                var ccm = CreateSlider(pt, typeof(ControlRecordCareManagementMinutes).FullName, "CCM/CPO/BHI/GUIDE", null).Control as ControlRecordCareManagementMinutes;
                                ccm.Enabled = true;
                                pt.AddSample("CCM/CPO/BHI/GUIDE");
                            }
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                    }
                }
                #endregion

                // The attestation slider is added only when the JalvoTec integration configuration
                // reports a license.
                CreateJalvoTecAttestationSlider(pt);

                #region ------------Create Vim Slider----------
                CreateVimSlider(pt);
                #endregion
                
            }
        }

        /// <summary>
        /// Any exception while creating the Vim slider is wrapped and logged, not shown to the
        /// user, so the note still opens without it.
        /// </summary>
        private void CreateVimSlider(PerformanceTrace pt) {
            try {
                // Uses the rendering provider, or falls back to the visit provider when the
                // rendering provider is Guid.Empty. For example, RenderingProviderUid empty and
                // ProviderUid P gives P.
                var curUid = this.visitNote.Visit.RenderingProviderUid != Guid.Empty ? this.visitNote.Visit.RenderingProviderUid : this.visitNote.Visit.ProviderUid;
                if (!ControlVim.EnableVimSlider(curUid))
                    return;
                var vim = CreateSlider(pt, typeof(ControlVim).FullName, "Vim", null);
                var control = vim.Control as ControlVim;
                control.Enabled = true;
                // The control gets a reference to its own slider and to this note base.
                control.slider = vim;
                pt.AddSample("Vim");
                control.SetControlNoteBase(this);
                this.controlSliders.Add(vim);
                this.sliderVim = vim;
            }
            catch (Exception e) {
                var ex = new Exception("Failed to create Vim slider", e);
                MyLogger.Error(ex);
            }
        }

        /// <summary>
        /// Unlike the Vim slider, this method has no exception handling of its own, so an error
        /// from the license check reaches the caller.
        /// </summary>
        private void CreateJalvoTecAttestationSlider(PerformanceTrace pt) {
            var hcCfg = new JalvoTecIntegrationDetailsCfg(this.visitNote.ObjectContext);
            if (hcCfg.IsLicensed()) {
                var hcAttest = CreateSlider(pt, typeof(ControlJalvoTecAttestation).FullName, "Attestation", null);
                var hcControl = hcAttest.Control as ControlJalvoTecAttestation;
                hcControl.Enabled = true;
                pt.AddSample("Attestation");
                hcControl.SetControlNoteBase(this);
            }
        }


        /// <summary>
        /// Full save: data is saved before the post-save step.
        /// </summary>
        protected async Task<Boolean> SaveNote(Boolean useAddIn) {
            Boolean success = await this.SaveNote(useAddIn, false);
            return success;
        }

        /// <summary>
        /// Returns true when the note is read-only or when the post-save step succeeds. It returns
        /// false when SaveData fails. With skipSaveData set, only the post-save step runs.
        /// </summary>
        protected async Task<Boolean> SaveNote(Boolean useAddIn, Boolean skipSaveData) {
            using (var status = this.ParentForm.TemporaryStatus("Saving the note to the database")) {
                // The note stops being treated as new before any save work begins.
                this.visitNote.IsNewVisit = false;
                // Clearing the processed table list lets the background save track this save from
                // an empty list.
                if (this.visitNote.Visit.BackgroundSave != null)
                    this.visitNote.Visit.BackgroundSave.ProcessedTableNames.Clear();
                // Background work must finish before the note's data is read and saved.
                await this.WaitOnThreads();

                // The BMI/BP add-in adds its non-documented code only when useAddIn is set, and
                // bmiRefused is passed to it.
                if (this.autoAddBMIBP != null && useAddIn) {
                    // Add Diag Code
                    await this.autoAddBMIBP.AddNonDocumentedCode(bmiRefused);
                }
                // The flag is set before the try block, and the finally clears it again, including
                // after the early returns.
                this.visitNote.Visit.InParentSave = true;
                try {
                    // A read-only note counts as a successful save, even though neither data nor
                    // post-save is processed.
                    if (this.visitNote.ReadOnly)
                        return true;
                    if (!skipSaveData) {
                        // The audit description covers SaveData. Its text records whether the
                        // visit is completed and gives the visit's short date.
                        using (DefaultAuditDescription audit = new DefaultAuditDescription(this.visitNote.ObjectContext,
                            String.Format("FNC Update {0} Visit Note ({1})",
                            this.visitNote.Visit.IsCompleted ? "completed" : "incomplete",
                            this.visitNote.VisitDate.ToShortDateString()))) {
                          
                                // When SaveData fails, the post-save step is skipped and false is
                                // returned.
                                if (!this.SaveData(false))
                                {
                                    return false;
                                }
                        }
                    }
                
                    using (var status2 = this.ParentForm.TemporaryStatus("Post saving the note to the database")) {
                        // The post-save result becomes the method's result, and useAddIn is passed
                        // on to it.
                        return this.saveFNCUtil.PostSaveNote(useAddIn, false);
                    }
                } finally {
                    this.visitNote.Visit.InParentSave = false;
                }


 
            }
        }
    }
}
