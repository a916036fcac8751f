using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmMonthCalendar.
	/// </summary>
	public class PrmMonthCalendar : MonthCalendar
	{
		private bool allowSelectingDateRange;

		public PrmMonthCalendar() 
			: base() 
		{
			
		} // End PrmMonthCalendar() 

		#region Overridden Methods

		protected override void OnDateChanged(DateRangeEventArgs drevent)
		{

			if (AllowSelectingDateRange)
			{
				//Perform the base class method.
				base.OnDateChanged(drevent);
				return;
			}

			// Don't allow the selection of a date range, 
			// so adjust the start and end dates.
			DateTime start = drevent.Start;
			DateTime end = drevent.End;

			// If a range has been selected, select only the start date.
			if (start != end)
			{
				// Make sure the start date is within minDate and maxDate.
				if (start < this.MinDate || end < this.MinDate)
				{
					// A range reaching below MinDate is clamped to MinDate, and above MaxDate to
					// MaxDate; SelectionRange is left as it is in those cases.
					start = this.MinDate;
					end = this.MinDate;
				}
				else if (start > this.MaxDate || end > this.MaxDate)
				{
					start = this.MaxDate;
					end = this.MaxDate;
				}
				else
				{
					// Resetting SelectionRange raises DateChanged again with start equal to end,
					// which takes the single-day path.
					this.SelectionRange = new SelectionRange(start, start);
					end = start;
				}
			}

			// Create new DateRangeEventArgs object based on new dates.
			DateRangeEventArgs drevent_new = new DateRangeEventArgs(start, end);
			
			//Perform the base class method.
			base.OnDateChanged(drevent_new);
		}
		#endregion

		#region Public Properties
		[DefaultValue(false)]
		public bool AllowSelectingDateRange
		{
			get
			{
				return this.allowSelectingDateRange;
			} // End get

			set 
			{ 
				this.allowSelectingDateRange = value;
			} // End set
		} // AllowSelectingDateRange
		#endregion
	} // End PrmMonthCalendar
} // End namespace
