/*
 * Entity object for a blood pressure method list row; every member comes from
 * ListBloodPressureMethodsBase, and its constructor is open only to this assembly and subclasses.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is the Entity Object business logic for ListBloodPressureMethods.
    /// </summary>
    public class ListBloodPressureMethods : ListBloodPressureMethodsBase
    {
        #region constructors

        protected internal ListBloodPressureMethods(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
        #endregion constructors


    }
}
