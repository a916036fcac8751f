/*
 * Command carrying plan configuration defaults plus three text fields. The entity's matching text
 * properties have internal setters, so only code in this assembly can copy these values onto it.
 */
using System;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.DomainModels.Commands;

namespace AppService.DomainLayer.FNC.Commands
{
	public class  SavePlanConfigurationDefaultsCommand : CommandBase
	{
		public SavePlanConfigurationDefaultsCommand()
		{
		}

		public SavePlanConfigurationDefaultsCommand(Guid transactionId) : base(transactionId)
		{
		}

		public string PatientInstruction { get; set; }

		public string PhysicianComment { get; set; }

		public string PlanComment { get; set; }

		public PlanConfigurationDefaultsValue PlanConfigurationDefaults { get; set; }
	}
}
