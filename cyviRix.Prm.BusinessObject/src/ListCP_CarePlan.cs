/*
 * Wraps a care plan row and its object context, passing both to the base class without adding any
 * behaviour.
 */
using Neo.Core;

using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCP_CarePlan : ListCP_CarePlanBase
  {
    protected internal ListCP_CarePlan(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
  }
}
