/*
 * Holds an appointment type built by a constructor that stores every argument without checks.
 * Every property except Name has a private setter, so Name is the only value callers can change
 * after construction.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
	public class AppointmentTypeValue
	{
		public AppointmentTypeValue(Guid id, string name, string externalId, ColorValue color, int duration, bool groupVisit, string description)
		{
			Id = id;
			Name = name;
			Description = description;
			ExternalId = externalId;
			Color = color;
			Duration = duration;
			GroupVisit = groupVisit;
		}

		public Guid Id { get; private set; }

		public string Description { get; private set; }

		public string ExternalId { get; private set; }

        public string Name { get; set; }

		public ColorValue Color { get; private set; }

		public int Duration { get; private set; }

		public bool GroupVisit { get; private set; }
	}
}
