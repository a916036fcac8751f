/*
 * Entity object for an amendment source list row that is marked with IGenericList and adds no
 * members. Its constructor is public, so code outside this assembly can create one from a DataRow.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is the Entity Object business logic for ListAmendmentSource.
    /// </summary>
    public class ListAmendmentSource : ListAmendmentSourceBase, cyviRix.Prm.BusinessObject.Interfaces.IGenericList
    {
        #region constructors
        public ListAmendmentSource(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
        #endregion constructors



    }
}
