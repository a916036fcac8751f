/*
 * Wraps a reminder report row and joins the patient's and the practice's city, state and zip
 * fields into single address lines.
 */
using System.Data;
using System.Linq;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class TORVOMEX_RPT2_CDS_REMINDERS : TORVOMEX_RPT2_CDS_REMINDERSBase
	{
        protected internal TORVOMEX_RPT2_CDS_REMINDERS(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{

		}

        /// <summary>
        /// Builds "City, State Zip" and adds each separator only when text comes before it, so
        /// missing parts leave no stray punctuation. For example, an empty City with State "OH" and
        /// Zip "43210" gives "OH 43210", and all empty gives an empty string.
        /// </summary>
        public string PatientCityStateZip
        {
            get
            {                
                string cityStateZip = string.Empty;
                if (!string.IsNullOrEmpty(this.City)) cityStateZip = this.City;
                if (!string.IsNullOrEmpty(this.State))
                {
                    if (!string.IsNullOrEmpty(cityStateZip)) cityStateZip += ", ";
                    cityStateZip += this.State;
                }
                if (!string.IsNullOrEmpty(this.Zip))
                {
                    if (!string.IsNullOrEmpty(cityStateZip)) cityStateZip += " ";
                    cityStateZip += this.Zip;
                }
                return cityStateZip;
            }
        }

        /// <summary>
        /// Uses the same joining rule on the practice fields: PracticeCity "Akron" and PracticeZip
        /// "44301" with no state give "Akron 44301".
        /// </summary>
        public string PracticeCityStateZip
        {
            get
            {
                string cityStateZip = string.Empty;
                if (!string.IsNullOrEmpty(this.PracticeCity)) cityStateZip = this.PracticeCity;
                if (!string.IsNullOrEmpty(this.PracticeState))
                {
                    if (!string.IsNullOrEmpty(cityStateZip)) cityStateZip += ", ";
                    cityStateZip += this.PracticeState;
                }
                if (!string.IsNullOrEmpty(this.PracticeZip))
                {
                    if (!string.IsNullOrEmpty(cityStateZip)) cityStateZip += " ";
                    cityStateZip += this.PracticeZip;
                }
                return cityStateZip;
            }
        }
    }
}
