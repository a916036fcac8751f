using System;
using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListGender : ListGenderBase
    {
        public ListGender(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public override object GetProperty(string propName)
        {
            if (propName == "SurescriptsANSICode")
                return SurescriptsANSICode;
            return base.GetProperty(propName);
        }

        /// <summary>
        /// The object is complete if it has either Name and/or ExternalID.
        /// </summary>
        /// <remarks>
        /// ANSI code is not checked because it is 1-character entered in a 1-character text field.
        /// </remarks>
        public override bool IsComplete
        {
            get
            {
                return base.IsComplete && ((Name != null && Name != "") || (ExternalID != null && ExternalID != ""));
            }
        }

        public string SurescriptsANSICode
        {
            get
            {
                string code = ANSICode?.ToUpper();
                if (code == "UN")
                    return "U";
                return ANSICode;
            }
        }
    }
}
