using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Growth chart percentiles of one person: the chart rows of the person's gender are fetched once and each
    /// value is placed on them (UseWHO picks the WHO charts). Setting Person fetches the rows of that person's gender.
    /// </summary>
    public class GrowthChartPercent : VitalInfo, IDisposable
    {
        private readonly ObjectContext context;
        private IEntityObjectList<MasterGrowthChart> charts;
        private Person person;

        public GrowthChartPercent(ObjectContext context, Person person)
        {
            this.context = context;
            Person = person;
        }

        public Person Person
        {
            get { return person; }
            set
            {
                person = value;
                int gender = 0;
                if (!person.GenderUid.Equals(Guid.Empty) && !person.Gender.IsDBNullValue("ANSICode"))
                {
                    string ansi = person.Gender.ANSICode.ToLower().Substring(0, 1);
                    if (ansi == "m") gender = 1;
                    else if (ansi == "f") gender = 2;
                }
                charts = new MasterGrowthChartFactory(context).Find("Gender = {0}", new object[] { gender });
            }
        }

        /// <summary>The percentile of the value at the age in months; -1 when there is no chart for it.</summary>
        public double Percent(double value, double ageMos, ListGrowthChart.VitalTypes vitalType)
        {
            if (charts == null || charts.Count == 0)
                return -1;
            return Percent(value, ageMos, vitalType, charts);
        }

        public void Dispose()
        {
            charts = null;
            person = null;
        }
    }
}
