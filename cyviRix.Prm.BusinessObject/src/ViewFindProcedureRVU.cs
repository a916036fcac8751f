/*
 * Exposes an RVU procedure row through IViewFindProcedure and adds an AddInStatus label that
 * GetProperty can also reach by name.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindProcedureRVU : ViewFindProcedureRVUBase, IViewFindProcedure
  {
    protected internal ViewFindProcedureRVU(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "AddInStatus": return AddInStatus;
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Uses the same mapping as ViewFindProcedure: 0 gives empty, 1 gives "New AddIn", and any
    /// other value gives "Found AddIn".
    /// </summary>
    public string AddInStatus
    {
      get
      {
        if (AddInProcedure == 0)
        {
          return string.Empty;
        }
        else if (AddInProcedure == 1)
        {
          return "New AddIn";
        }

        return "Found AddIn";
      }
    }
  }
}
