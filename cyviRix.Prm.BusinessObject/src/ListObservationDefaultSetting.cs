/*
 * Observation default setting entity exposing its review unit option as an enum.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

    public class ListObservationDefaultSetting: ListObservationDefaultSettingBase
    {
        protected internal ListObservationDefaultSetting(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Hides the base integer property and casts both ways; an integer with no matching
        /// ReviewUnitOptions member still casts without error.
        /// </summary>
        public new ReviewUnitOptions ReviewUnitOption
        {
            get
            {
                return (ReviewUnitOptions)base.ReviewUnitOption;
            }
            set
            {
                base.ReviewUnitOption = (int)value;
            }
        }
    }
}
