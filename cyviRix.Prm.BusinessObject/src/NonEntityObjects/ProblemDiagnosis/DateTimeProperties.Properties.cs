using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis
{
	public partial class DateTimeProperties
	{
		private DateTime? _eventDate = DateTime.Now;

		public DateTimeProperties()
		{
		}

		/// <summary>
		/// When true the value is added to the event date instead of subtracted.
		/// </summary>
		public bool AddToDate
		{
			get { return _addToDate; }
			set { _addToDate = value; }
		}

		public bool UserBirthDate
		{
			get { return _useBirthDate; }
			set { _useBirthDate = value; }
		}

		/// <summary>
		/// The date the value counts from; now unless set.
		/// </summary>
		public DateTime? EventDate
		{
			get { return _eventDate; }
			set { _eventDate = value; }
		}

		public DateTime? BirthDate
		{
			get { return _birthDate; }
			set { _birthDate = value; }
		}

		public DateTime? DeathDate
		{
			get { return _deathDate; }
			set { _deathDate = value; }
		}

		public TimespanUnits TimespanUnit
		{
			get { return _timespanUnit; }
			set { _timespanUnit = value; }
		}
	}
}
