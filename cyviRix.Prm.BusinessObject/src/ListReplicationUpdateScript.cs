using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListReplicationUpdateScript
    /// <summary>
    ///      Lists the known replication update scripts that are needed to update from one cyviRix version         to the next.
    ///      
    ///   Table: ListReplicationUpdateScript
    ///   Primary Keys: ReplicationUpdateScriptUid 
    /// </summary>
    public class ListReplicationUpdateScript : ListReplicationUpdateScriptBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="cyviRix.DataLib.Generated.ListReplicationUpdateScriptFactory"/>
        /// to instantiate a new ListReplicationUpdateScript object.
        /// </summary>
        protected internal ListReplicationUpdateScript(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
    #endregion
}
