/*
 * Works out a date from a typed value using settings held per instance: an event date, birth and
 * death dates, a timespan unit and two direction flags. GetCalculatedDateTime is the only public
 * entry. It hands the value to ConvertValueToDate when the unit is Date, and to AddValueToDate
 * otherwise. It then drops the time part, rejects results before 1753 and clamps the rest between
 * the birth and death dates, optionally warning the user.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis
{
	/// <summary>
	/// Date and time calculation settings
	/// </summary>
	public partial class DateTimeProperties {
		private bool _addToDate;
		private bool _useBirthDate;
		private TimespanUnits _timespanUnit;
		private DateTime? _birthDate;
		private DateTime? _deathDate;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eventDate">DateTime?</param>
		/// <param name="birthDate">DateTime?</param>
		/// <param name="deathDate">DateTime?</param>
		/// <param name="timespanUnit">TimespanUnits</param>
		/// <param name="addToDate">bool</param>
		/// <param name="useBirthDate">bool</param>
		public DateTimeProperties(DateTime? eventDate, DateTime? birthDate, DateTime? deathDate, TimespanUnits timespanUnit, bool addToDate, bool useBirthDate)
			: this()
		{
			_eventDate = eventDate;
			_birthDate = birthDate;
			_deathDate = deathDate;
			_timespanUnit = timespanUnit;
			_addToDate = addToDate;
			_useBirthDate = useBirthDate;
		}

		#region Date Methods
		/// <summary>
		/// Falls back to partial input when the full string does not parse as a date. A bare year
		/// "2010" gives the 1st of July; "3/2010" gives the 15th of March; "3/4/2010" gives month
		/// 3, day 4. A month that fails to parse becomes 0 and so returns null, and so does any
		/// year outside 1753 to 9999.
		/// </summary>
		private DateTime? ConvertValueToDate(string value)
		{
			int day = 1;
			int month = 7;
			int year = 0;
			DateTime dateResult;
			int findIndex;

			if (DateTime.TryParse(value, out dateResult))
			{
				return dateResult;
			}

			findIndex = value.IndexOf('/');
			if (findIndex > 0)
			{
				int.TryParse(value.Substring(0, findIndex), out month);
				if (month < 1 || month > 12)
				{
					return null;
				}
				day = 15;
				value = value.Substring(findIndex + 1);
				findIndex = value.IndexOf('/');
				if (findIndex > 0)
				{
					int.TryParse(value.Substring(0, findIndex), out day);
					if (day < 1 || day > 31)
					{
						return null;
					}
					value = value.Substring(findIndex + 1);
				}
			}

			int.TryParse(value, out year);
			if (year > 9999 || year < 1753)
			{
				return null;
			}

			if (DateTime.TryParse(month.ToString() + "/" + day.ToString() + "/" + year.ToString(), out dateResult))
			{
				return dateResult;
			}

			return null;
		}

		/// <summary>
		/// Returns null for a non-integer value, for a missing start date or for a unit outside the
		/// switch. With _useBirthDate the count is added from the birth date and keeps its sign,
		/// whatever _addToDate says. Otherwise a false _addToDate negates it: "2" with Week gives
		/// 14 days before the event date.
		/// </summary>
		private DateTime? AddValueToDate(string value)
		{
			DateTime? result = null;
			DateTime? startDateTime = _eventDate;
			int intValue = 0;

			if (!int.TryParse(value, out intValue))
			{
				return result;
			}
			if (_useBirthDate)
			{
				startDateTime = _birthDate;
			}
			else if (!_addToDate)
			{
				intValue *= -1;
			}
			if (startDateTime != null)
			{
				switch (_timespanUnit)
				{
					case TimespanUnits.Day:
						result = startDateTime.Value.AddDays(intValue);
						break;
					case TimespanUnits.Week:
						result = startDateTime.Value.AddDays(intValue * 7);
						break;
					case TimespanUnits.Month:
						result = startDateTime.Value.AddMonths(intValue);
						break;
					case TimespanUnits.Year:
						result = startDateTime.Value.AddYears(intValue);
						break;
					case TimespanUnits.Minute:
						result = startDateTime.Value.AddMinutes(intValue);
						break;
					case TimespanUnits.Hour:
						result = startDateTime.Value.AddHours(intValue);
						break;

				}
			}
			return result;
		}

		public DateTime? GetCalculatedDateTime(string value, bool warn)
		{
			DateTime? result = null;

			if (String.IsNullOrEmpty(value))
			{
				return null;
			}
			if (_timespanUnit == TimespanUnits.Date)
			{
				result = ConvertValueToDate(value);
			}
			else
			{
				result = AddValueToDate(value);
			}
			if (result != null)
			{
				// Only the date is kept, so Minute and Hour offsets affect the result only when
				// they cross midnight.
				result = result.Value.Date;
			}
			if (result != null)
			{
				if (result < DateTime.Parse("1/1/1753"))
				{
					result = null;
				}
				else
				{
					string errMsg = "";
					// The birth check runs before the death check. A value outside both bounds
					// therefore ends at the death date, with the death message.
					if (BirthDate != null && result.Value < BirthDate.Value)
					{
						errMsg = "less than the patient's birth date.";
						result = BirthDate.Value;
					}

					if (DeathDate != null && result.Value > DeathDate.Value)
					{
						errMsg = "greater than the patient's death date.";
						result = DeathDate.Value;
					}

					// The warning is shown only when warn is true, but the clamped date is
					// returned either way.
					if (warn && errMsg.Length > 0)
					{
						MessageBox.Show("WARNING: The entered value generates a date " + errMsg, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}

			return result;
		}
		#endregion  Date Methods

	}
}
