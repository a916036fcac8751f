using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListScanner
    /// <summary>
    ///      Lists all Scanners.
    ///      
    ///   Table: ListScanner
    ///   Primary Keys: ScannerUid 
    /// </summary>
    public class ListScanner : ListScannerBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Scan.ListScannerFactory"/>
        /// to instantiate a new ListScanner object.
        /// </summary>
        protected internal ListScanner(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { } 
    }
    #endregion
}
