/*
 * Command for updating a charge capture; it adds an Id to the base fields.
 */
using System;

namespace AppService.DomainLayer.Superbills.Commands
{
    public class UpdateChargeCaptureCommand : ChargeCaptureCommand
    {
        public Guid Id { get; set; }
    }
}
