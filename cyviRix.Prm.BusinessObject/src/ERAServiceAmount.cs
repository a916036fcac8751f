using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Service amount record of an ERA file; flags which qualifier carries the allowed amount.
    /// </summary>
    public class ERAServiceAmount : ERAServiceAmountBase
    {
        protected internal ERAServiceAmount(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public bool IsAmountAllowed
        {
            get
            {
                // Only qualifier B6 counts as allowed; any other code, including null, returns
                // false.
                switch(this.QualifierCode)
                {
                    case "B6" : // Allowed - Service no adjudicated
                        return true;

                    default:
                        // any others are not allowed
                        return false;
                }
            }
        }


        // Case 0000045 - 10/2/2015 Missing Allowed 
        // get the allowed from any line level qualifier codes (don't discriminate for specific CAS adjustment codes - i.e. PR only).
        public override object GetProperty(string propName)
        {
            // Exposes the computed flag by name so FindFirst("IsAmountAllowed", true) can filter
            // on it.
            if (propName == "IsAmountAllowed")
                return IsAmountAllowed;

            return base.GetProperty(propName);
        }

    }

}
