/*
 * Command carrying a plan and its recall to be saved; the Guid constructor passes a transaction id
 * to CommandBase.
 */
using System;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.DomainModels.Commands;

namespace AppService.DomainLayer.FNC.Commands
{
	public class SavePlanCommand : CommandBase
	{
		public SavePlanCommand() { }

		public SavePlanCommand(Guid transactionId) : base(transactionId) { }

		public PlanValue Plan { get; set; }

		public RecallValue Recall { get; set; }
	}
}
