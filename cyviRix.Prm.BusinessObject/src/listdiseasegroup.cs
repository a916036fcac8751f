using System.Collections.Generic;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: DiseaseGroup
  /// </summary>
  public partial class ListDiseaseGroup : ListDiseaseGroupBase
  {
    /// <summary>
    /// Neo entity for the DiseaseGroup list, backed by a DataRow.
    /// </summary>
    protected internal ListDiseaseGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
