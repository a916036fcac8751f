/*
 * Wraps a goal row and its object context, passing both to the base class without adding any
 * behaviour.
 */
using Neo.Core;

using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCP_Goal : ListCP_GoalBase
  {
    protected internal ListCP_Goal(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
  }
}
