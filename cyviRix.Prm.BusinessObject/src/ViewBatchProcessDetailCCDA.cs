/*
 * Concrete entity type with no members of its own: the constructor forwards the data row and
 * object context to ViewBatchProcessDetailCCDABase, which supplies all of its behaviour.
 */
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;


using cyviRix.Framework;


namespace cyviRix.Prm.BusinessObject
{
    public class ViewBatchProcessDetailCCDA : ViewBatchProcessDetailCCDABase
    {
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <b>ViewBatchProcessDetailCCDA</b> class.
        /// </summary>
        protected internal ViewBatchProcessDetailCCDA(DataRow aRow, ObjectContext aContext)
            :
            base(aRow, aContext)
        {
        }

        #endregion
    }
}
