/*
 * Wraps a data row and its object context, handing both to the base class and adding no members.
 */
using System.Data;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
  public class ViewFNCEduFormAssociation : ViewFNCEduFormAssociationBase
  {
    protected internal ViewFNCEduFormAssociation(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
