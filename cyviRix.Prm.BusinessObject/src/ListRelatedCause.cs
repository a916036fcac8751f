using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListRelatedCause
    /// <summary>
    ///      Indicates if clinical concept is related to an injury, accident, Motor Vehicle accident, etc.
    ///      
    ///   Table: ListRelatedCause
    ///   Primary Keys: RelatedCauseUid 
    /// </summary>
    public class ListRelatedCause : ListRelatedCauseBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="Brineria.DataLib.Chart.ListRelatedCauseFactory"/>
        /// to instantiate a new ListRelatedCause object.
        /// </summary>
        public ListRelatedCause(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}
