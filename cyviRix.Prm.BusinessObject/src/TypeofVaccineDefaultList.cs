using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>TypeofVaccineDefault</c> objects.
  /// </summary>
  public class TypeofVaccineDefaultList : Neo.Framework.EntityObjectList<TypeofVaccineDefault>
  {
    /// <summary>
    /// Creates a new instance of the <c>TypeofVaccineDefaultList</c> class.
    /// </summary>
    public TypeofVaccineDefaultList() { }

    /// <summary>
    /// Creates a new instance of the <c>TypeofVaccineDefaultList</c> class.
    /// </summary>
    public TypeofVaccineDefaultList(IList list)
    {
      // Items are added in the order of the source list, so the new list keeps the input's order.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public TypeofVaccineDefaultList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call creates a new result list, so the list being searched is never changed.
      TypeofVaccineDefaultList destList = new TypeofVaccineDefaultList();
      // The base query fills destList; the wrapper returns the matches as a
      // TypeofVaccineDefaultList with no cast needed.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
