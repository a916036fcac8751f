/*
 * Carries one phase of a case type: its phase number, duration and time type. Every property is
 * get-only and set once by the constructor, which stores values as given without checks.
 */
using System;

namespace AppService.DomainLayer.Common.Values
{
	public class CaseTypePhaseValue
	{
		public CaseTypePhaseValue(Guid id, string name, CaseTypeValue caseType, int phaseNumber, int duration, TimeTypeValue timeType)
		{
			Id = id;
			Name = name;
			CaseType = caseType;
			PhaseNumber = phaseNumber;
			Duration = duration;
			TimeType = timeType;
		}

		public Guid Id { get; }

		public string Name { get; }

		public CaseTypeValue CaseType { get; }

		public int PhaseNumber { get; }

		public int Duration { get; }

		public TimeTypeValue TimeType { get; }
	}
}
