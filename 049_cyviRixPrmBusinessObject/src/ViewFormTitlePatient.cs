using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Search-view row for patient form titles, with no added behaviour.
  /// </summary>
  public class ViewFormTitlePatient : ViewFormTitlePatientBase
  {
    protected internal ViewFormTitlePatient(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    
  }
}
