/*
 * Command for creating a visit, built with or without a transaction id passed to VisitCommand.
 */
using System;

namespace AppService.DomainLayer.Visits.Commands
{
    public class CreateVisitCommand : VisitCommand
    {
        public CreateVisitCommand(Guid transactionId) : base(transactionId)
        {
        }

        public CreateVisitCommand()
        {
        }
    }
}
