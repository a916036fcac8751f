// ReSharper disable LocalizableElement
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Framework.Activation;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.BaseControls.Voice;
using cyviRix.Prm.Client.UI.Observation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.EMBulletEngine;
using Neo.Core;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Hosts the vitals page of a visit note: a rich-text vitals comment and a review grid in the
    /// upper split panel, and a tools bar plus the vitals entry control in the lower one.
    /// InitParams (live visit) or Init/InitHistoryMode (history view) builds a separate vitals
    /// object context and binds the three sub-controls to it. The form-event handlers then keep the
    /// tools bar, entry control and review grid on the same observation order and apply the
    /// read-only rules. Value edits flow through OnVitalsChanged, which recomputes the E &amp; M
    /// vital status and hands the outward notification to a debouncer. Leaving the page runs
    /// SaveImmediately when the visit allows immediate save, and SaveData saves the vitals context
    /// whenever the note's own save succeeds.
    /// </summary>
    public class ControlVitalTab : PrmDOUserControl, IFNCControl, IFNCControlMinMax, IFNCInitialControl,
        IFNCClearAll, IFNCPageChanged, IControlConfiguration, IHistoryControl, IPrmMacros
    {
        /// <summary>
        /// Builds the designer layout and lets the note's expand button fill this control, which is
        /// the split container's parent. It also creates the E &amp; M status label hidden; the
        /// label joins the form's status strip only in InitParams and is shown by EnterPage.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public ControlVitalTab()
        {
            InitializeComponent();
            prmNoteVitials.ExpandButtonControlToFill = splitContainerHorz.Parent;

            statusVitalPoints = new PrmToolStripStatusLabel();
            statusVitalPoints.BorderSides = ToolStripStatusLabelBorderSides.Right;
            statusVitalPoints.Name = "statusVitalPoints";
            statusVitalPoints.Visible = false;
        }

        #region Events

        /// <summary>
        /// Raised from PerformVitalsChanged, which runs only through the debouncer in
        /// OnVitalsChanged.
        /// </summary>
        public event EventHandler<EventObservationValueArgs> VitalsChanged;
        public event EventHandler DefaultSettingChanged;
        public event EventHandler<VitalsSetChangedArgs> VitalsSetChanged;

        protected void OnDefaultSettingChanged()
        {
            if (DefaultSettingChanged != null)
            {
                DefaultSettingChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Marshals itself onto the UI thread first, since it touches the status label and
        /// sub-control state.
        /// </summary>
        protected void OnVitalsChanged(EventObservationValueArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => { OnVitalsChanged(e); }));
                return;
            }

            //to calculate again on vital status 
            if (calculatePELevel != null)
            {
                calculatePELevel.CalulateLevelOfExam();
                statusVitalPoints.Text = "E & M vital status " + calculatePELevel.VitalStatus;
            }

            // The dirty flag is set at once, even though the notification itself is deferred.
            Modified = true;

            // Keeps the debouncer's Disabled flag in step with the add-in note processor manager.
            // Any exception while reading it is swallowed, so a failing manager does not block the
            // change notification.
            try
            {
                if (null != fncParent && null != fncParent.AddInNoteProcessorManager
                    && debouncer.Disabled != fncParent.AddInNoteProcessorManager.Disabled)
                {
                    debouncer.Disabled = fncParent.AddInNoteProcessorManager.Disabled;
                }
            }
            catch
            {
                // ignored
            }

            // The notification is not raised here but handed to the debouncer with delay 250 and
            // frequency 10; PerformVitalsChanged does the actual work later.
            debouncer.Debounce(() => { PerformVitalsChanged(e); }, delay: 250, frequency: 10);
        }

        /// <summary>
        /// Uses the same BeginInvoke marshaling as OnVitalsChanged but raises the event at once,
        /// without debouncing; its callers are the new-order and order-changed handlers.
        /// </summary>
        protected virtual void OnVitalsSetChanged(VitalsSetChangedArgs envArgs)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => { OnVitalsSetChanged(envArgs); }));
                return;
            }

            if (VitalsSetChanged != null)
            {
                VitalsSetChanged(this, envArgs);
            }
        }

        #endregion

        /// <summary>
        /// The vitals entry control is reported as the control to focus first.
        /// </summary>
        public Control InitalFocusControl
        {
            get { return controlVitalsEntry; }
        }


        /// <summary>
        /// Acts only for a live visit note (IVisitNote); other note types get no prompt and nothing
        /// is removed. After a Yes, a completed visit loses only orders whose rows are still Added,
        /// that is, created and never saved, while an open visit loses every order not already
        /// deleted. The comment text is then cleared and the entry control reloads its default
        /// setting.
        /// </summary>
        public void ClearAll()
        {
            var sbMsg = new System.Text.StringBuilder("WARNING: you are about to remove all ");

            var visit = visitNote as IVisitNote;
            if (visit != null)
            {
                if (visit.Visit.IsCompleted)
                {
                    sbMsg.Append("newly created observation records.");
                }
                else
                {
                    sbMsg.Append("observation records for this visit.");
                }
                sbMsg.Append("\n\r\n\r Are you sure you want to remove all records?");

                var ret = MessageBox.Show(this, sbMsg.ToString(), "Removing Vital Signs",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (ret == DialogResult.No)
                {
                    return;
                }
                prmNoteVitials.Text = "";
                var factory = new ObservationOrderFactory(vitalObjectContext);
                // Orders are looked up by VisitUid in the vitals context, so the deletes stay
                // pending there until a save.
                var observationOrders = factory.Find("VisitUid = {0}", visit.Visit.VisitUid);
                foreach (var observationOrder in observationOrders)
                {
                    if (!observationOrder.IsDeleted)
                    {
                        if (visit.Visit.IsCompleted)
                        {
                            if (observationOrder.Row.RowState == DataRowState.Added)
                            {
                                observationOrder.Delete();
                            }
                        }
                        else
                        {
                            observationOrder.Delete();
                        }
                    }
                }
                controlVitalsEntry.LoadDefaultSetting();
                Modified = true;
            }
            
        }

        /// <summary>
        /// The order of steps matters. historyView is cleared before Init so that Init builds a
        /// live-visit context, and Init must run before visitNote.VitalChildObjectContext is read
        /// for the E &amp; M calculator. The status label is inserted at index 1 of the parent
        /// form's status strip, which needs ParentForm to be set already.
        /// </summary>
        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            historyView = false;
            this.visitNote = visitNote;

            prmNoteVitials.LoginName = this.visitNote.LoginName;
            this.readOnlyContext = readOnlyContext;
            this.fncParent = fncParent;

            // Restricted visit uids reach both the review grid and the entry control only when the
            // parent has a restricted chart and enforces visit security.
            var restrictChart = fncParent?.RestrictedPatientChart;
            if (restrictChart != null && fncParent != null && fncParent.EnforceVisitSecurity)
            {
                controlReviewObservation.RestrictedVisitUids = restrictChart.GetCopyRestrictedVisitUids;
                controlVitalsEntry.RestrictedVisitUids = restrictChart.GetCopyRestrictedVisitUids;
            }
            FNCDefinition.LoadVisitComment(prmNoteVitials, visitNote.Visit, "VitalComment");
            Init(visitNote.Visit.Context, visitNote.VisitUid, visitNote.ProviderRenderingUid, visitNote.ClinicCenterUid,
                visitNote.PatientUid);

            // Publishes the vitals context on the note so that the calculator below reads the same
            // one; if none was built, the note keeps its previous value.
            if (vitalObjectContext != null)
            {
                visitNote.VitalChildObjectContext = vitalObjectContext;
            }
            calculatePELevel = new CalculatePELevel(visitNote.Visit);
            calculatePELevel.VitalChildObjectContext = visitNote.VitalChildObjectContext;
            base.ParentForm.StatusStrip.Items.Insert(1, statusVitalPoints);
            CreateVitalAddInToolStrip();

            // to show point vitals completed
            if (calculatePELevel != null)
            {
                calculatePELevel.CalulateLevelOfExam();
                statusVitalPoints.Text = "E & M vital status " + calculatePELevel.VitalStatus;
            }

            //ApplyUserFNCFontSize
            prmNoteVitials.ApplyUserFNCFontSize();
        }

        /// <summary>
        /// Stores the service and hands it to the comment editor; RefreshMacros only forwards to
        /// the editor.
        /// </summary>
        public void EnableMacros(IPrmMacroService macroService)
        {
            MacroService = macroService;
            prmNoteVitials.MacroService = MacroService;
        }

        public void RefreshMacros()
        {
            prmNoteVitials.RefreshMacros();
        }

        public void Maximize()
        {
            prmNoteVitials.Maximize();
        }

        public void Minimize()
        {
            prmNoteVitials.Minimize();
        }

        /// <summary>
        /// Layout is suspended while both sub-controls reload.
        /// </summary>
        public void Reload()
        {
            using (new PrmSuspendLayout(this))
            {
                controlVitalsEntry.Reload();
                controlReviewObservation.Reload();
            }
        }

        /// <summary>
        /// EnterPage and LeavePage switch the E &amp; M label and every add-in toolbar button
        /// together, so they are visible only while this page is active.
        /// </summary>
        public void EnterPage()
        {           
            statusVitalPoints.Visible = true;
            
            if (vitalAddIns != null)
            {
                foreach (var button in vitalAddIns)
                {
                    button.Visible = true;
                }
            }
        }

        public void LeavePage()
        {
            statusVitalPoints.Visible = false;
            if (vitalAddIns != null)
            {
                foreach (var button in vitalAddIns)
                {
                    button.Visible = false;
                }
            }

            // A previous save that is still running is waited for and removed from the parent
            // before a new one starts, so two saves never overlap.
            if (saveTask != null && !saveTask.IsCompleted)
            {
                saveTask.Wait();
                fncParent.RemoveTask(saveTask);
            }
            
            if (!historyView)
            {
                // The save runs on the UI thread, so the shared contexts are never used from two
                // threads at once. It is registered with the parent so the parent
                // can track the task under the label "saving vitals".
                saveTask = new Task(SaveImmediately);
                saveTask.RunSynchronously();
                fncParent.AddTask(saveTask, "saving vitals");
            }
        }

        /// <summary>
        /// Both overloads do nothing; the sub-controls are bound to their data objects in Init
        /// instead.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            //empty
        }

        public override void InitDOControl(PrmDataObject dataObject, bool bRecurse)
        {
            //empty            
        }

        protected override void OnModifiedChanged(EventArgs e)
        {
            base.OnModifiedChanged(e);
            modified = false;
        }

        /// <summary>
        /// The review grid reloads before the entry control, in the same order Init uses.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            controlReviewObservation.Reload();
            controlVitalsEntry.Reload();
        }

        /// <summary>
        /// Replaces an entity with a fresh copy loaded by key. Null entities and entities of a root
        /// context come back unchanged, and a deleted entity throws. The loop drives the row to
        /// Detached in at most two passes. A Modified row is rejected to Unchanged on pass one,
        /// then marked Added and rejected on pass two, which detaches it. An Unchanged row detaches
        /// on pass one, and an Added row detaches at its first RejectChanges. The key values are
        /// captured before the loop because the row is detached afterwards.
        /// </summary>
        private IEntityObject ReloadFromParent(IEntityObject eo)
        {
            if (eo == null)
            {
                return eo;
            }

            var context = eo.Context;
            if (context.ParentContext == null)
            {
                return eo;
            }

            if (eo.RowState == DataRowState.Deleted)
            {
                throw new DeveloperException("Deleted objects in childContext can't be reloaded from parentContext");
            }

            object[] pkValues = eo.PrimaryKeyValues;
            for (int loop = 0; loop < 2; loop++)
            {
                if (eo.Row.RowState == DataRowState.Detached)
                {
                    break;
                }
                else if (eo.Row.RowState == DataRowState.Unchanged)
                {
                    eo.Row.SetAdded();
                }

                eo.Row.RejectChanges();
            }

            return context.GetObjectFromTable(eo.EntityMap.TableName, pkValues, null, Neo.Core.ObjectContext.LoadRules.ForceReload);
        }

        /// <summary>
        /// Runs only after a successful base save. For a live visit without immediate save, Visit,
        /// Patient and Person are first refreshed through ReloadFromParent; Person is looked up by
        /// the patient uid. The vitals context is then saved with retry, and for a live visit the
        /// comment's RTF is copied onto the latest visit comment.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool success = base.SaveData(bBypassRequiredCheck);
            if (success)
            {
                var visit = visitNote as IVisitNote;
                if (visit != null && !allowImmediateSave)
                {
                    // Reload objects that are not in the context since saveChanges will
                    //accept changes to this records.  Do this in a RejectChanges loop since
                    //the object could be modified on the server.  In such a case the concurrency
                    //exception would be handled and retried.
                    ReloadFromParent(vitalObjectContext.GetObjectFromTable<Visit>(visit.VisitUid, ObjectContext.LoadRules.ForceReload));
                    ReloadFromParent(vitalObjectContext.GetObjectFromTable<Patient>(visit.PatientUid, ObjectContext.LoadRules.ForceReload));
                    ReloadFromParent(vitalObjectContext.GetObjectFromTable<Person>(visit.PatientUid, ObjectContext.LoadRules.ForceReload));
                    
                }
                NeoUtil.SaveChangesRetry(vitalObjectContext);
                if (!historyView && visit != null)
                {
                    var visitComment = FNCDefinition.GetLastVisitComment(visit.Visit);
                    visitComment.VitalComment = prmNoteVitials.Rtf;
                }
            }
            return success;
        }

        public void LoadConfiguration(string name)
        {
            splitContainerHorz.LoadConfiguration(Name);
        }

        public void SaveConfiguration(string name)
        {
            splitContainerHorz.SaveConfiguration(Name);
        }

        /// <summary>
        /// In history view, a change flags the visit's complexity record with VitalsChecked = 1.
        /// VitalsChanged is then raised, and when the event carries a value, the add-in note
        /// processors run for that value's observation item. The no-value events sent by the tools
        /// bar handlers skip this last step.
        /// </summary>
        private void PerformVitalsChanged(EventObservationValueArgs e)
        {
            if (historyView)
            {
                var visit = visitNote as IVisitNote;
                if (visit != null)
                {
                    visit.Visit.VisitComplexityVisit.VitalsChecked = 1;
                }
            }

            if (VitalsChanged != null)
            {
                VitalsChanged(this, e);
            }

            if (fncParent != null && fncParent.AddInNoteProcessorManager != null && e.ObservationValue != null)
            {
                fncParent.AddInNoteProcessorManager.Process(e.ObservationValue.ObservationItemUid);
            }
        }

        /// <summary>
        /// Runs on the UI thread (started from LeavePage) and writes the vitals context straight to
        /// the database. This applies only when the visit allows immediate save and the tab is not
        /// in history view.
        /// </summary>
        protected void SaveImmediately()
        {
            var visit = visitNote as IVisitNote;
            // Visits without immediate save return here. A note that is not an IVisitNote passes
            // this check but is stopped by the next one.
            if (visit != null && visit.Visit.AllowImmediateSave == false)
            {
                return;
            }

            if (!historyView && visit != null)
            {
                // Runs the base save with the required-field check bypassed.
                base.SaveData(true);

                // The background saver is told that ObservationValue was handled here, but only
                // while the vitals context still holds changes.
                if (visit != null && visit.Visit.BackgroundSave != null && vitalObjectContext.HasChanges)
                {
                    visit.Visit.BackgroundSave.AddProcessedTableNames("ObservationValue");
                }

                // set IsCompleted for updating client datetime, if this is first save
                ObservationOrder visitProcedure = null;
                ObservationValue updateProcedure = null;

                // Copies into the visit's own context, with CopyCreateObject, every order of the
                // visit that is not marked deleted and is not Deleted or Detached. Each of that
                // order's values that is not Deleted or Detached is copied the same way. Both
                // loops run backwards, so visitProcedure ends as the lowest-indexed qualifying
                // order. updateProcedure ends as the lowest-indexed value of the last order
                // visited that had a qualifying value.
                var allVisit = vitalObjectContext.GetLocalObject<Visit>(visit.Visit.VisitUid);
                for (int idx = allVisit.ObservationOrderVisit.Count - 1; idx >= 0; idx--)
                {
                    if (allVisit.ObservationOrderVisit[idx] != null
                        && allVisit.ObservationOrderVisit[idx].IsDelete == false
                        && DataRowState.Deleted != allVisit.ObservationOrderVisit[idx].RowState
                        && DataRowState.Detached != allVisit.ObservationOrderVisit[idx].RowState)
                    {
                        visit.Visit.Context.CopyCreateObject(allVisit.ObservationOrderVisit[idx]);
                        visitProcedure = visit.Visit.Context.GetLocalObject<ObservationOrder>(allVisit.ObservationOrderVisit[idx].ObservationOrderUid);

                        for (int idx1 = allVisit.ObservationOrderVisit[idx].ObservationValueObservationOrder.Count - 1; idx1 >= 0; idx1--)
                        {
                            if (allVisit.ObservationOrderVisit[idx].ObservationValueObservationOrder[idx1] != null
                                && DataRowState.Deleted != allVisit.ObservationOrderVisit[idx].ObservationValueObservationOrder[idx1].RowState
                                && DataRowState.Detached != allVisit.ObservationOrderVisit[idx].ObservationValueObservationOrder[idx1].RowState)
                            {
                                visit.Visit.Context.CopyCreateObject(allVisit.ObservationOrderVisit[idx].ObservationValueObservationOrder[idx1]);
                                updateProcedure = visit.Visit.Context.GetLocalObject<ObservationValue>(allVisit.ObservationOrderVisit[idx].ObservationValueObservationOrder[idx1].ObservationValueUid);

                            }
                        }
                    }
                }

                // Collects the orders whose vitals values are not linked to a visit procedure. A
                // uid can be added more than once, which the Contains check in the later loop
                // tolerates.
                var invalidObservationOrderUidList = new List<Guid>();

                // save the changes to the db, but not the values that are loaded only for the review control
                for (int idx = visit.Visit.ObservationOrderVisit.Count; idx > 0; idx--)
                {
                    // Counting down from Count keeps the earlier indexes valid if a removal
                    // shrinks the collection.
                    for (int idx1 = visit.Visit.ObservationOrderVisit[idx - 1].ObservationValueObservationOrder.Count; idx1 > 0; idx1--)
                    {
                        var observationVal = visit.Visit.ObservationOrderVisit[idx - 1].ObservationValueObservationOrder[idx1 - 1];
                        var localObservationVal = vitalObjectContext.GetLocalObject<ObservationValue>(observationVal.ObservationValueUid);
                        // A value qualifies when it is a vital, belongs to an order, and that
                        // order has no VisitProcedureUid.
                        if (observationVal.IsVitals && observationVal.ObservationOrderUid != Guid.Empty
                            && observationVal.ObservationOrder.VisitProcedureUid == Guid.Empty)
                        {
                            invalidObservationOrderUidList.Add(observationVal.ObservationOrderUid);
                            // If the vitals context has no live copy of the value (missing,
                            // Deleted or Detached), the row is deleted and then accepted in the
                            // visit's context. This removes it there without leaving a pending
                            // delete for that context to save.
                            if (null == localObservationVal || (null != localObservationVal && (DataRowState.Deleted == localObservationVal.RowState || DataRowState.Detached == localObservationVal.RowState)))
                            {
                                observationVal.Row.Delete();
                                observationVal.Row.AcceptChanges();
                            }
                        }
                    }
                }

                // Orders get the same treatment: an order collected above, with no
                // VisitProcedureUid and no live copy in the vitals context, is removed from the
                // visit's context.
                for (int idx = visit.Visit.ObservationOrderVisit.Count; idx > 0; idx--)
                {
                    var observationOrder = visit.Visit.ObservationOrderVisit[idx - 1];
                    var localObservationOrder = vitalObjectContext.GetLocalObject<ObservationOrder>(observationOrder.ObservationOrderUid);
                    if (invalidObservationOrderUidList.Contains(observationOrder.ObservationOrderUid)
                        && observationOrder.VisitProcedureUid == Guid.Empty)
                    {
                        if (null == localObservationOrder || (null != localObservationOrder && (DataRowState.Deleted == localObservationOrder.RowState || DataRowState.Detached == localObservationOrder.RowState)))
                        {
                            observationOrder.Row.Delete();
                            observationOrder.Row.AcceptChanges();
                        }
                    }
                }

                // The vitals save runs inside an audit description labelled with the visit date.
                // Afterwards, UpdateCompleted(null) is called on the tracked order and value, if
                // there are any.
                using (var audit = new DefaultAuditDescription(vitalObjectContext,
                    $"FNC Vitals Save ({visit.VisitDate.ToShortDateString()})"))
                {
                    NeoUtil.SaveChangesRetry(vitalObjectContext);

                    if (visitProcedure != null)
                    {
                        visitProcedure.UpdateCompleted(null);
                    }

                    if (updateProcedure != null)
                    {
                        updateProcedure.UpdateCompleted(null);
                    }
                }
            }
        }

        /// <summary>
        /// Create the object context used for the vitals
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="visitUid"></param>
        private void InitVitalObjectContext(ObjectContext objectContext, Guid visitUid)
        {
            // Builds the context only once; later calls keep the existing one. allowImmediateSave
            // is reset first and set true only on the immediate-save path, and SaveData reads it
            // to decide whether to refresh from a parent context.
            if (vitalObjectContext == null)
            {
                allowImmediateSave = false;
                if (historyView)
                {
                    // History view, and visits without immediate save, get a child context named
                    // "VitalsTab" of the given context.
                    vitalObjectContext = ObjectContextFactory.CreateChildContext(objectContext, "VitalsTab");
                }
                else
                {
                    var visit = visitNote as IVisitNote;
                    if (visit != null && visit.Visit.AllowImmediateSave)
                    {
                        allowImmediateSave = true;
                        // Immediate save uses a fresh default context that is not a child. The
                        // current visit is imported into it and its changes are accepted, so the
                        // imported visit counts as unchanged there rather than as a new row.
                        vitalObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                        var currentVisit = objectContext.GetLocalObject<Visit>(visitUid);
                        Visit newVisit =
                            vitalObjectContext.ImportObject(currentVisit) as Visit;
                        newVisit.Row.AcceptChanges();
                    }
                    else
                    {
                        vitalObjectContext = ObjectContextFactory.CreateChildContext(objectContext, "VitalsTab");
                    }
                }
            }
        }

        private void Init(ObjectContext objectContext, Guid visitUid, Guid providerUid, Guid clinicCenterUid,
            Guid patientUid)
        {
            // The "LoadEM" fetch runs on the note's own context before the vitals context is built
            // from it.
            objectContext.GetObjects("LoadEM", "@VisitUid", visitUid);

            InitVitalObjectContext(objectContext, visitUid);

            // All three sub-controls share the vitals context, so an edit in one is visible to the
            // others without a save.
            controlVitalsEntry.InitDOControl(new PrmDataObject("ObservationOrder", vitalObjectContext), true);
            controlReviewObservation.InitDOControl(new PrmDataObject("ListObservationItem", vitalObjectContext), true);
            controlObservationTools.InitDOControl(new PrmDataObject("ListObservationDefaultSetting", vitalObjectContext), true);
            controlObservationTools.ObservationGroupName = controlVitalsEntry.ObservationGroupName;

            controlVitalsEntry.InitParams(patientUid, visitUid, readOnlyContext);
            // The user's stored default setting uid, or Guid.Empty when none is stored, decides
            // which custom controls the entry control loads next.
            controlObservationTools.ObservationDefaultSettingUid =
                PrmApplication.ApplicationContext.CurrentUser.GetSetting("vitaldefaults",
                    "ObservationDefaultSettingUid",
                    Guid.Empty);

            // load the other default stuff
            controlVitalsEntry.LoadDefaultCustomControls(controlObservationTools.ObservationDefaultSettingUid);

            // Unit and display options are read from the entry control after it has loaded its
            // default controls, so the tools bar and review grid follow it.
            controlObservationTools.MetricEntryMode = controlVitalsEntry.MetricEntryMode;
            controlReviewObservation.ReviewUnitOption = controlVitalsEntry.ReviewUnitOption;
            controlReviewObservation.WithPercent = controlVitalsEntry.WithPercent;
            controlReviewObservation.UseWHO = controlVitalsEntry.UseWHO;

            var visit = visitNote as IVisitNote;
            // For a live visit, a completed visit makes the entry control read-only and stops date
            // changes, while new and delete follow the note's ReadOnly flag.
            if (visit != null && !historyView)
            {
                controlObservationTools.ReviewAsFlow = controlVitalsEntry.ReviewAsFlow;
                controlVitalsEntry.ReadOnly = visit.Visit.IsCompleted;
                controlObservationTools.AllowDateChange = (visit.Visit.IsCompleted == false);
                controlObservationTools.AllowDelete = !visit.ReadOnly;
                controlObservationTools.AllowNew = !visit.ReadOnly;
            }

            // History view loads the review grid by patient with an empty visit uid; a live visit
            // passes the whole note instead.
            if (historyView)
            {
                controlReviewObservation.InitParms(readOnlyContext, visitNote.PatientUid, Guid.Empty,
                    primaryInsurancePayerUid);
            }
            else
            {
                controlReviewObservation.InitParms(readOnlyContext, visit, primaryInsurancePayerUid);
            }

            controlReviewObservation.SetObservations(controlObservationTools.ObservationDefaultSettingUid,
                controlVitalsEntry.ListObservationItemUid);
            // Flow data is fetched before both reloads, so the review grid has it when it reloads.
            LoadObservationItemSource();

            controlReviewObservation.Reload();
            controlVitalsEntry.Reload();
        }

        /// <summary>
        /// Builds one toolbar button for each child element of the user's vitals add-in XML and
        /// keeps the element in the button's Tag for the click handler. When the user has no vitals
        /// add-in, nothing is created and vitalAddIns stays null. The buttons go on the
        /// ToolStripFNC of the nearest IFNCParent up the control chain, which the local variable
        /// looks up here instead of using the field.
        /// </summary>
        protected void CreateVitalAddInToolStrip()
        {
            XmlElement addInProcedureElement =
                (PrmApplication.ApplicationContext.CurrentUser).GetAddIn(CurrentUserBase.AddIn.Vitals);
            if (addInProcedureElement == null)
            {
                return;
            }

            vitalAddIns = new List<PrmToolStripButton>();
            var fncParent = ControlUtility.FindParentControl<IFNCParent>(this);
            foreach (XmlElement e in addInProcedureElement)
            {
                Guid addInUid = XmlUtil.GetAttributeValue<Guid>(e, "Uid", Guid.Empty);
                string name = e.GetAttribute("Name");
                string toolTip = e.GetAttribute("Notes");

                // create the toolbar button
                var button = new PrmToolStripButton("buttonAcquistionVital" + name, buttonVitalAddIn_Click)
                {
                    Tag = e,
                    Text = name,
                    ToolTipText = toolTip
                };
                vitalAddIns.Add(button);
                fncParent.ToolStripFNC.Items.Add(button);
            }
        }

        private void LoadObservationItemSource()
        {
            string listItemId = SystemGuid.ObservationItemSource + ";";
            if (historyView)
            {
                vitalObjectContext.FetchEntityList("LoadObservationFlowData",
                    "@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled,
                    "@PatientUid", visitNote.PatientUid,
                    "@VisitUid", null, "@ListItemObservationUid", listItemId);
            }
            else
            {
                vitalObjectContext.FetchEntityList("LoadObservationFlowData",
                    "@cacheEnabled", PrmApplication.ApplicationContext.CacheEnabled,
                    "@PatientUid", visitNote.PatientUid,
                    "@VisitUid", visitNote.VisitUid, "@ListItemObservationUid", listItemId);
            }
        }

        /// <summary>
        /// Sets editing rights for the given order; a uid that is not found in the vitals context
        /// leaves the rights unchanged.
        /// </summary>
        private void SetupReadOnly(Guid observationOrderUid)
        {
            using (new PrmSuspendLayout(this))
            {
                var factory = new ObservationOrderFactory(vitalObjectContext);
                ObservationOrder observationOrder = factory.FindObject(observationOrderUid);
                if (observationOrder == null)
                {
                    return;
                }

                if (historyView)
                {
                    // In history view, an order tied to a visit or marked deleted is read-only and
                    // cannot be deleted; any other order can be edited and deleted.
                    if (observationOrder.VisitUid != Guid.Empty || observationOrder.IsDelete)
                    {
                        controlVitalsEntry.ReadOnly = true;
                        controlObservationTools.AllowDelete = false;
                    }
                    else
                    {
                        controlVitalsEntry.ReadOnly = false;
                        controlObservationTools.AllowDelete = true;
                    }
                }
                else
                {
                    var visit = visitNote as IVisitNote;
                    // For a live visit the branches are tested in order. An order from another
                    // visit only turns the entry read-only. A completed visit also stops date
                    // changes and ties new and delete to the note's ReadOnly flag. An order marked
                    // deleted is read-only, and anything else is editable.
                    if (visit != null && observationOrder.VisitUid != visit.VisitUid)
                    {
                        controlVitalsEntry.ReadOnly = true;
                    }
                    else if (visit != null && visit.Visit.IsCompleted)
                    {
                        controlVitalsEntry.ReadOnly = true;
                        controlObservationTools.AllowDateChange = false;
                        controlObservationTools.AllowDelete = !visit.ReadOnly;
                        controlObservationTools.AllowNew = !visit.ReadOnly;
                    }
                    else if (observationOrder.IsDelete)
                    {
                        controlVitalsEntry.ReadOnly = true;
                    }
                    else
                    {
                        controlVitalsEntry.ReadOnly = false;
                    }
                }
            }
        }

        #region Form Events

        /// <summary>
        /// inNewObservationOrder stays set while the order is created, so the review grid's
        /// ObservationOrderChanged handler ignores the selection change this causes.
        /// </summary>
        private void controlObservationTools_NewObservationOrder(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(this))
            {
                inNewObservationOrder = true;
                DateTime performedDate = controlObservationTools.PerformedDate;
                // With Ctrl held, the new order takes the visit's date plus the current time of
                // day instead of the tools bar's date. For example, a visit date at midnight and a
                // click at 14:30 give the visit day at 14:30.
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    performedDate = visitNote.VisitDate.DateTime + DateTime.Now.TimeOfDay;
                }
                controlVitalsEntry.NewObservation(performedDate);
                controlObservationTools.ObservationOrderUid = controlVitalsEntry.ObservationOrderUid;
                OnVitalsSetChanged(new VitalsSetChangedArgs(controlVitalsEntry.ObservationOrderUid));

                inNewObservationOrder = false;
            }
        }

        /// <summary>
        /// Deletion goes through the entry control, with historyView passed along; its
        /// ObservationOrderDeleted event then resets the tools bar.
        /// </summary>
        private void controlObservationTools_DeleteObservationOrder(object sender, EventArgs e)
        {
            using (new PrmSuspendLayout(this))
            {
                controlVitalsEntry.DeleteObservation(controlVitalsEntry.ObservationOrderUid, historyView);
            }
        }

        /// <summary>
        /// Stores the chosen setting uid for the user, then rebuilds the entry controls, review
        /// columns and unit options from it. Both views reload with true passed, the entry control
        /// loads the default setting, and DefaultSettingChanged is raised.
        /// </summary>
        private void controlObservationTools_DefaultSettingChanged(object sender, EventArgs e)
        {
            PrmApplication.ApplicationContext.CurrentUser.SetSetting("vitaldefaults",
                "ObservationDefaultSettingUid",
                controlObservationTools.ObservationDefaultSettingUid, true);

            controlVitalsEntry.LoadDefaultCustomControls(controlObservationTools.ObservationDefaultSettingUid);

            controlReviewObservation.SetObservations(controlObservationTools.ObservationDefaultSettingUid,
                controlVitalsEntry.ListObservationItemUid);
            controlReviewObservation.ReviewUnitOption = controlVitalsEntry.ReviewUnitOption;
            controlReviewObservation.WithPercent = controlVitalsEntry.WithPercent;
            controlReviewObservation.UseWHO = controlVitalsEntry.UseWHO;
            controlObservationTools.MetricEntryMode = controlVitalsEntry.MetricEntryMode;

            // The metric mode is also written to the current user's DisplayMetrics.
            Data.PrmApplication.ApplicationContext.CurrentUser.DisplayMetrics = controlVitalsEntry.MetricEntryMode;
            if (!historyView)
            {
                controlObservationTools.ReviewAsFlow = controlVitalsEntry.ReviewAsFlow;
            }

            // refresh
            controlReviewObservation.Reload(true);
            controlVitalsEntry.Reload(true);

            controlVitalsEntry.LoadDefaultSetting();

            OnDefaultSettingChanged();
        }

        /// <summary>
        /// The metric mode goes to both views and to the user's DisplayMetrics. A change with no
        /// value follows, so the E &amp; M status is recomputed and listeners are notified.
        /// </summary>
        private void controlObservationTools_MetricModeChanged(object sender, EventArgs e)
        {
            controlVitalsEntry.MetricEntryMode = controlObservationTools.MetricEntryMode;
            controlReviewObservation.MetricEntryMode = controlObservationTools.MetricEntryMode;
            Data.PrmApplication.ApplicationContext.CurrentUser.DisplayMetrics =
                controlObservationTools.MetricEntryMode;

            OnVitalsChanged(new EventObservationValueArgs(null));
        }

        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void controlObservationTools_ViewAsFlowChanged(object sender, EventArgs e)
        {
            // The review grid follows the tools bar's flow-view choice.
            controlReviewObservation.ReviewAsFlow = controlObservationTools.ReviewAsFlow;
        }

        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void controlObservationTools_PrintSheet(object sender, EventArgs e)
        {
            controlReviewObservation.Print(true);
        }

        /// <summary>
        /// A date change is reported as a vitals change with no value, which skips the add-in
        /// processing in PerformVitalsChanged.
        /// </summary>
        private void controlObservationTools_PerformDateChanged(object sender, EventArgs e)
        {
            OnVitalsChanged(new EventObservationValueArgs(null));
        }

        /// <summary>
        /// Ignored while a new order is being created. Otherwise the grid's selection becomes the
        /// current order of the entry control and tools bar, and the read-only rules are applied.
        /// </summary>
        private void controlReviewObservation_ObservationOrderChanged(object sender, EventObservationOrderArgs e)
        {
            if (inNewObservationOrder)
            {
                return;
            }

            using (new PrmSuspendLayout(this))
            {
                controlVitalsEntry.ObservationOrderUid = e.ObservationOrderUid;
                controlObservationTools.ObservationOrderUid = e.ObservationOrderUid;
                SetupReadOnly(e.ObservationOrderUid);
            }
        }

        /// <summary>
        /// Empty uids and uids not found in the vitals context are ignored. Otherwise the grid
        /// reloads and selects the order, the read-only rules are applied, the tab is marked
        /// modified, and VitalsSetChanged is raised.
        /// </summary>
        private void controlVitalsEntry_ObservationOrderChanged(object sender, EventObservationOrderArgs e)
        {
            if (e.ObservationOrderUid != Guid.Empty)
            {
                var factory = new ObservationOrderFactory(vitalObjectContext);
                var observationOrder = factory.FindObject(e.ObservationOrderUid);
                if (observationOrder != null)
                {
                    controlReviewObservation.Reload();
                    controlReviewObservation.SelectObservation(e.ObservationOrderUid);
                    SetupReadOnly(e.ObservationOrderUid);
                    Modified = true;
                    OnVitalsSetChanged(new VitalsSetChangedArgs(e.ObservationOrderUid));
                }
            }
        }

        /// <summary>
        /// Only live values update the note. A metric height or weight value with its metric value
        /// set is copied onto the note as a double, together with its order's perform time. The tab
        /// is marked modified and OnVitalsChanged runs for every value change, including deleted
        /// ones.
        /// </summary>
        private void controlVitalsEntry_ObservationValueChanged(object sender, EventObservationValueArgs e)
        {
            if (visitNote != null && !e.ObservationValue.IsDeleted && !e.ObservationValue.IsDetached)
            {
                if (e.ObservationValue.MetricValue1Null != null)
                {
                    if (e.ObservationValue.ObservationItemUid == SystemGuid.Vital_MetricHeight)
                    {
                        visitNote.CurrentPatientHeight = (double)e.ObservationValue.MetricValue1;
                        visitNote.HeightPerformedDate = e.ObservationValue.ObservationOrder?.PerformDateTime;
                    }
                    if (e.ObservationValue.ObservationItemUid == SystemGuid.Vital_MetricWeight)
                    {
                        visitNote.CurrentPatientWeight = (double)e.ObservationValue.MetricValue1;
                        visitNote.WeightPerformedDate = e.ObservationValue.ObservationOrder?.PerformDateTime;
                    }
                }
            }
            Modified = true;
            OnVitalsChanged(e);
        }

        /// <summary>
        /// Clears the tools bar's order and sets its date to DateTime.MinValue, then reports a
        /// change with no value.
        /// </summary>
        private void controlVitalsEntry_ObservationOrderDeleted(object sender, EventArgs e)
        {
            controlObservationTools.ObservationOrderUid = Guid.Empty;
            controlObservationTools.PerformedDate = DateTime.MinValue;
            OnVitalsChanged(new EventObservationValueArgs(null));
        }

        /// <summary>
        /// Stops voice capture, then creates the type named in the add-in element's
        /// AcquirerAssemblyQualifiedName attribute; an empty name or a failed creation shows an
        /// error and stops. The add-in is initialised with the ListAddIn row read from the
        /// read-only context by the element's Uid, plus the patient and, for a live visit, the
        /// visit. Import fills vitalInfo, and the closing panel is shown while the add-in is
        /// disposed. Any vitals returned are applied through SetVitals.
        /// </summary>
        public void buttonVitalAddIn_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                VoiceCapture.ForceStop();
                PrmToolStripButton button = ((PrmToolStripButton)sender);

                // get the addIn
                var addInElement = (XmlElement)button.Tag;

                // get the viewer/acquister object
                string object1 = addInElement.GetAttribute("AcquirerAssemblyQualifiedName");
                if (string.IsNullOrEmpty(object1))
                {
                    MessageBox.Show(this,
                        "Missing the \"Viewer Assembly Qualified Name\" for \"" + button.Name +
                        "\", cannot continue.",
                        "Missing AddIn information", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                var viewAddIn = (IAddInVitals)(TypeResolver.CreateInstance(object1));
                if (viewAddIn == null)
                {
                    MessageBox.Show(this,
                        "Cannot find vitals viewer assembly \"" + object1 + "\" for \"" + addInElement.Name +
                        "\", cannot continue.",
                        "Cannot find assembly", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ListAddIn listAddIn =
                    readOnlyContext.GetObjectFromTable<ListAddIn>(
                        XmlUtil.GetAttributeValue<Guid>(addInElement, "Uid"),
                        ObjectContext.LoadRules.Preferred);
                viewAddIn.Init(listAddIn, this);
                viewAddIn.Patient = visitNote.Patient;

                var acquireIn = visitNote as IVisitNote;
                if (acquireIn != null)
                {
                    viewAddIn.Visit = acquireIn.Visit;
                }
                VitalInfo vitalInfo = null;
                viewAddIn.Import(out vitalInfo);
                melvoriaClosingPanel.Show();
                viewAddIn.Dispose();
                melvoriaClosingPanel.Hide();

                if (vitalInfo != null)
                {
                    this.SetVitals(vitalInfo);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as buttonVitalAddIn_Click, but for a menu item sender whose Tag
        /// carries the add-in element.
        /// </summary>
        public void MenuItemVitalAddIn_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                VoiceCapture.ForceStop();
                PrmToolStripMenuItem button = ((PrmToolStripMenuItem)sender);

                // get the addIn
                var addInElement = (XmlElement)button.Tag;

                // get the viewer/acquister object
                string object1 = addInElement.GetAttribute("AcquirerAssemblyQualifiedName");
                if (string.IsNullOrEmpty(object1))
                {
                    MessageBox.Show(this,
                        "Missing the \"Viewer Assembly Qualified Name\" for \"" + button.Name +
                        "\", cannot continue.",
                        "Missing AddIn information", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                var viewAddIn = (IAddInVitals)(TypeResolver.CreateInstance(object1));
                if (viewAddIn == null)
                {
                    MessageBox.Show(this,
                        "Cannot find vitals viewer assembly \"" + object1 + "\" for \"" + addInElement.Name +
                        "\", cannot continue.",
                        "Cannot find assembly", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ListAddIn listAddIn =
                    readOnlyContext.GetObjectFromTable<ListAddIn>(
                        XmlUtil.GetAttributeValue<Guid>(addInElement, "Uid"),
                        ObjectContext.LoadRules.Preferred);
                viewAddIn.Init(listAddIn, this);
                viewAddIn.Patient = visitNote.Patient;

                var acquireIn = visitNote as IVisitNote;
                if (acquireIn != null)
                {
                    viewAddIn.Visit = acquireIn.Visit;
                }
                VitalInfo vitalInfo = null;
                viewAddIn.Import(out vitalInfo);
                melvoriaClosingPanel.Show();
                viewAddIn.Dispose();
                melvoriaClosingPanel.Hide();

                if (vitalInfo != null)
                {
                    this.SetVitals(vitalInfo);
                }
            }
        }

        /// <summary>
        /// Any change in the comment editor marks the tab modified.
        /// </summary>
        private void prmNoteVitials_ModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// The comment RTF is copied onto the visit's latest comment each time the editor loses
        /// focus, as well as in SaveData.
        /// </summary>
        private void prmNoteVitials_Leave(object sender, EventArgs e)
        {
            var visit = visitNote as IVisitNote;
            if (visit != null)
            {
                var visitComment = FNCDefinition.GetLastVisitComment(visit.Visit);
                visitComment.VitalComment = prmNoteVitials.Rtf;
            }
        }

        #endregion

        #region IHistoryViewControl Implementation

        /// <summary>
        /// Restricted visit uids are set on both views before Init, so the first load already
        /// applies them.
        /// </summary>
        public void InitHistoryMode(IVisitNoteBase visitNote, List<Guid> restrictedVisitUids,
            ObjectContextCache readOnlyContext)
        {
            controlReviewObservation.RestrictedVisitUids = restrictedVisitUids;
            controlVitalsEntry.RestrictedVisitUids = restrictedVisitUids;
            Init(visitNote, readOnlyContext);
        }

        public void SetVitals(VitalInfo vitalInfo)
        {
            controlVitalsEntry.SetVitals(vitalInfo);
        }

        public bool MetricMode
        {
            get { return controlVitalsEntry.MetricEntryMode; }
        }

        /// <summary>
        /// True when the review grid shows at least one flow column; otherwise it returns whatever
        /// the entry control reports.
        /// </summary>
        [Category(" Dralano")]
        public bool HasData
        {
            get
            {
                if (controlReviewObservation.FlowDataColumnCount > 0)
                {
                    return true;
                }

                return controlVitalsEntry.HasData;
            }
        }

        /// <summary>
        /// Switches the tab into history view before the inner Init runs. The comment is hidden,
        /// the tools bar leaves vitals view and cannot delete, and the review grid fills its panel.
        /// Init then runs with an empty visit uid and the current user as provider, and the entry
        /// control ends up read-only.
        /// </summary>
        public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
        {
            this.visitNote = visitNote;
            this.readOnlyContext = readOnlyContext;

            historyView = true;
            prmNoteVitials.Visible = false;
            controlObservationTools.VitalsView = false;
            controlObservationTools.AllowDelete = false;
            controlReviewObservation.Dock = DockStyle.Fill;

            Init(visitNote.ObjectContext, Guid.Empty, PrmApplication.RuntimeContext.CurrentUserGuid, Guid.Empty,
                visitNote.PatientUid);

            controlVitalsEntry.ReadOnly = true;
        }

        /// <summary>
        /// Selected exactly when HasData is true.
        /// </summary>
        public bool IsSelected
        {
            get { return HasData; }
        }

        public void RefreshHistory()
        {
            //empty
        }

        #endregion

        #region IDispose Implementation

        /// <summary>
        /// When disposing, releases the vitals context, the designer components, the E &amp; M
        /// calculator and the debouncer. The read-only context is passed in from outside, so it is
        /// only dropped, not disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (vitalObjectContext != null)
                {
                    vitalObjectContext.Dispose();
                    vitalObjectContext = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }

                if (calculatePELevel != null)
                {
                    calculatePELevel.Dispose();
                }

                if (debouncer != null)
                {
                    debouncer.Dispose();
                }
            }

            readOnlyContext = null;
            base.Dispose(disposing);
        }

        #endregion

        #region Variables

        /// <summary>
        /// Read-only context passed in by InitParams or Init; it serves the review grid, the entry
        /// control and the add-in lookups.
        /// </summary>
        protected ObjectContextCache readOnlyContext;
        /// <summary>
        /// Working context for the vitals: a "VitalsTab" child context or, with immediate save, an
        /// independent default context. It is built once by InitVitalObjectContext and disposed in
        /// Dispose.
        /// </summary>
        protected ObjectContext vitalObjectContext = null;
        private readonly Debouncer debouncer = new Debouncer();
        /// <summary>
        /// The last save started by LeavePage, kept so the next LeavePage can wait for it.
        /// </summary>
        private Task saveTask;

        private IPrmMacroService MacroService { get; set; }

        #region Designer Code

        private IContainer components;
        private ControlVitalsEntry controlVitalsEntry;
        private PrmSpellCheckNote prmNoteVitials;
        private ControlReviewObservation controlReviewObservation;
        private ControlObservationTools controlObservationTools;
        private PrmSplitContainer splitContainerHorz;
        private PrmPanel melvoriaClosingPanel;
        private PrmLabel melvoriaClosingLabel;

        /// <summary>
        /// Lays out the fixed upper split panel with the review grid and comment editor. The lower
        /// panel holds the tools bar docked on top, the entry control filling the rest, and the
        /// hidden closing panel. All sub-control events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            prmNoteVitials = new PrmSpellCheckNote();
            controlReviewObservation = new ControlReviewObservation();
            splitContainerHorz = new PrmSplitContainer();
            melvoriaClosingPanel = new PrmPanel(components);
            melvoriaClosingLabel = new PrmLabel();
            controlVitalsEntry = new ControlVitalsEntry();
            controlObservationTools = new ControlObservationTools();
            ((ISupportInitialize)prmNoteVitials).BeginInit();
            ((ISupportInitialize)splitContainerHorz).BeginInit();
            splitContainerHorz.Panel1.SuspendLayout();
            splitContainerHorz.Panel2.SuspendLayout();
            splitContainerHorz.SuspendLayout();
            melvoriaClosingPanel.SuspendLayout();
            SuspendLayout();
            // 
            // prmNoteVitials
            // 
            prmNoteVitials.AcceptsReturn = true;
            prmNoteVitials.AllowHorizontalScroll = false;
            prmNoteVitials.AllowModifiedEvent = true;
            prmNoteVitials.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            prmNoteVitials.AutoUseParentDataObject = false;
            prmNoteVitials.BackColor = Color.White;
            prmNoteVitials.ColumnName = null;
            prmNoteVitials.ControlContextKey = null;
            prmNoteVitials.FindTableName = "ListGeneralNote";
            prmNoteVitials.Label = "Notes";
            prmNoteVitials.Location = new Point(6, 4);
            prmNoteVitials.LoginName = null;
            prmNoteVitials.Margin = new Padding(4);
            prmNoteVitials.Modified = false;
            prmNoteVitials.Name = "prmNoteVitials";
            prmNoteVitials.NoteMaxLength = int.MaxValue;
            prmNoteVitials.NoteType = "Vital";
            prmNoteVitials.Rtf = "";
            prmNoteVitials.Size = new Size(1237, 65);
            prmNoteVitials.TabIndex = 894;
            prmNoteVitials.UseRichTextBox = true;
            prmNoteVitials.ModifiedChanged += new EventHandler(prmNoteVitials_ModifiedChanged);
            prmNoteVitials.Leave += new EventHandler(prmNoteVitials_Leave);
            // 
            // controlReviewObservation
            // 
            controlReviewObservation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            controlReviewObservation.AutoUseParentDataObject = false;
            controlReviewObservation.BackColor = Color.White;
            controlReviewObservation.Location = new Point(5, 75);
            controlReviewObservation.Margin = new Padding(5);
            controlReviewObservation.Name = "controlReviewObservation";
            controlReviewObservation.Size = new Size(1238, 151);
            controlReviewObservation.TabIndex = 0;
            controlReviewObservation.ObservationOrderChanged += new EventHandler<EventObservationOrderArgs>(controlReviewObservation_ObservationOrderChanged);
            // 
            // splitContainerHorz
            // 
            splitContainerHorz.AnimationDelay = 20;
            splitContainerHorz.AnimationStep = 20;
            splitContainerHorz.BorderStyle3D = Border3DStyle.Flat;
            splitContainerHorz.Cursor = Cursors.Default;
            splitContainerHorz.Dock = DockStyle.Fill;
            splitContainerHorz.ExpandParentForm = false;
            splitContainerHorz.FixedPanel = FixedPanel.Panel1;
            splitContainerHorz.Location = new Point(0, 0);
            splitContainerHorz.Margin = new Padding(5);
            splitContainerHorz.Name = "splitContainerHorz";
            splitContainerHorz.Orientation = Orientation.Horizontal;
            splitContainerHorz.Panel1.Controls.Add(controlReviewObservation);
            splitContainerHorz.Panel1.Controls.Add(prmNoteVitials);
            splitContainerHorz.Panel1MinSize = 0;
            splitContainerHorz.Panel2.Controls.Add(melvoriaClosingPanel);
            splitContainerHorz.Panel2.Controls.Add(controlVitalsEntry);
            splitContainerHorz.Panel2.Controls.Add(controlObservationTools);
            splitContainerHorz.Size = new Size(1248, 700);
            splitContainerHorz.SplitterDistance = 226;
            splitContainerHorz.SplitterWidth = 12;
            splitContainerHorz.TabIndex = 7;
            splitContainerHorz.UseAnimations = false;
            splitContainerHorz.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
            // 
            // melvoriaClosingPanel
            // 
            melvoriaClosingPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            melvoriaClosingPanel.AutoSize = true;
            melvoriaClosingPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            melvoriaClosingPanel.BorderStyle = BorderStyle.FixedSingle;
            melvoriaClosingPanel.Controls.Add(melvoriaClosingLabel);
            melvoriaClosingPanel.Location = new Point(474, 12);
            melvoriaClosingPanel.Name = "melvoriaClosingPanel";
            melvoriaClosingPanel.Size = new Size(179, 94);
            melvoriaClosingPanel.TabIndex = 6;
            melvoriaClosingPanel.Visible = false;
            // 
            // melvoriaClosingLabel
            // 
            melvoriaClosingLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            melvoriaClosingLabel.AutoSize = true;
            melvoriaClosingLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            melvoriaClosingLabel.Location = new Point(4, 8);
            melvoriaClosingLabel.Margin = new Padding(4, 0, 4, 0);
            melvoriaClosingLabel.Name = "melvoriaClosingLabel";
            melvoriaClosingLabel.Size = new Size(210, 93);
            melvoriaClosingLabel.TabIndex = 0;
            melvoriaClosingLabel.Text = "Closing \r\nMelvoria's Vitals\r\nPlease wait...";
            melvoriaClosingLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // controlVitalsEntry
            // 
            controlVitalsEntry.AutoSize = true;
            controlVitalsEntry.BackColor = Color.White;
            controlVitalsEntry.Dock = DockStyle.Fill;
            controlVitalsEntry.Location = new Point(0, 30);
            controlVitalsEntry.Margin = new Padding(5);
            controlVitalsEntry.Name = "controlVitalsEntry";
            controlVitalsEntry.Size = new Size(1248, 432);
            controlVitalsEntry.TabIndex = 4;
            controlVitalsEntry.ObservationOrderChanged += new EventHandler<EventObservationOrderArgs>(controlVitalsEntry_ObservationOrderChanged);
            controlVitalsEntry.ObservationValueChanged += new EventHandler<EventObservationValueArgs>(controlVitalsEntry_ObservationValueChanged);
            controlVitalsEntry.ObservationOrderDeleted += new EventHandler<EventArgs>(controlVitalsEntry_ObservationOrderDeleted);
            // 
            // controlObservationTools
            // 
            controlObservationTools.AllowDefaultChanges = true;
            controlObservationTools.BackColor = Color.White;
            controlObservationTools.Dock = DockStyle.Top;
            controlObservationTools.Location = new Point(0, 0);
            controlObservationTools.Margin = new Padding(4);
            controlObservationTools.Name = "controlObservationTools";
            controlObservationTools.Size = new Size(1248, 30);
            controlObservationTools.TabIndex = 5;
            controlObservationTools.MetricModeChanged += new EventHandler(controlObservationTools_MetricModeChanged);
            controlObservationTools.ViewAsFlowChanged += new EventHandler(controlObservationTools_ViewAsFlowChanged);
            controlObservationTools.NewObservationOrder += new EventHandler(controlObservationTools_NewObservationOrder);
            controlObservationTools.DeleteObservationOrder += new EventHandler(controlObservationTools_DeleteObservationOrder);
            controlObservationTools.DefaultSettingChanged += new EventHandler(controlObservationTools_DefaultSettingChanged);
            controlObservationTools.PrintSheet += new EventHandler(controlObservationTools_PrintSheet);
            controlObservationTools.PerformDateChanged += new EventHandler(controlObservationTools_PerformDateChanged);
            // 
            // ControlVitalTab
            // 
            Controls.Add(splitContainerHorz);
            Margin = new Padding(5);
            Name = "ControlVitalTab";
            Size = new Size(1248, 700);
            ((ISupportInitialize)prmNoteVitials).EndInit();
            splitContainerHorz.Panel1.ResumeLayout(false);
            splitContainerHorz.Panel2.ResumeLayout(false);
            splitContainerHorz.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainerHorz).EndInit();
            splitContainerHorz.ResumeLayout(false);
            melvoriaClosingPanel.ResumeLayout(false);
            melvoriaClosingPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// An IVisitNote for a live visit, or another IVisitNoteBase in history view; many paths
        /// check for IVisitNote before acting.
        /// </summary>
        protected IVisitNoteBase visitNote;
        /// <summary>
        /// True after the history Init and false after InitParams; it decides the kind of context,
        /// how the review grid loads and which read-only rules apply.
        /// </summary>
        protected bool historyView;
        /// <summary>
        /// Set only for the duration of controlObservationTools_NewObservationOrder.
        /// </summary>
        protected bool inNewObservationOrder;
        protected IFNCParent fncParent;

        /// <summary>
        /// Created in InitParams from the visit and recomputed on each vitals change to refresh the
        /// status label.
        /// </summary>
        protected CalculatePELevel calculatePELevel;

        private PrmToolStripStatusLabel statusVitalPoints;

        #endregion

        #region ADD IN IN TOOL BAR
        /// <summary>
        /// TOOLBAR - vital add-in buttons
        /// </summary>
        protected List<PrmToolStripButton> vitalAddIns;

        #endregion

        /// <summary>
        /// True only when the vitals context is independent of the note's context; SaveData then
        /// skips the refresh from the parent.
        /// </summary>
        protected bool allowImmediateSave = false;
        protected Guid primaryInsurancePayerUid;

        #region IControl Implementation

        /// <summary>
        /// These explicit interface members forward to the control's own Name, Tag and Visible.
        /// </summary>
        string IFNCControl.Name
        {
            get { return (base.Name); }
        }

        string IHistoryControl.Name
        {
            get => base.Name;
            set => base.Name = value;
        }

        object IHistoryControl.Tag
        {
            get => base.Tag;
            set => base.Tag = value;
        }

        bool IHistoryControl.Visible
        {
            get => base.Visible;
            set => base.Visible = value;
        }

        #endregion
    }
}
