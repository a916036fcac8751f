/*
 * Entity object for an age group list row, with a public constructor and no members of its own.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAgeGroup : ListAgeGroupBase
    {
        #region constructors
        public ListAgeGroup(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
        {
        }
        #endregion constructors

    }
}
