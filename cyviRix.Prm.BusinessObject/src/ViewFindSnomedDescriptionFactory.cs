/*
 * Query entry point for ViewFindSnomedDescription rows on the plain view factory base, looked up
 * by the single DescriptionUid Guid. The Find overloads return the base result directly, while
 * FetchEntityList, FindAllObjects and ReplaceEntityList cast it to the typed list.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindSnomedDescriptionFactory : ObjectFactoryView<ViewFindSnomedDescription>
  {
    public ViewFindSnomedDescriptionFactory(ObjectContext context) : base(context) {}

    /// <summary>
    /// Unlike the routed-drug factory, no eMapArgs are passed; the Guid alone forms the key array.
    /// </summary>
    public ViewFindSnomedDescription ReplaceObject(System.Guid arg0)
    {
      return base.ReloadObject(new object[] { arg0 });
    }
    
    public ViewFindSnomedDescription FindObject(System.Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }
    
    public new IEntityObjectList<ViewFindSnomedDescription> Find(Qualifier q)
    {
      return base.Find(q);
    }

    public new IEntityObjectList<ViewFindSnomedDescription> Find(string qualifierFormat, params object[] parameters)
    {
      // Builds the Qualifier from the format string and parameters before querying.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    public new IEntityObjectList<ViewFindSnomedDescription> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindSnomedDescription>)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ViewFindSnomedDescription> FindAllObjects()
    {
      return (IEntityObjectList<ViewFindSnomedDescription>)base.FindAllObjects();
    }

    /// <summary>
    /// Runs the named stored procedure through the context rather than the factory base.
    /// </summary>
    public new IEntityObjectList<ViewFindSnomedDescription> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindSnomedDescription>)this.Context.ReplaceEntityList(sSPName, args);
    }
    #region query methods

    #endregion //end query methods
  }
}
