/*
 * Read-only provider snapshot with id, name and the insurance carriers the provider excludes, each
 * identified only by a corporation id.
 */
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Appointments.Common.Values
{
	public class ProviderValue
	{
		public ProviderValue(Guid id, string name, IEnumerable<ProviderValue.InsuranceCarrierExclusion> insuranceExclusions)
		{
			this.Id = id;
			this.Name = name;
			// Stored as passed, with no copy and no null check.
			this.InsuranceCarrierExclusions = insuranceExclusions;
		}

		public Guid Id { get; private set; }

		public string Name { get; private set; }

		public IEnumerable<InsuranceCarrierExclusion> InsuranceCarrierExclusions { get; private set; }

		public class InsuranceCarrierExclusion
		{
			public InsuranceCarrierExclusion(Guid corporationId)
			{
				this.CorporationId = corporationId;
			}

			public Guid CorporationId { get; private set; }
		}
	}
}
