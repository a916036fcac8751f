/*
 * Patient OB case info entity; it adds nothing beyond passing the row and context to its base.
 */
using System.Data;
using cyviRix.Framework.Util;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientOBCaseInfo : PatientOBCaseInfoBase
    {
        public PatientOBCaseInfo(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
