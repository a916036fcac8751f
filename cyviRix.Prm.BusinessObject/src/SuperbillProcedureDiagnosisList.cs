using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SuperbillProcedureDiagnosis</c> objects.
  /// </summary>
  public class SuperbillProcedureDiagnosisList : Neo.Framework.EntityObjectList<SuperbillProcedureDiagnosis>
  {
    /// <summary>
    /// Creates a new instance of the <c>SuperbillProcedureDiagnosisList</c> class.
    /// </summary>
    public SuperbillProcedureDiagnosisList() { }

    /// <summary>
    /// Creates a new instance of the <c>SuperbillProcedureDiagnosisList</c> class.
    /// </summary>
    public SuperbillProcedureDiagnosisList(IList list)
    {
      // Items are copied in the order of the untyped source list, so that order carries over to
      // the new list.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SuperbillProcedureDiagnosisList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call returns a separate list, so the caller can change it without changing the list
      // being searched.
      SuperbillProcedureDiagnosisList destList = new SuperbillProcedureDiagnosisList();
      // The base query fills destList with matches; the wrapper exists so callers get a
      // SuperbillProcedureDiagnosisList without casting.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
