/*
 * Forwards its row and its context to the base class unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFormLayoutClinicalNoteType : ViewFormLayoutClinicalNoteTypeBase
  {
    protected internal ViewFormLayoutClinicalNoteType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    
  }
}
