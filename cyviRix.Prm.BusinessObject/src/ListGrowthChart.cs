using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListGrowthChart: ListGrowthChartBase
    {
		/// <summary>
		/// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
		/// </summary>
		/// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
		/// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
		protected internal ListGrowthChart(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public AxisUnits YAxisUnit
        {
            get { return (AxisUnits)base.YAxisUnit; }
            set { base.YAxisUnit = (short)value; }
        }

        public AxisUnits XAxisUnit
        {
            get { return (AxisUnits)base.XAxisUnit; }
            set { base.XAxisUnit = (short)value; }
        }

        public VitalTypes VitalType
        {
            get { return (VitalTypes)base.VitalType; }
            set { base.VitalType = (int)value; }
        }

        public AxisUnits AgeRangeUnit
        {
            get { return (AxisUnits)base.AgeRangeUnit; }
            set { base.AgeRangeUnit = (short)value; }
        }

        public enum AxisUnits : short
        {
            Year = 0,
            Month = 1,
            English = 2,
            Metric = 3
        }

        public enum VitalTypes
        {
            Weight = 0,
            Height = 1,
            BodyMassIndex = 2,
            HeadCircumference = 3,
            WeightToStature = 4,
            BloodPressure = 5,
            BodyMassIndexExtended = 6
        }
    }
}
