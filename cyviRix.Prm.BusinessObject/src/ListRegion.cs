using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListRegion
    /// <summary>
    ///      This is the list of regions  within a particular Country.
    ///      
    ///   Table: ListRegion
    ///   Primary Keys: RegionUid 
    /// </summary>
    public class ListRegion : ListRegionBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="Brineria.DataLib.Chart.ListRegionFactory"/>
        /// to instantiate a new ListRegion object.
        /// </summary>
        protected internal ListRegion(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}
