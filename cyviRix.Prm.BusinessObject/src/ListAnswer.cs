/*
 * Binds one answer list data row and its object context to ListAnswerBase, which supplies all of
 * its properties and behaviour.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Adds no members of its own, so behaviour changes belong in ListAnswerBase.
    /// </summary>
    public class ListAnswer : ListAnswerBase
    {
        #region constructors
        /// <summary>
        /// Answer list row. This constructor is public.
        /// </summary>
        public ListAnswer(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
