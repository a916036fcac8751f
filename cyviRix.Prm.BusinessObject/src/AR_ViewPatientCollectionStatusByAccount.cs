/*
 * Wraps one row of the patient collection status by account view; the constructor only forwards
 * row and context.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewPatientCollectionStatusByAccount : AR_ViewPatientCollectionStatusByAccountBase
    {
        #region Constructors

        protected internal AR_ViewPatientCollectionStatusByAccount(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
