/*
 * Entity for an ERA service adjustment. Its SetProperty override turns a null or empty string
 * assigned to Quantity into null before storing it, and passes every other value through
 * unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAServiceAdjustment : ERAServiceAdjustmentBase
    {
        protected internal ERAServiceAdjustment(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public override void SetProperty(string propName, object propValue)
        {
            if ( propName == "Quantity" )
            {
                // Only strings are checked, and whitespace is not empty: " " is stored as given.
                if ( propValue is string )
                {
                    // an empty quantity is stored as null
                    string strValue = (string)propValue;
                    if ( string.IsNullOrEmpty( strValue ) )
                        propValue = null;
                }
                base.SetProperty(propName, propValue);
                return;
            }
            base.SetProperty(propName, propValue);
        }

    }


}
