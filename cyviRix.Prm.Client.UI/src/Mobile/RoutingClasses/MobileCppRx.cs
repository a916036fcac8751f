/*
 * Turns messages from the CPP prescription web page into desktop events. AddBridgeEventListeners
 * subscribes a scoped handler for each page message. Each handler wraps the payload in
 * CppRxCompletedEventArgs and raises the matching public event. The delete reply carries no
 * payload, so it is built from the Options the page was opened with. The get-state request is
 * answered by firing the same result back to the page.
 */
namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    using System;
    using System.Windows.Forms;
    using JsBridge.Interfaces;
    using JsBridge.Models;
    using static cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication.ControlRxNowCpp;

    [Mobile("cpp-rx", "CppRx")]
    public class MobileCppRx : MobileRoutingBase<MobileCppRx.OptionsDto>
    {
        /// <summary>
        /// RelVisitMedicationId may be null here, but OnDeleteComplete reads its Value, so a page
        /// that can delete must be opened with it set.
        /// </summary>
        public class OptionsDto
        {
            // page options
            public Guid PatientId { get; set; }
            public Guid VisitId { get; set; }
            public bool Edit { get; set; }
            public Guid? RelVisitMedicationId { get; set; }
            public CppMedicationOperation Operation { get; set; }
            public Guid CppMedicationId { get; set; }

        }
        public class CppRxCompletedEventArgs : EventArgs
        {
            // control raw output
            public VmResult RelVisitMedicationResult { get; set; }
        }

        // mobile side events
        public event EventHandler CppRxCancelled;
        public event EventHandler<CppRxCompletedEventArgs> CppRxAddCompleted;
        public event EventHandler<CppRxCompletedEventArgs> CppRxDeleteCompleted;
        public event EventHandler<CppRxCompletedEventArgs> CppRxEditCompleted;
        public event EventHandler<CppRxCompletedEventArgs> CppRxEditing;

        public override string Title => null;

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("cancel", OnCancel);
            Bridge.AddScopedEventListener<VmResult>("addComplete", OnAddComplete);
            Bridge.AddScopedEventListener<VmResult>("editComplete", OnEditComplete);
            Bridge.AddScopedEventListener("deleteComplete", OnDeleteComplete);
            Bridge.AddScopedEventListener<VmResult>("visitmedication-getstate", OnVisitMedicationGetState);
        }

        /// <summary>
        /// Raises CppRxCancelled with null event args, so handlers must not read e.
        /// </summary>
        private void OnCancel(BridgeEvent obj)
        {
            CppRxCancelled?.Invoke(this, null);
        }

        private void OnAddComplete(VmResult dto)
        {
            var args = new CppRxCompletedEventArgs
            {
                RelVisitMedicationResult = dto,
            };
            CppRxAddCompleted?.Invoke(this, args);
        }

        private void OnEditComplete(VmResult dto)
        {
            var args = new CppRxCompletedEventArgs
            {
                RelVisitMedicationResult = dto,
            };
            CppRxEditCompleted?.Invoke(this, args);
        }

        /// <summary>
        /// The delete message carries no payload, so the event reports only the
        /// RelVisitMedicationId from the options; Value throws InvalidOperationException if that
        /// option is null.
        /// </summary>
        private void OnDeleteComplete(BridgeEvent obj)
        {
            var args = new CppRxCompletedEventArgs
            {
                RelVisitMedicationResult = new VmResult
                {
                    RelVisitMedicationId = Options.RelVisitMedicationId.Value
                }
            };
            CppRxDeleteCompleted?.Invoke(this, args);
        }

        /// <summary>
        /// CppRxEditing handlers run synchronously before the same result is fired back to the page
        /// as visitmedication-returnstate, so the page gets its answer only after the host has seen
        /// it.
        /// </summary>
        private void OnVisitMedicationGetState(VmResult result)
        {
            var args = new CppRxCompletedEventArgs
            {
                RelVisitMedicationResult = result,
            };
            CppRxEditing?.Invoke(this, args);
            Bridge.FireEvent("visitmedication-returnstate", result);
        }
    }
}
