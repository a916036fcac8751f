using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListRPNOptions
    /// <summary>
    ///      Lists all necessary configuration settings to support special printing capabilities.
    ///      
    ///   Table: ListRPNOptions
    ///   Primary Keys: RPNOptionsUid 
    /// </summary>
    public class ListRPNOptions : ListRPNOptionsBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Scan.ListRPNOptionsFactory"/>
        /// to instantiate a new ListRPNOptions object.
        /// </summary>
        protected internal ListRPNOptions(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { } 
    }
    #endregion
}
