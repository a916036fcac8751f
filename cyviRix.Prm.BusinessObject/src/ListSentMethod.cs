using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListSentMethod
    /// <summary>
    ///   Table: ListSentMethod
    ///   Primary Keys: SentMethodUid 
    /// </summary>
    public class ListSentMethod : ListSentMethodBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="Brineria.DataLib.Site.ListSentMethodFactory"/>
        /// to instantiate a new ListSentMethod object.
        /// </summary>
        public ListSentMethod(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}
