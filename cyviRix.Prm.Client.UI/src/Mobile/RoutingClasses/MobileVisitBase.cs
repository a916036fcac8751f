/*
 * Hosts a visit tab backed by a web page and runs a save handshake with that page over a JS
 * bridge. FNCSaveBegin gives each save a fresh Guid and an FNCSaveState holding a zero-count
 * semaphore, then fires "fnc-save", or completes at once with success if the page is not loaded.
 * The page answers with "fnc-saved"; FNCSaved stores the result and releases the semaphore, and
 * FNCSaveEnd waits on it. Until the page sends "register-fnc-save", FNCSave reports success
 * without asking the page, and QueueBridgeEvent holds outgoing events to replay them in order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using JsBridge.Models;
using System.Threading;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    public class MobileVisitBase<TOptions> : MobileRoutingWithContext<MobileVisitContext, TOptions>, IMobileVisitRouting, IPrepareToLoseFocus
        where TOptions : class
    { 
        /// <summary>
        /// Also used in the timeout reason, which reads "Visit Tab save timeout" unless a derived
        /// class overrides Title.
        /// </summary>
        public override string Title => "Visit Tab";

        /// <summary>
        /// The semaphore starts at 0 with a maximum of 1, so WaitHandle blocks until Complete runs.
        /// Result is set before Release, so a released waiter sees it. A successful wait takes the
        /// count, so a request's result can be collected only once. A second Complete before any
        /// wait throws SemaphoreFullException.
        /// </summary>
        public class FNCSaveState
        {
            protected Semaphore semaphore = new Semaphore(0, 1);

            public FNCSaveResult Result { get; protected set; }

            public WaitHandle WaitHandle => semaphore;

            public void Complete(FNCSaveResult result)
            {
                Result = result;
                semaphore.Release();
            }
        }

        /// <summary>
        /// Holds one entry per begun request, keyed by its Id. Entries are read with the indexer,
        /// so an Id that was never begun throws KeyNotFoundException.
        /// </summary>
        protected ConcurrentDictionary<Guid, FNCSaveState> fncSaveStates = new ConcurrentDictionary<Guid, FNCSaveState>();

        public class FNCSaveRequest : IFNCSaveRequest
        {
            public bool BypassRequiredCheck { get; set; }
            public Guid Id { get; set; }

            public FNCSaveRequest()
            {
                Id = Guid.NewGuid();
            }
        }

        public class FNCSaveResult : IFNCSaveResult
        {
            public Guid Id { get; set; }
            public bool Success { get; set; }
            public string Reason { get; set; }
            public string Error { get; set; }
        }

        protected bool bridgeInit;
        protected bool nowWebPageLoaded;

        /// <summary>
        /// Set once the page sends "register-fnc-save". Until then FNCSave short-circuits and
        /// QueueBridgeEvent queues instead of firing.
        /// </summary>
        bool _registeredFNCSave;

        /// <summary>
        /// Event name and payload pairs kept in FIFO order, so replay keeps the order in which they
        /// were queued.
        /// </summary>
        ConcurrentQueue<KeyValuePair<string, object>> _queuedBridgeEvents = new ConcurrentQueue<KeyValuePair<string, object>>();

        public override void Load()
        {
            nowWebPageLoaded = true;
            base.Load();
        }

        protected override void AddBridgeEventListeners()
        {
            // Guards against adding the two listeners twice if the base class calls this again.
            if (bridgeInit) return;
            bridgeInit = true;

            Bridge.AddScopedEventListener<FNCSaveResult>("fnc-saved", FNCSaved);
            Bridge.AddScopedEventListener("register-fnc-save", RegisterFNCSave);
        }

        public IFNCSaveResult FNCSave(bool bBypassRequiredCheck)
        {
            // Before the page has registered, there is nothing to save on the web side, so success
            // is returned without firing any event.
            if (!_registeredFNCSave)
            {
                return new FNCSaveResult
                {
                    Success = true
                };
            }

            IFNCSaveRequest request = FNCSaveBegin(bBypassRequiredCheck);

            IFNCSaveResult result = null;

            var timeout = 60 * 1000; /* 60 seconds */
            // Polls FNCSaveEnd with a zero timeout and calls DoEvents on each pass, so the
            // bridge's "fnc-saved" message can be handled on this UI thread while it waits. It
            // gives up after 60,000 ms.
            bool success = SpinWait.SpinUntil(() =>
            {
                Application.DoEvents();
                result = FNCSaveEnd(request, 0);
                return result != null;
            }, timeout);

            if (!success) return new FNCSaveResult
            {
                Success = false,
                Reason = $"{Title} save timeout",
            };

            return result;
        }

        public IFNCSaveRequest FNCSaveBegin(bool bBypassRequiredCheck)
        {
            var request = new FNCSaveRequest
            {
                BypassRequiredCheck = bBypassRequiredCheck,
            };

            var state = new FNCSaveState();

            // The Id is always new, so this adds the entry; the update delegate would keep the
            // existing state if a key ever repeated.
            fncSaveStates.AddOrUpdate(request.Id, state, (x, y) => y);

            // If Load has not run yet, the state is completed with success right away, so a
            // following FNCSaveEnd returns at once.
            if (!nowWebPageLoaded)
            {
                FNCSaveResult result = new FNCSaveResult
                {
                    Success = true
                };

                state.Complete(result);
            }
            else
            {
                Bridge.FireEvent("fnc-save", request);
            }

            return request;
        }

        public IFNCSaveResult FNCSaveEnd(IFNCSaveRequest request, int timeout)
        {
            var state = fncSaveStates[request.Id];
            // With a timeout of 0 this checks without blocking and returns null while the page has
            // not answered.
            if (!state.WaitHandle.WaitOne(timeout)) return null;
            return state.Result;
        }

        void FNCSaved(FNCSaveResult result)
        {
            var state = fncSaveStates[result.Id];
            state.Complete(result);

            // If there's an exception, we need to handle it here
            // so the dll is not left in an indeterminate state
            if (!result.Success && !string.IsNullOrWhiteSpace(result.Error))
            {
                var exception = new Exception(result.Error);
                ExceptionUI.ReportException(
                    exception,
                    null,
                    Name + "::FNCSaved - " + result.Reason,
                    cyviRix.Prm.BusinessObject.ErrorReportBase.Origins.Client
                );
            }
        }

        /// <summary>
        /// Always reports ready here; derived tabs can override it to block the focus change.
        /// </summary>
        public virtual LoseFocusResult PrepareToLoseFocus(bool aggregateTabs = false)
        {
            return LoseFocusResult.Ready();
        }

        /// <summary>
        /// Some web routes aren't registered until the FNC save "register-fnc-save" event is fired
        /// But other parts of the desktop layer might fire events to these routes independent of the
        /// fnc save request. This will cache those events. The moment that the "register-fnc-save" event
        /// is fired, go ahead and resend the event that was queued
        /// </summary>
        protected void QueueBridgeEvent(string eventName, object data)
        {
            // Once registered, events go straight to the page.
            if (_registeredFNCSave)
            {
                Bridge.FireEvent(eventName, data);
                return;
            }

            // If we haven't registered a FNC save yet, cache this event info
            _queuedBridgeEvents.Enqueue(new KeyValuePair<string, object>(eventName, data));

        }

        public override void Refresh()
        {
            Bridge.FireEvent("refreshData", null);
        }

        void RegisterFNCSave(BridgeEvent bridgeEvent)
        {
            _registeredFNCSave = true;

            // Fire any cached events since the fnc respnse has been acknowledged
            KeyValuePair<string, object> queueEvent;
            // Drains everything queued before registration, in the order it was queued.
            while (_queuedBridgeEvents.TryDequeue(out queueEvent))
            {
                Bridge.FireEvent(queueEvent.Key, queueEvent.Value);
            }
        }

        /// <summary>
        /// Opens the general note editor of the request's note type with its text and ink; true,
        /// with the edited RTF, when the user closes it with OK.
        /// </summary>
        protected bool EditNotes(AppService.Core.Models.FNC.Rx.EditGenericNotesRequest request, Neo.Core.ObjectContext objectContext, Action<PrmRtfSpellCheckNote> configure, out AppService.Core.Models.FNC.Rx.EditGenericNotesResult result)
        {
            // Stays null when the dialog is closed with anything other than OK.
            result = null;
            using (FormEdit form = new FormEdit("Notes", typeof(PrmRtfSpellCheckNote), objectContext, "ListGeneralNote"))
            {
                PrmRtfSpellCheckNote note = (PrmRtfSpellCheckNote)form.PrmDOUserControl;
                configure?.Invoke(note);
                note.SetText(request.Notes, request.InkValue, objectContext);
                note.NoteType = request.GeneralNoteType;
                // Puts the current user's Guid into the form's control context under "UserPRMUid"
                // before the dialog opens.
                form.ControlContext.Add("UserPRMUid", cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid, true);
                if (form.ShowDialog(HostForm as IWin32Window) != DialogResult.OK)
                    return false;
                // Reads the text back with the inverse of the note's UseRichTextBox flag.
                result = new AppService.Core.Models.FNC.Rx.EditGenericNotesResult { NotesRtf = note.GetText(!note.UseRichTextBox) };
            }
            return true;
        }
    }
}
