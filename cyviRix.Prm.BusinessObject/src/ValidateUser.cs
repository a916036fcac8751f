/*
 * Casts the base numeric SignatureTypeID to ProviderBase.SignatureTypeIds and hides the base
 * property with it. GetProperty returns that typed value for the name, so name-based callers also
 * get the enum.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ValidateUser : ValidateUserBase
    {
        protected internal ValidateUser(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public new ProviderBase.SignatureTypeIds SignatureTypeID
        {
            get { return (ProviderBase.SignatureTypeIds)(base.SignatureTypeID); }
        }

        public override object GetProperty(String propName)
        {
            if (propName == "SignatureTypeID")
                return SignatureTypeID;

            return base.GetProperty(propName);
        }
    }
}
