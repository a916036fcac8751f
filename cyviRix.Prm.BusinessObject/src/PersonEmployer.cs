/*
 * Keeps an employer relation's start date no later than its end date: when both are set and a new
 * value crosses the other, the other date is moved to match.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class PersonEmployer : PersonEmployerBase
	{
		protected internal PersonEmployer(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public override NeoDate StartDate
		{ 
			get { return base.StartDate; }
			set 
			{
				base.StartDate = value;
				// Example: setting start to day 10 while end is day 1 moves end to day 10.
				// EndDate's setter then sees equal dates, so the calls stop there.
				if (!this.IsDBNullValue("StartDate") && !this.IsDBNullValue("EndDate"))
					if(DateTime.Compare((DateTime)base.StartDate, (DateTime)base.EndDate) > 0)
						this.EndDate = this.StartDate;
			}
		}

		public override NeoDate EndDate
		{
			get { return base.EndDate; }
			set
			{
				base.EndDate = value;
				if (!this.IsDBNullValue("StartDate") && !this.IsDBNullValue("EndDate"))
					if (DateTime.Compare((DateTime)base.StartDate, (DateTime)base.EndDate) > 0)
					   this.StartDate = this.EndDate;
			}
		}

		public override TimeFrame StartFuzzyDate
		{
			get
			{
				return base.StartFuzzyDate;
			}
		}
		public override TimeFrame EndFuzzyDate
		{
			get
			{
				return base.EndFuzzyDate;
			}
		}
	}
}
