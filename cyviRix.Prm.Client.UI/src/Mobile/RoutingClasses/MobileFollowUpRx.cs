/*
 * Relays the cancel and refill-complete messages of the follow-up prescription web page as desktop
 * events. Each bridge handler registered in AddBridgeEventListeners raises one public event. The
 * refill result is passed through unchanged in FollowUpRxCompletedEventArgs.
 */
namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    using System;
    using JsBridge.Interfaces;
    using JsBridge.Models;

    [Mobile("followup-rx", "FollowUp-Rx")]
    public class MobileFollowUpRx : MobileRoutingBase<MobileFollowUpRx.OptionsDto>
    {
        public class OptionsDto
        {
            public Guid PatientId { get; set; }
            public Guid RelVisitMedicationId { get; set; }
            public Guid VisitId { get; set; }
        }

        public class FollowUpRxCompletedEventArgs : EventArgs
        {
            public VmResult RelVisitMedicationResult { get; set; }
        }

        public event EventHandler FollowUpRxCancelled;
        public event EventHandler<FollowUpRxCompletedEventArgs> FollowUpRxRefillCompleted;

        public override string Title => null;

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("cancel", OnCancel);
            Bridge.AddScopedEventListener<VmResult>("refillComplete", OnRefillComplete);
        }

        /// <summary>
        /// Raises FollowUpRxCancelled with null event args, so handlers should not read e.
        /// </summary>
        private void OnCancel(BridgeEvent obj)
        {
            FollowUpRxCancelled?.Invoke(this, null);
        }

        /// <summary>
        /// The VmResult from the page is handed to subscribers as it is, and nothing is raised if
        /// no handler is attached.
        /// </summary>
        private void OnRefillComplete(VmResult dto)
        {
            var args = new FollowUpRxCompletedEventArgs
            {
                RelVisitMedicationResult = dto,
            };
            FollowUpRxRefillCompleted?.Invoke(this, args);
        }
    }
}
