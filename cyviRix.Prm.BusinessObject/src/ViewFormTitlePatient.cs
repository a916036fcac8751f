/*
 * Wraps a patient form-title row and adds two settable properties, NewUid and Action1Delegate,
 * which are held in fields beside the row rather than in its columns.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFormTitlePatient : ViewFormTitlePatientBase, Interfaces.IViewFormTitle
  {
    protected internal ViewFormTitlePatient(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    public System.Guid NewUid { get; set; }
    public System.Delegate Action1Delegate { get; set; }
    
  }
}
