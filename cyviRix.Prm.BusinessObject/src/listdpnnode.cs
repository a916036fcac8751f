/*
 * DPN node list entry that serves as a KDB root item, exposes DpnNodeUid as its Uid, and shows its
 * type, uid and name in the debugger.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.Diagnostics;

namespace cyviRix.Prm.BusinessObject
{
  [DebuggerDisplay("{TypeName,nq} {DpnNodeUid,nq} {Name,nq}")]
  public partial class ListDpnNode : ListDpnNodeBase, IKdbRootItem
  {
    protected internal ListDpnNode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    #region IListGeneric
    public Guid Uid
    {
      get { return DpnNodeUid; }
    }
    #endregion

    /// <summary>
    /// Feeds the DebuggerDisplay attribute on the class.
    /// </summary>
    internal string TypeName
    {
      get { return this.GetType().Name; }
    }
  }
}
