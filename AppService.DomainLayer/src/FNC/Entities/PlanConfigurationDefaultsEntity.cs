/*
 * Domain entity for a named set of plan defaults, optionally tied to a provider or clinic center.
 * Its three text fields can only be written from inside this assembly.
 */
using System;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.FNC.Entities
{
	public class PlanConfigurationDefaultsEntity : DomainEntity
	{
		public PlanConfigurationDefaultsEntity() { }

		public PlanConfigurationDefaultsEntity(Guid id) : base(id) { }

		public Guid PlanGroupId { get; set; }

		public string Name { get; set; }

		public string SelectionXml { get; set; }

		public Guid? ProviderId { get; set; }

		public Guid? ClinicCenterId { get; set; }

		public string PatientInstruction { get; internal set; }

		public string PhysicianComment { get; internal set; }

		public string PlanComment { get; internal set; }

		public Guid? LastModifiedBy { get; set; }

	}
}
