using System;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Commands
{
    /// <summary>
    /// Command for updating Rx refill messages
    /// </summary>
    public class UpdateRxRefillMessageCommand : RxRefillMessageCommand<RxRefillMedicationCommand>
    {
        /// <summary>
        /// Gets or sets the ID
        /// </summary>
        public Guid Id
        {
            // Identifies the message to update; Guid.Empty if it is not set.
            get; set;
        }

        /// <summary>
        /// Gets or sets whether a completion response should be sent after updating the message.  if so, this will override the completion response fields.
        /// </summary>
        public bool SendCompletionResponse { get; set; }
    }
}
