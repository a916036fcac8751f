/*
 * Merchant settings entity that presents MERCHDESCR as Name and a blank Notes. GetProperty answers
 * "Name" and "Notes" itself and leaves every other name to the base lookup.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class EZPAYMERCHANT_SETTINGS : EZPAYMERCHANT_SETTINGSBase
    {
        protected internal EZPAYMERCHANT_SETTINGS(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

        public override object GetProperty(string propName)
        {
            if (propName == "Name")
                return this.Name;
            else if (propName == "Notes")
                return this.Notes;
            else
                return base.GetProperty(propName);
        }

        public string Name
        {
            get { return this.MERCHDESCR; }
            set
            {
                // A value over 50 characters is cut to its first 50, so a 60-character name stores
                // only characters 1 to 50.
                if (value.Length <= 50)
                {
                    this.MERCHDESCR = value;
                }
                else
                {
                    this.MERCHDESCR = value.Substring(0, 50);
                }
            }
        }

        public string Notes
        {
            // Notes always reads as an empty string, and anything assigned to it is discarded.
            get { return ""; }
            set { }
        }
    
    }
}
