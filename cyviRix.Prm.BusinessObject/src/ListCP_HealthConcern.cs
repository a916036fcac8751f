/*
 * Wraps a health concern row and its object context, passing both to the base class and adding
 * nothing.
 */
using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCP_HealthConcern : ListCP_HealthConcernBase
  {
    protected internal ListCP_HealthConcern(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
  }
}
