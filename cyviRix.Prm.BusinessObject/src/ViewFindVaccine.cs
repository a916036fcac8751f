/*
 * Hands the row and context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindVaccine : ViewFindVaccineBase
  {
    protected internal ViewFindVaccine(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    
  }
}
