/*
 * Immutable case type holding an id, a name and the DisplayAlertsOnVisits flag, all set once in
 * the constructor.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
	public class CaseTypeValue
	{
		public CaseTypeValue(Guid id, string name, bool displayAlertsOnVisits)
		{
			Id = id;
			Name = name;
			DisplayAlertsOnVisits = displayAlertsOnVisits;
		}

		public Guid Id { get; }

		public string Name { get; }

		public bool DisplayAlertsOnVisits { get; }
	}
}
