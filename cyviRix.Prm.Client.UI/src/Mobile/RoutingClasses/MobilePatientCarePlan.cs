/*
 * Hosts the patient care plan web page in a desktop form and turns two page questions into
 * blocking calls: whether the page can be left, and whether it can close. For each question a
 * Begin method stores a semaphore-backed state under a fresh Guid and fires a bridge request. A
 * spin loop then pumps messages and polls the matching End method until a listener completes that
 * state with the page's reply, or until 60 seconds pass. Close results decide whether the host
 * form or note may close, with a Yes/No box when the page gives a reason. Load sets the form
 * caption from the patient record.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Interfaces;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    [Mobile("patientCarePlan", "Patient Care Plan")]
    public class MobilePatientCarePlan : MobileVisitBase<MobilePatientCarePlan.OptionsDto>
    {
        /// <summary>
        /// Set by the first Load that updates the caption, so later Load calls skip the person
        /// lookup.
        /// </summary>
        private Guid? _patientId;

        /// <summary>
        /// for display control title
        /// </summary>
        public override string Title => "Patient Care Plan";

        /// <summary>
        /// Runs only while no patient is cached and the form caption contains the title. The
        /// caption gets the person's caption and short birth date, and any exception here is
        /// swallowed so Load still completes.
        /// </summary>
        public override void Load()
        {
            base.Load();
            try
            {
                if (!_patientId.HasValue && ((PrmDOForm)HostForm).Text.Contains(Title))
                {
                    _patientId = this.Options.PatientId;
                    using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        PersonFactory personFactory = new PersonFactory(objectContext);
                        Person person = personFactory.FindUnique("PersonUid={0}", _patientId);
                        if (person != null)
                        {
                            ((PrmDOForm)HostForm).SetCaption(Title, $"{person.Caption}/DOB: {person.Birthdate.ToShortDateString()}");
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// bridgeInit stops a second registration. With no visit, the form's ClosingBefore is
        /// hooked so the page is asked before the form closes. Inside a visit, the leave-page and
        /// cancel-transition replies are listened for instead. The close reply is listened for in
        /// both cases.
        /// </summary>
        protected override void AddBridgeEventListeners()
        {
            if(bridgeInit)
            {
                return;
            }
            base.AddBridgeEventListeners();
            if(this.Options.VisitId == Guid.Empty)
            {
                ((PrmDOForm)HostForm).ClosingBefore += PatientCarePlan_ClosingBefore;
            }
            else
            {
                Bridge.AddScopedEventListener<CanLeavePatientCarePlanDto>("patient-careplan-can-leave-page-result", CanLeavePatientCarePlanPageResult);
                Bridge.AddScopedEventListener<CancelCarePlanTransitionDto>("patient-careplan-cancel-transition", CancelPatientCarePlanTransition);
            }

            Bridge.AddScopedEventListener<PatientCarePlanCloseResult>("patient-careplan-closed", PatientCarePlanClosed);
        }

        /// <summary>
        /// Copies the state string and the grouping and review ids reported by the page onto this
        /// route's State and Options.
        /// </summary>
        private void CancelPatientCarePlanTransition(CancelCarePlanTransitionDto fromTransitionResult)
        {
            this.State = fromTransitionResult.State;
            this.Options.groupingId = fromTransitionResult.GroupingId;
            this.Options.reviewId = fromTransitionResult.ReviewId;
        }

        /// <summary>
        /// Captures the Options and State references before the round trip and reassigns them if
        /// the page does not allow leaving; a timeout also counts as failure.
        /// </summary>
        public bool CanLeavePatientCarePlan()
        {
            var StoredOptions = this.Options;
            var StoredState = this.State;


            var Success = true;
            var result = CanLeavePatientCarePlanPage(true);
            Success = result.Success;

            if(!result.Success)
            {
                this.Options = StoredOptions;
                this.State = StoredState;
            }

            return Success;
        }

        /// <summary>
        /// Blocks for up to 60 * 1000 = 60000 ms. Each spin pumps the message loop with DoEvents
        /// and polls End with a zero timeout, so WaitOne never blocks. With no reply in time, the
        /// result has Success false and Reason "Patient Care Plan save timeout".
        /// </summary>
        private IFNCLeavePageResult CanLeavePatientCarePlanPage(bool bBypassRequiredCheck)
        {
            var request = CanLeavePatientCarePlanPageBegin(bBypassRequiredCheck);
            IFNCLeavePageResult result = null;
            var TimeOut = 60 * 1000;
            var bOk = SpinWait.SpinUntil(() =>
            {
                Application.DoEvents();
                result = CanLeavePatientCarePlanPageEnd(request, 0);
                return result != null;
            }, TimeOut);
            if(!bOk)
            {
                return new CanLeavePatientCarePlanDto
                {
                    Success = false,
                    Reason = $"{Title} save timeout"
                };
            }
            return result;
        }

        /// <summary>
        /// The Guid made by the constructor keys the waiting state and must come back as the
        /// reply's Id.
        /// </summary>
        private class CanLeavePatientCarePlanRequest : IFNCLeavePageRequest
        {
            public bool BypassRequiredCheck { get; set; }
            public Guid Id { get; set; }

            public CanLeavePatientCarePlanRequest()
            {
                Id = Guid.NewGuid();
            }
        }

        public class CanLeavePatientCarePlanDto : IFNCLeavePageResult
        {
            public Guid Id { get; set; }
            public bool Success { get; set; }
            public string Reason { get; set; }
            public string Error { get; set; }
        }

        /// <summary>
        /// Pending leave-page checks keyed by request Id: the Begin method adds them, and the End
        /// poll and the reply handler read them.
        /// </summary>
        protected ConcurrentDictionary<Guid, LeavePatientCarePlanState> LeavePatientCarePlanStates = new ConcurrentDictionary<Guid, LeavePatientCarePlanState>();

        /// <summary>
        /// The semaphore starts at 0 with a maximum of 1, so WaitOne succeeds only after Complete.
        /// Result is set before Release, so a waiter that wakes sees it. A second Complete before a
        /// wait takes the first would throw SemaphoreFullException.
        /// </summary>
        protected class LeavePatientCarePlanState
        {
            public CanLeavePatientCarePlanDto Result { get; protected set; }
            protected Semaphore semaphore = new Semaphore(0, 1);
            public WaitHandle WaitHandle => semaphore;
            public void Complete(CanLeavePatientCarePlanDto result)
            {
                Result = result;

                semaphore.Release();
            }
        }

        private IFNCLeavePageRequest CanLeavePatientCarePlanPageBegin(bool bBypassRequiredCheck)
        {
            var dto = new CanLeavePatientCarePlanRequest
            {
                BypassRequiredCheck = bBypassRequiredCheck
            };
            var state = new LeavePatientCarePlanState();
            // The state is stored before the event fires so the reply handler can find it; if the
            // Id were already present, the delegate keeps the existing state.
            LeavePatientCarePlanStates.AddOrUpdate(dto.Id, state, (x, y) => { return y; });
            Bridge.FireEvent("patient-careplan-can-leave-page", dto);
            return dto;
        }

        /// <summary>
        /// With a timeout of 0, WaitOne only tests the semaphore, so this returns null until the
        /// reply has arrived. An unknown Id throws KeyNotFoundException.
        /// </summary>
        private IFNCLeavePageResult CanLeavePatientCarePlanPageEnd(IFNCLeavePageRequest request, int timeout)
        {
            var state = LeavePatientCarePlanStates[request.Id];
            if(!state.WaitHandle.WaitOne(timeout))
            {
                return null;
            }

            return state.Result;
        }

        /// <summary>
        /// Completes the state for the reply's Id, which ends the spin loop on its next poll. A
        /// failed reply with Error text is also reported as an exception, with the Reason in the
        /// message.
        /// </summary>
        private void CanLeavePatientCarePlanPageResult(CanLeavePatientCarePlanDto result)
        {
            var state = LeavePatientCarePlanStates[result.Id];
            state.Complete(result);
            if(!result.Success && !string.IsNullOrWhiteSpace(result.Error))
            {
                var Exception = new Exception(result.Error);
                ExceptionUI.ReportException(Exception, null, Name + "::CanLeavePatientCarePlanResult - " + result.Reason, cyviRix.Prm.BusinessObject.ErrorReportBase.Origins.Client);
            }
        }

        /// <summary>
        /// Hides the base ClosingFNC and uses the wording for closing a note.
        /// </summary>
        public new bool ClosingFNC()
        {
            return ClosePatientCarePlan(PatientContainer.FNC);
        }

        /// <summary>
        /// Cancels the form close only when ClosePatientCarePlan returns false, which happens when
        /// the user answers No.
        /// </summary>
        private void PatientCarePlan_ClosingBefore(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!ClosePatientCarePlan(PatientContainer.Demographics))
            {
                e.Cancel = true;
            }
        }

        protected enum PatientContainer
        {
           FNC,
           Demographics
        }

        /// <summary>
        /// A successful reply, or a failure with no Reason, lets closing go on. A Reason containing
        /// timeout also allows it: the 60 s limit yields "Patient Care Plan save timeout", so a
        /// silent page never blocks closing. Otherwise the form is brought forward and a Yes/No box
        /// shows the reason, replaced by a fixed question when it mentions pending changes. No
        /// returns false. Without a HostForm no box is shown.
        /// </summary>
        private bool ClosePatientCarePlan(PatientContainer hostingParent)
        {
            var Continue = true;
            var result = ClosingPatientCarePlan(true);

            if(!result.Success && !result.Success && !string.IsNullOrWhiteSpace(result.Reason))
            {
                if(result.Reason.Contains("timeout"))
                {
                    return true;
                }
                if(HostForm != null)
                {
                    var Reason = result.Reason;
                    var Caption = "";
                    switch(hostingParent)
                    {
                        case PatientContainer.FNC:
                            if(result.Reason.Contains("pending changes"))
                            {
                                Reason = "Are you sure you want to close the note with pending Patient Care Plan updates, any unsaved data will be lost.";
                            }
                            Caption = "Closing Patient Note";
                            break;

                        case PatientContainer.Demographics:
                            if(result.Reason.Contains("pending changes"))
                            {
                                Reason = "Are you sure you want to close Patient Care Plan, any unsaved data will be lost.";
                            }
                            Caption = "Closing Patient Care Plan";
                            break;
                    }

                    ((PrmDOForm)HostForm).SwitchToMe();
                    if (System.Windows.Forms.MessageBox.Show((PrmDOForm)HostForm, Reason, Caption, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        Continue = false;
                    }
                }
            }
            return Continue;
        }

        /// <summary>
        /// When nowWebPageLoaded is false, no page can answer, so the state is completed at once
        /// with Success true and the first poll returns it. Otherwise the closing request is sent
        /// to the page.
        /// </summary>
        public IFNCSaveRequest ClosingPatientCarePlanBegin(bool bBypassRequiredCheck)
        {
            var dto = new PatientCarePlanCloseRequest
            {
                BypassRequiredCheck = bBypassRequiredCheck
            };
            var state = new PatientCarePlanCloseState();
            PatientCarePlanCloseStates.AddOrUpdate(dto.Id, state, (x, y) => { return y; });
            if (!nowWebPageLoaded)
            {
                var result = new PatientCarePlanCloseResult();
                result.Success = true;
                state.Complete(result);
            }
            else
            {
                Bridge.FireEvent("patient-careplan-closing", dto);
            }
            return dto;
        }

        /// <summary>
        /// Uses the same 60-second poll as the leave-page check. A timeout gives Success false with
        /// a Reason containing timeout, which ClosePatientCarePlan treats as permission to close.
        /// </summary>
        private IFNCSaveResult ClosingPatientCarePlan(bool bBypassRequiredCheck)
        {
            var request = ClosingPatientCarePlanBegin(bBypassRequiredCheck);
            IFNCSaveResult result = null;
            var TimeOut = 60 * 1000; // 60 seconds
            var bOk = SpinWait.SpinUntil(() =>
            {
                Application.DoEvents();
                result = ClosingPatientCarePlanEnd(request, 0);
                return result != null;
            }, TimeOut);
            if (!bOk)
            {
                return new PatientCarePlanCloseResult
                {
                    Success = false,
                    Reason = $"{Title} save timeout"
                };
            }
            return result;
        }

        private IFNCSaveResult ClosingPatientCarePlanEnd(IFNCSaveRequest request, int timeout)
        {
            var state = PatientCarePlanCloseStates[request.Id];
            if(!state.WaitHandle.WaitOne(timeout))
            {
                return null;
            }

            return state.Result;
        }

        private class PatientCarePlanCloseRequest : IFNCSaveRequest
        {
            public bool BypassRequiredCheck { get; set; }
            public Guid Id { get; set; }

            public PatientCarePlanCloseRequest()
            {
                Id = Guid.NewGuid();
            }
        }

        public class PatientCarePlanCloseResult : IFNCSaveResult
        {
            public Guid Id { get; set; }
            public bool Success { get; set; }
            public string Reason { get; set; }
            public string Error { get; set; }
        }

        protected ConcurrentDictionary<Guid, PatientCarePlanCloseState> PatientCarePlanCloseStates = new ConcurrentDictionary<Guid, PatientCarePlanCloseState>();

        /// <summary>
        /// Works like LeavePatientCarePlanState: Complete stores the result and then releases the
        /// one semaphore slot the End poll waits for.
        /// </summary>
        protected class PatientCarePlanCloseState
        {
            public PatientCarePlanCloseResult Result { get; protected set; }
            protected Semaphore semaphore = new Semaphore(0, 1);
            public WaitHandle WaitHandle => semaphore;

            public void Complete(PatientCarePlanCloseResult result)
            {
                Result = result;

                semaphore.Release();
            }
        }

        /// <summary>
        /// Completes the close state for the reply's Id, and an unknown Id throws from the indexer.
        /// Failed replies carrying an Error are reported with the Reason in the message.
        /// </summary>
        private void PatientCarePlanClosed(PatientCarePlanCloseResult result)
        {
            var state = PatientCarePlanCloseStates[result.Id];
            state.Complete(result);
            if(!result.Success && !string.IsNullOrWhiteSpace(result.Error))
            {
                var Exception = new Exception(result.Error);
                ExceptionUI.ReportException(Exception, null, Name + "::DemographicsSaved - " + result.Reason, cyviRix.Prm.BusinessObject.ErrorReportBase.Origins.Client);
            }
        }

        /// <summary>
        /// VisitId picks the listener set: Guid.Empty hooks the form's closing instead of the visit
        /// replies.
        /// </summary>
        public class OptionsDto
        {
            public Guid PatientId { get; set; }
            public bool IsReadonly { get; set; }
            public Guid ProviderId { get; set; }
            public string VisitDate { get; set; }

            public Guid careplanId { get; set; }
            public Guid groupingId { get; set; }
            public Guid Id => PatientId;
            public Guid CurrentUserId { get; set; }
            public Guid VisitId { get; set; }
            public Guid reviewId { get; set; }
        }

        /// <summary>
        /// Only State, GroupingId and ReviewId from this reply are copied onto the route.
        /// </summary>
        public class CancelCarePlanTransitionDto
        {
            public string State { get; set; }
            public Guid CareplanId { get; set; }
            public Guid GroupingId { get; set; }
            public Guid PatientId { get; set; }
            public Guid VisitId { get; set; }
            public Guid ReviewId { get; set; }
        }
    }
}
