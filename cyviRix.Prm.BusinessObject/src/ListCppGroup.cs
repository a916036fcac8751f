/*
 * Unlike most list classes, it has a public constructor that only forwards the row and context to
 * its base.
 */
using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCppGroup : ListCppGroupBase
  {
    public ListCppGroup(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
  }
}
