/*
 * Entity object for an answer group list row; all of its members come from ListAnswerGroupBase,
 * and only this assembly or a subclass can construct it.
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
    /// This is the Entity Object business logic for ListAnswerGroup.
    /// </summary>
    public class ListAnswerGroup : ListAnswerGroupBase
    {
        #region constructors
        protected internal ListAnswerGroup(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
        #endregion constructors



    }
}
