/*
 * Wraps a DataRow within an ObjectContext as a visit access object, adding nothing to
 * VisitAccessBase.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class VisitAccess : VisitAccessBase
    {
        #region Constructor
        protected internal VisitAccess(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        #endregion
    }
}
