using System.Collections.Generic;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: Disease
  /// </summary>
  public partial class ListDisease : ListDiseaseBase
  {
    /// <summary>
    /// Neo entity for the Disease list, backed by a DataRow.
    /// </summary>
    protected internal ListDisease(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
