/*
 * Entity class whose only member is a protected internal constructor passing a data row and object
 * context to ListPrmActionBase.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPrmAction : ListPrmActionBase
    {
        #region Constructors

        protected internal ListPrmAction(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        #endregion Constructors
    }
}
