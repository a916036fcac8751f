using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SuperbillProcedureModifier</c> objects.
  /// </summary>
  public class SuperbillProcedureModifierList : Neo.Framework.EntityObjectList<SuperbillProcedureModifier>
  {
    /// <summary>
    /// Creates a new instance of the <c>SuperbillProcedureModifierList</c> class.
    /// </summary>
    public SuperbillProcedureModifierList() { }

    /// <summary>
    /// Creates a new instance of the <c>SuperbillProcedureModifierList</c> class.
    /// </summary>
    public SuperbillProcedureModifierList(IList list)
    {
      // The untyped list is added in its own order, so the new list holds the same items in the
      // same order.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SuperbillProcedureModifierList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call makes a fresh result list that belongs to the caller and leaves this one
      // untouched.
      SuperbillProcedureModifierList destList = new SuperbillProcedureModifierList();
      // The base query writes the matches into destList; the wrapper returns it typed as
      // SuperbillProcedureModifierList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
