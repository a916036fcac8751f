using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides a strong-typed collection of <c>SuperbillDiagnosis</c> objects.
  /// </summary>
  public class SuperbillDiagnosisList : Neo.Framework.EntityObjectList<SuperbillDiagnosis>
  {
    /// <summary>
    /// Creates a new instance of the <c>SuperbillDiagnosisList</c> class.
    /// </summary>
    public SuperbillDiagnosisList() { }

    /// <summary>
    /// Creates a new instance of the <c>SuperbillDiagnosisList</c> class.
    /// </summary>
    public SuperbillDiagnosisList(IList list)
    {
      // Items of the source list are added in order, so this list keeps the order of its input.
      AddRange(list);
    }

    #region Finder Methods

    /// <summary>
    /// Executes a query using the specified expression and returns a list of any items that match.
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param>
    /// <returns></returns>
    public SuperbillDiagnosisList Find(string qualifierFormat, params object[] parameters)
    {
      // Each call builds its own result list, so the list being searched stays as it was.
      SuperbillDiagnosisList destList = new SuperbillDiagnosisList();
      // The base query writes the matches into destList; the wrapper returns it as a
      // SuperbillDiagnosisList.
      base.Find(destList, qualifierFormat, parameters);
      return destList;
    }

    #endregion

  }
}
