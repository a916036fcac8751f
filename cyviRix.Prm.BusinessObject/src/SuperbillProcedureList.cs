using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SuperbillProcedure</c> objects.
  /// </summary>
  public class SuperbillProcedureList : Neo.Framework.EntityObjectList<SuperbillProcedure>
  {
    /// <summary>
    /// Creates a new instance of the <c>SuperbillProcedureList</c> class.
    /// </summary>
    public SuperbillProcedureList() { }

    /// <summary>
    /// Creates a new instance of the <c>SuperbillProcedureList</c> class.
    /// </summary>
    public SuperbillProcedureList(IList list)
    {
      // The untyped items are added in source order, so the new list keeps the order of the input.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SuperbillProcedureList Find(string qualifierFormat, params object[] parameters)
    {
      // A new list is made for every call, so the caller owns the result and this list is
      // unchanged.
      SuperbillProcedureList destList = new SuperbillProcedureList();
      // The base query puts the matches into destList; this method just returns them strongly
      // typed.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
