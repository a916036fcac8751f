/*
 * Wraps a row and adds InternalName, which combines the given and aka name columns through
 * FieldUtilities. GetProperty routes that name to the computed value and sends every other name to
 * the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindUserAndUserGroupAndPersonWeb : ViewFindUserAndUserGroupAndPersonWebBase
  {
    protected internal ViewFindUserAndUserGroupAndPersonWeb(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "InternalName": return InternalName;
        default: return base.GetProperty(propName);
      }
    }

    public string InternalName
    {
      get { return FieldUtilities.AkaFullName(FirstName, MiddleName, LastName, AkaFirstName, AkaLastName); }
    }
  }
}
