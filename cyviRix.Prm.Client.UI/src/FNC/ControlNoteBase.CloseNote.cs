/*
 * Closes a visit note and holds the helpers that closing and tab navigation use. CloseNote asks
 * every tab control whether it can lose focus, disables the note processor manager, suspends idle
 * processing and waits on threads. It then saves, shows a Visit Checkout dialog bound to a child
 * copy of the note's object context, and posts the close through a lazily built SaveFNCUtil. Other
 * members send lab orders automatically, apply health maintenance rules, pick the selected tab
 * from an enum or from user configuration, and build the Case tab. Event handlers route scheduled
 * lab orders to the SO or SP tab and set renewCodeValidation when orders or diagnoses change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Observation;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.FrameworkBO.Interfaces.FollowUp;
using cyviRix.Prm.Client.Interfaces.Mobile;
using Neo.Core;
using Neo.Database;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Events;
using System.Xml;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.FNC
{
    public partial class ControlNoteBase : PrmDOUserControl, IControlEditAsync, IControlViewAsync, IControlView, IFNCParent, IWin32Window, IControlConfiguration, IFormSwitchControl, cyviRix.Prm.Client.Interfaces.IVisit, IControlHelp, IControlVoice, IFormTitle, IControlFollowUpContainer
    {
        /// <summary>
        /// Backing field for saveFNCUtil, which fills it on first access; code in this file should
        /// go through that property.
        /// </summary>
        private SaveFNCUtil _saveFNCUtil;
        private FNCTabPage pageCase;
        private SaveFNCUtil saveFNCUtil
        {
            get
            {
                // The instance is built once and keeps the ParentForm, visitNote, parent context,
                // fncUtilities and controlHMRule values passed at first access.
                if (_saveFNCUtil == null)
                {
                    _saveFNCUtil = new SaveFNCUtil(ParentForm, visitNote, this.Context.ParentContext
                        , fncUtilities, controlHMRule);
                }
                return _saveFNCUtil;
            }
        }
        /// <summary>
        /// Returns true only when at least one unsent procedure qualified for auto send and no
        /// unsent orders remain afterwards. For example, with three unsent procedures of which two
        /// qualify, AutoSendLabs runs on all three; if the later lookup still finds one unsent, the
        /// result is false.
        /// </summary>
        private async Task<bool> LabOrdersAutoSend()
        {
            bool bRet = false;
            int ct = 0;
            // Both lookups run inside this ObjectContextUnloadType scope for VisitProcedure and
            // ListProcedure, so each of them reads under the same setting.
            using (new ObjectContextUnloadType(visitNote.ObjectContext, typeof(VisitProcedure), typeof(ListProcedure)))
            {
                IEntityObjectList<VisitProcedure> vpList = visitNote.Visit.VisitProcedureVisit.Find("OrderInfo_HasUnsentOrders", true); //refreshing to pick up newly added procs during this edit session
                if (vpList != null)
                {
                    // The newest order date comes first in the list handed to AutoSendLabs.
                    vpList.Sort("OrderInfo.OrderDate", SortDirection.Descending);
                    foreach (VisitProcedure vp in vpList)
                    {
                        // A procedure counts when its auto-send flag is set or when it has no
                        // laboratory order at all; any other procedure adds nothing to ct.
                        if (vp.OrderInfo_LaboratoryOrderAutoSend) ct++;
                        else if (vp.OrderInfo_LaboratoryOrder == null) ct++;
                    }
                    bRet = (ct > 0);
                    if (bRet)
                    {
                        await AutoSendLabs(vpList);
                    }

                }
                // The second lookup overrides bRet. If any unsent order is left, the method
                // returns false even when AutoSendLabs ran.
                vpList = visitNote.Visit.VisitProcedureVisit.Find("OrderInfo_HasUnsentOrders", true);
                if (vpList != null && vpList.Count > 0)
                    return false;
            }
            return bRet;
        }

        /// <summary>
        /// Sets Suspend on each tab control that implements IApplicationIdleProcessor and on
        /// autoAddBMIBP when it exists. CloseNote calls this with true before saving and with false
        /// in its finally block.
        /// </summary>
        protected void SuspendIdleEvents(bool suspend)
        {
            foreach (FNCTabPage fncTabPage in this.tabControl.TabPages)
            {
                IApplicationIdleProcessor appIdleProcessController = fncTabPage.FNCControl as IApplicationIdleProcessor;
                if (appIdleProcessController != null) appIdleProcessController.Suspend = suspend;
            }

            if (autoAddBMIBP != null)
                autoAddBMIBP.Suspend = suspend;
        }

        private bool IsDxRequiredBeforeOrdersCanBeSent()
        {
            // Only the first PracticeSettings record is read. With no records the method returns
            // false, so diagnoses are not required.
            PracticeSettingsFactory pracSettingsFctry = new PracticeSettingsFactory(visitNote.ObjectContext);
            IEntityObjectList<PracticeSettings> practiceSettingList = pracSettingsFctry.FindAllObjects();
            return practiceSettingList.Count > 0 && practiceSettingList[0].RequireDiagnosisBeforeOrdersCanBeSent;
        }

        /// <summary>
        /// Returns the result of ProcessVisitProcedureDiagnosis. On true, message keeps the text
        /// that call produced and sHeader is picked by bRequireDxBeforeOrdersCanBeSent; on false,
        /// both strings are cleared.
        /// </summary>
        private bool FlagProceduresWithoutDiagnosisBeforeLabsCanBeSent(ref string sHeader
                                                           , ref string message
                                                           , bool bRequireDxBeforeOrdersCanBeSent)
        {
            bool check;
            // invariant: sHeader = sMessage = ""
            if (!cyviRix.Prm.Client.UI.FNC.ProcessReimbursementRules.ProcessVisitProcedureDiagnosis(visitNote.Visit, out message))
            {
                message = string.Empty;
                sHeader = string.Empty;
                check = false;
            }
            else
            {
                if (bRequireDxBeforeOrdersCanBeSent)
                    sHeader = "The following procedures require a diagnosis before service orders can be sent.";
                else
                    sHeader = "The following procedures do not have a diagnosis assigned.";
                check = true;
            }
            return check;
        }

        /// <summary>
        /// Compares each tab's display text with a fixed name for the enum value and selects the
        /// first match. pfsh maps to the "Hx" tab, none returns at once, and a value with no
        /// matching tab leaves the selection unchanged.
        /// </summary>
        protected void SetFNCTab(PrmGeneralControls.FNC.VisitNote.FNCTabs fncTab)
        {
            if (fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.none)
                return;
            foreach (FNCTabPage fncTabPage in this.tabControl.TabPages)
            {
                bool check = false;
                if (fncTabPage.Text == "CC" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.cc)
                    check = true;
                else if (fncTabPage.Text == "HPI" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.hpi)
                    check = true;
                else if (fncTabPage.Text == "Dx" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.dx)
                    check = true;
                else if (fncTabPage.Text == "Rx" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.rx)
                    check = true;
                else if (fncTabPage.Text == "SO" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.so)
                    check = true;
                else if (fncTabPage.Text == "SP" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.sp)
                    check = true;
                else if (fncTabPage.Text == "ROS" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.ros)
                    check = true;
                else if (fncTabPage.Text == "PE" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.pe)
                    check = true;
                else if (fncTabPage.Text == "Vitals" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.vitals)
                    check = true;
                else if (fncTabPage.Text == "Hx" && fncTab == PrmGeneralControls.FNC.VisitNote.FNCTabs.pfsh)
                    check = true;
                if (check)
                {
                    tabControl.SelectedTab = fncTabPage;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs ApplyHMRulesToPatients for this patient with a null rule uid, and the scalar it
        /// returns is read as a count. The user is prompted only when that count is positive and
        /// processHMRulesOnNoteSave is true. For example, with a count of 2 and Cancel chosen,
        /// patient rules and the rule tree are reloaded and false is returned; with OK, or with the
        /// flag false, the result is true.
        /// </summary>
        protected async Task<bool> ApplyHMRules(bool processHMRulesOnNoteSave)
        {
            bool Continue = true;
            int nsize;
            DbObjectContextCommand cmd = new DbObjectContextCommand("ApplyHMRulesToPatients");
            cmd.AddParameter("@PatientUid", visitNote.PatientUid);
            cmd.AddParameter("@HMRuleUid", DBNull.Value);
            nsize = (int)this.visitNote.ObjectContext.ExecuteScalar(cmd);
            if (nsize > 0)
            {
                if (processHMRulesOnNoteSave)
                {
                    // The parent form is made visible again so that the confirmation appears over
                    // a visible window.
                    this.ParentForm.Visible = true;

                    // Cancel is the default button, so pressing Enter stops the close.
                    if (MessageBox.Show(this
                                     , "New clinical decision support rules have been applied to this patient. Are you sure you wish to continue closing?"
                                     , "CDS has been applied"
                                     , MessageBoxButtons.OKCancel, MessageBoxIcon.Information
                                     , MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        Continue = false;
                        await visitNote.ObjectContext.GetObjectAsync<IEntityObject>("LoadPatientHMRule"
                            , "@PatientUid", visitNote.Patient.PersonUid, "@IncludedAll", 1);
                        if (controlHMRule != null)
                            controlHMRule.LoadTreeSpread();
                    }
                }
            }

            return Continue;
        }

        /// <summary>
        /// The sequence is lazy, so each enumeration reads the current tab pages again. Tabs whose
        /// control does not implement IFNCNowControl are skipped.
        /// </summary>
        protected IEnumerable<IFNCNowControl> TabFncNowControls
        {
            get
            {
                var seq = this.tabControl.TabPages.OfType<FNCTabPage>().Select(x => x.FNCControl as IFNCNowControl).Where(x => x != null);
                return seq;
            }
        }

        protected bool VerifyNowCanLoseFocus()
        {
            List<string> sigwriterOpenPlaces = new List<string>();
            // Aggregate calls PrepareToLoseFocus on every control, even after one has refused,
            // because the call comes before the result is combined with current. This lets every
            // open SIG Writer location be gathered into one message.
            bool canLoseFocus = TabFncNowControls.Aggregate(true, (current, fncNowControl) =>
                                                  {
                                                      var result = fncNowControl.PrepareToLoseFocus(true);
                                                      if (result.CanLoseFocus == false && result.MsgType == LoseFocusMsgType.SigwriterOpen)
                                                          sigwriterOpenPlaces.Add(result.Msg);
                                                      return current && result.CanLoseFocus;
                                                  });
            // The warning is shown only for SIG Writer refusals. A refusal of any other type
            // returns false without a message from this method.
            if (canLoseFocus == false && sigwriterOpenPlaces.Any())
            {
                var message = "SIG Writer is open in the following places:\r\n\r\n\t" +
                    string.Join("\r\n\t", sigwriterOpenPlaces) +
                    "\r\n\r\n You must close it to continue.";
                MessageBox.Show(this.ParentForm, message, "Warning", MessageBoxButtons.OK);
            }

            // The save-and-prescribe wait is checked only when every control can lose focus, so at
            // most one of the two warnings appears.
            if (canLoseFocus && waitOnSaveAndPrescribe)
            {
                MessageBox.Show(this.ParentForm, "Save and Prescribe process must complete before proceeding.", "Warning", MessageBoxButtons.OK);
                return false;
            }

            return canLoseFocus;
        }

        /// <summary>
        /// Exceptions from setting Disabled are swallowed, so the failure paths in CloseNote can
        /// always try to re-enable the note processor manager.
        /// </summary>
        private void DisableNoteProcessorManagerOnClose(bool disable)
        {
            try
            {
                if (NoteProcessorManager != null)
                {
                    NoteProcessorManager.Disabled = disable;
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns true when the note was closed and false when the user or a save step stopped it.
        /// On most false paths the note processor manager is enabled again, and idle events are
        /// always resumed by the finally block.
        /// </summary>
        protected async Task<bool> CloseNote()
        {
            if (!VerifyNowCanLoseFocus())
            {
                return false;
            }
            // The note processor manager is disabled and idle processing suspended before
            // WaitOnThreads, so no background work starts while the note is saved.
            DisableNoteProcessorManagerOnClose(true);
            SuspendIdleEvents(true);
            await WaitOnThreads();
            try
            {
                visitNote.SaveLoginUserAsBilllingProvider(this);
                // The form-level save runs first and the save across child controls second. Either
                // failure aborts the close before the checkout dialog opens.
                if (!SaveData(false))
                {
                    DisableNoteProcessorManagerOnClose(false);
                    return false;
                }
                if (!DOControlUtility.SaveData(this.Controls))
                {
                    DisableNoteProcessorManagerOnClose(false);
                    return false;
                }
                DOControlUtility.CleanData(this.Controls);

                using (ControlVisitCheckout visitCheckoutControl = new ControlVisitCheckout())
                {
                    visitCheckoutControl.VisitNote = visitNote;
                    visitCheckoutControl.HasServicePerformedTab = HasTab(typeof(ControlSP));
                    visitCheckoutControl.FNCParent = this;
                    // The checkout dialog edits a Visit loaded from this child copy of the
                    // context, not the visit held by visitNote.
                    using (ObjectContext childContext = ObjectContextFactory.CreateChildContextCopy(this.visitNote.ObjectContext, "fncUtilities_CloseFNC"))
                    {
                        Visit visit = new VisitFactory(childContext).FindObject(visitNote.VisitUid);
                        PrmDataObject dob = new PrmDataObject(visit);

                        // The reimbursement rules are processed before the dialog opens so that
                        // their Documents can preset the letters selected in checkout.
                        processReimbursementRules.Process();
                        visitCheckoutControl.SetSelectedLetterModels(processReimbursementRules.Documents);

                        using (var form = new FormEdit("Visit Checkout", dob, visitCheckoutControl))
                        {
                            using (new DefaultAuditDescription(visitNote.ObjectContext
                                                               , string.Format("FNC Visit Checkout ({0})"
                                                                               , visitNote.VisitDate.ToShortDateString())))
                            {
                                DialogResult dr = form.ShowDialog(this);
                                // Cancel returns to the note on the tab the checkout control names
                                // in FNCTab.
                                if (dr == DialogResult.Cancel)
                                {
                                    SetFNCTab(visitCheckoutControl.FNCTab);
                                    DisableNoteProcessorManagerOnClose(false);
                                    return false;
                                }
                                this.ParentForm.SaveConfiguration(this.Name);
                                // No returns true right after the configuration is saved. It skips
                                // PostCloseNote, the ContinueClosing check and the Visit update
                                // notification, and leaves the note processor manager disabled.
                                if (dr == DialogResult.No)
                                {
                                    return true;
                                }

                                // The superbills edited in the child-context visit are copied onto
                                // the main visit before the close is posted.
                                visitNote.Visit.TemporarySuperbills = visit.TemporarySuperbills;
                                try
                                {
                                    // Exceptions here make the form visible, are displayed, and
                                    // are then rethrown; the finally block clears BackgroundSave
                                    // on every outcome.
                                    bool success = await this.saveFNCUtil.PostCloseNote(childContext, visitCheckoutControl, false);
                                    if (!success)
                                    {
                                        DisableNoteProcessorManagerOnClose(false);
                                        return false;
                                    }
                                }
                                catch (Exception exception)
                                {
                                    this.ParentForm.Visible = true;
                                    ExceptionUI.DisplayException(exception);
                                    throw;
                                }
                                finally
                                {
                                    PrmApplication.ApplicationContext.IMainForm.BackgroundSave = false;
                                }
                            }
                        }
                    }
                }

                // ContinueClosing is read after the dialog and the child context have been
                // disposed. False restores the form's visibility and focus and keeps the note
                // open.
                if (!this.saveFNCUtil.ContinueClosing)
                {
                    this.ParentForm.Visible = true;
                    this.Visible = true;
                    this.ParentForm.Focus();
                    DisableNoteProcessorManagerOnClose(false);
                    return false;
                }
            }
            finally
            {
                // Idle events resume on every exit from the try, including early returns and
                // exceptions.
                SuspendIdleEvents(false);
            }

            // Other parts of the application are told about the Visit update only when the close
            // finishes in full.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Visit)
                                                                                                        , this.visitUid
                                                                                                        , this.appointmentUid);
            return true;
        }

        /// <summary>
        /// Builds the Case tab only when the visit's patient case has a non-empty case type uid.
        /// The tab's Tag holds the control type, ControlCaseMgmt.
        /// </summary>
        protected void CreateCasePage()
        {
            if (visitNote.Visit.PatientCase.CaseTypeUid != Guid.Empty)
            {
                pageCase = new FNCTabPage();
                pageCase.Text = "Case";
                pageCase.Tag = typeof(ControlCaseMgmt);
                this.tabControl.TabPages.Add(pageCase);

                ArrayList listLabTemplate = new ArrayList();
                // A null CaseTypePhase, or one with no lab templates, leaves the list empty, so no
                // scheduled labs slider is created.
                if (visitNote.Visit.PatientCase.CaseTypePhase != null)
                {
                    foreach (RelCaseTypePhaseLabTemplate relLabTemplate
                            in visitNote.Visit.PatientCase.CaseTypePhase.RelCaseTypePhaseLabTemplateCaseTypePhase)
                    {
                        if (relLabTemplate != null)
                            listLabTemplate.Add(relLabTemplate.Observation);
                    }
                }
                if (listLabTemplate.Count > 0)
                {
                    // The slider's control is kept as controlScheduledLabs and the slider is added
                    // to controlSliders before the labs are loaded.
                    var slider = CreateSlider(null
                                              , typeof(ControlScheduledLabs).FullName
                                              , "Scheduled OB Labs", null);

                    if (slider != null)
                    {
                        this.controlScheduledLabs = slider.Control as ControlScheduledLabs;
                        this.sliderScheduledOBLabs = slider;
                        controlSliders.Add(slider);
                        controlScheduledLabs.AddLabs(listLabTemplate);

                        // These handlers move the user to the SO or SP tab when a scheduled lab is
                        // ordered.
                        controlScheduledLabs.OrderScheduledLabSO += controlScheduledLabs_OrderScheduledLabSO;
                        controlScheduledLabs.OrderScheduledLabSP += controlScheduledLabs_OrderScheduledLabSP;
                    }
                }
            }
        }

        void cfu_PlanNowChanged(object sender, EventArgs e)
        {
            if (controlPlan != null)
                controlPlan.SwitchToPlanNOW();
        }
        /// <summary>
        /// Passes the prescribed medication to the scheduled education forms control when it
        /// exists; that async call is not awaited. It then asks the note for the default SMS number
        /// for that prescription.
        /// </summary>
        void visitNote_RxPrescribed(object sender, cyviRix.Framework.Events.GenericEventArgs<cyviRix.Prm.BusinessObject.RelVisitMedication> e)
        {
            if (ctrlScheduledEduForms != null) {
                ctrlScheduledEduForms.AddRelVisitMedicationAsync(e.Value);
            }
            this.VisitNote.PatientRxNotification_GetDefaultSMSPhoneNumber(e?.Value);
        }

        /// <summary>
        /// The event arguments must be an OrderScheduledLabEventArgs, or the cast throws. The SP
        /// tab is selected before its control loads the procedure.
        /// </summary>
        private void controlScheduledLabs_OrderScheduledLabSP(object sender, EventArgs e)
        {
            FNCTabPage fncTap = GetFNCTab(typeof(ControlSP)) as FNCTabPage;
            if (fncTap != null)
            {
                this.tabControl.SelectedTab = fncTap;
                Guid procUid = ((OrderScheduledLabEventArgs)(object)e).procUid;
                var neoControl = fncTap.FNCControl as ControlSP;
                neoControl.LoadProcedure(procUid);
            }
        }

        /// <summary>
        /// Does the same for the SO tab, loading the procedure uid from the event arguments after
        /// the tab is selected.
        /// </summary>
        private void controlScheduledLabs_OrderScheduledLabSO(object sender, EventArgs e)
        {
            FNCTabPage fncTap = GetFNCTab(typeof(ControlSO)) as FNCTabPage;
            if (fncTap != null)
            {
                this.tabControl.SelectedTab = fncTap;
                Guid procUid = ((OrderScheduledLabEventArgs)(object)e).procUid;
                var neoControl = fncTap.FNCControl as ControlSO;
                neoControl.LoadProcedure(procUid);
            }
        }

        /// <summary>
        /// A change to the orders tab refreshes the scheduled labs and the rule tree, and sets
        /// renewCodeValidation so that codes are checked again.
        /// </summary>
        protected void ControlSO_ModifiedChanged(object sender, EventArgs e)
        {
            if (controlScheduledLabs != null)
                controlScheduledLabs.RefreshData();
            if (controlHMRule != null)
                controlHMRule.LoadTreeSpread();
            renewCodeValidation = true;
        }

        /// <summary>
        /// A change to the procedures tab reloads the rule tree and sets renewCodeValidation; the
        /// scheduled labs are not refreshed.
        /// </summary>
        protected void ControlSP_ModifiedChanged(object sender, EventArgs e)
        {
            if (controlHMRule != null)
                controlHMRule.LoadTreeSpread();
            renewCodeValidation = true;
        }

        protected void ControlDX_ModifiedChanged(object sender, EventArgs e)
        {
            renewCodeValidation = true;
        }

        /// <summary>
        /// A save requested from the CDS control goes through the same fncUtilities_Save path as
        /// other saves.
        /// </summary>
        protected void ControlCDS_SaveFNC(object sender, EventArgs e)
        {
            fncUtilities_Save(sender, e);
        }

        private void ShowEM()
        {
            // Voice capture is stopped before the superbill dialog opens.
            cyviRix.Prm.Client.UI.BaseControls.Voice.VoiceCapture.ForceStop();
            using (new PrmCursor(this))
            {
                PrmGeneralControls.FNC.VisitNote.FNCTabs fncTab = PrmGeneralControls.FNC.VisitNote.FNCTabs.none;
                // Only an OK result switches to the tab the dialog returned and marks the SP tab
                // for reload; focus returns to this control in every case.
                if (FNCUtilities.FunctionSuperbill(this, visitNote, out fncTab, visitNote.ObjectContext) == DialogResult.OK)
                {
                    if (fncTab != PrmGeneralControls.FNC.VisitNote.FNCTabs.none)
                        SetFNCTab(fncTab);
                    var fncTabPageSP = GetFNCTab(typeof(ControlSP));
                    if (fncTabPageSP != null)
                    {
                        fncTabPageSP.NeedsReload = true;
                    }
                }
                this.Focus();
            }
        }

        /// <summary>
        /// Refill requests limited to history skip tab selection and complete at once. Otherwise
        /// the initial tab comes from the current user's configuration entry for this clinical note
        /// type.
        /// </summary>
        protected void SetInitialTab()
        {
            if (IsRefillFromHxOnlyRequest())
            {
                CompleteRefillFromHxOnly(refillFromHxOnlyRequest);
                return;
            }
            var clinicalNoteTypeElement = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser)
                .GetElement("clinicalnotetypes/item[@Uid=\"" + clinicalNoteTypeUid.ToString() + "\"]", false);
            // A missing configuration entry, missing initialtab node or empty Name leaves the
            // selected tab unchanged.
            if (clinicalNoteTypeElement == null) return;
            XmlElement selectSingleNode = (XmlElement)clinicalNoteTypeElement.SelectSingleNode("./initialtab");
            if (selectSingleNode == null) return;
            var initialTabName = selectSingleNode.GetAttribute("Name");
            if (!string.IsNullOrEmpty(initialTabName))
            {
                foreach (FNCTabPage insideTabPage in this.tabControl.TabPages)
                {
                    // Tabs are matched by their display text against the configured Name. For
                    // example, Name "HPI" on a visit with no CC entries selects the CC tab
                    // instead.
                    if (insideTabPage.Text == initialTabName)
                    {
                        IFNCTabPage tabPageSelected = insideTabPage;
                        //the hpi pulls the cc in as its default; without a cc the cc tab is selected instead
                        if (insideTabPage.Tag as Type == typeof(PrmGeneralControls.FNC.ControlHpi) &&
                            this.visitNote.Visit.VisitCCVisit.Count == 0)
                        {
                            tabPageSelected = GetFNCTab(typeof(PrmGeneralControls.FNC.ControlCC));
                        }
                        tabControl.SelectedTab = (FNCTabPage)tabPageSelected;
                        return;
                    }
                }
            }
        }
    }
}
