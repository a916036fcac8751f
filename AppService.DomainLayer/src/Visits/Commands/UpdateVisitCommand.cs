/*
 * Command for updating the visit given by Id, built with or without a VisitCommand transaction id.
 */
using System;

namespace AppService.DomainLayer.Visits.Commands
{
    public class UpdateVisitCommand : VisitCommand
    {
        public UpdateVisitCommand(Guid transactionId) : base(transactionId)
        {
        }
        public UpdateVisitCommand()
        {
        }

        public Guid Id { get; set; }
    }
}
