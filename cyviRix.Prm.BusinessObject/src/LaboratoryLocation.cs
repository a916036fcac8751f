/*
 * Entity object for a laboratory location row, built from a DataRow and ObjectContext; every
 * member comes from LaboratoryLocationBase.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
    public class LaboratoryLocation : LaboratoryLocationBase
    {
        #region constructors

        protected internal LaboratoryLocation(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
