/*
 * Holds an appointment status that is fixed once built. The constructor sets all five properties,
 * and their private setters stop outside code from changing them. No argument is checked, so null
 * strings pass straight through.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
	public class AppointmentStatusValue
	{
		public AppointmentStatusValue(Guid id, string description, string externalId, ColorValue color, bool isCanceledStatus)
		{
			ExternalId = externalId;
			Description = description;
			Id = id;
			Color = color;
			IsCanceledStatus = isCanceledStatus;
		}

		public Guid Id { get; private set; }

		public string Description { get; private set; }

		public string ExternalId { get; private set; }

		public ColorValue Color { get; private set; }

		public bool IsCanceledStatus { get; private set; }
	}
}
