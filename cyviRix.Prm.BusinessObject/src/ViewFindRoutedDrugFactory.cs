/*
 * Typed query entry point for ViewFindRoutedDrug rows, built on the UDF-view factory base. Each
 * method forwards to the base class or the context and casts the untyped result to
 * IEntityObjectList of ViewFindRoutedDrug.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindRoutedDrugFactory : ObjectFactoryUDFView<ViewFindRoutedDrug>
  {
    public ViewFindRoutedDrugFactory(ObjectContext context) : base(context) {}

    /// <summary>
    /// Reloads one row: eMapArgs pass through as given, and the two Guids become the key array in
    /// argument order; the map lists its key columns as RoutedDrugUid then ClassUid.
    /// </summary>
    public ViewFindRoutedDrug ReplaceObject(object[] eMapArgs, Guid arg0, Guid arg1)
    {
      return base.ReloadObject(eMapArgs, new object[] { arg0, arg1 });
    }
    
    public ViewFindRoutedDrug FindObject(System.Guid arg0, System.Guid arg1)
    {
      return base.FindObject(new object[] { arg0, arg1 });
    }
    
    public new IEntityObjectList<ViewFindRoutedDrug> Find(Qualifier q)
    {
      return (IEntityObjectList<ViewFindRoutedDrug>)base.Find(q);
    }

    public new IEntityObjectList<ViewFindRoutedDrug> Find(string qualifierFormat, params object[] parameters)
    {
      // Builds the Qualifier from the format string and parameters before the base query runs.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ViewFindRoutedDrug>)base.Find(q);
    }

    public new IEntityObjectList<ViewFindRoutedDrug> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindRoutedDrug>)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ViewFindRoutedDrug> FindAllObjects()
    {
      return (IEntityObjectList<ViewFindRoutedDrug>)base.FindAllObjects();
    }

    /// <summary>
    /// Runs the named stored procedure through the context rather than the factory base.
    /// </summary>
    public new IEntityObjectList<ViewFindRoutedDrug> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindRoutedDrug>)this.Context.ReplaceEntityList(sSPName, args);
    }
    #region query methods

    #endregion //end query methods
  }
}
