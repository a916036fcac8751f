/*
 * Gives typed access to ListPESystem through ObjectFactoryTable: each method passes its arguments
 * on and casts the untyped result to ListPESystem or a typed list. Single Guid keys are wrapped in
 * a one-element array, because the base methods take composite key arrays.
 */
namespace cyviRix.Prm.BusinessObject
{
  using cyviRix.Prm.BusinessObject;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Framework;
  
  [ExcludeFromCodeCoverage]
  public class ListPESystemFactory : ObjectFactoryTable<ListPESystem>
  {
    public ListPESystemFactory(ObjectContext context)
            : base(context)
    {
    }

    public ListPESystem CreateObject(System.Guid pkvalue)
    {
      return base.CreateObject(new object[] {pkvalue});      
    }

    /// <summary>
    /// Reloads the object through ReloadObject instead of returning a cached copy.
    /// </summary>
    public ListPESystem ReplaceObject(System.Guid arg0)
    {
      return (ListPESystem) base.ReloadObject(new object[] {arg0});
    }

    public ListPESystem FindObject(System.Guid arg0)
    {
      return (ListPESystem) base.FindObject(new object[] {arg0}); 
    }

    public IEntityObjectList<ListPESystem> Find(Qualifier q)
    {
      return (IEntityObjectList<ListPESystem>) base.Find(q);
    }

    /// <summary>
    /// The format string and parameters become a Qualifier before the query runs.
    /// </summary>
    public IEntityObjectList<ListPESystem> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListPESystem>) base.Find(qual);
    }

    public IEntityObjectList<ListPESystem> FetchEntityList( string sSPName,  params object[] args)
    {
      return (IEntityObjectList<ListPESystem>) base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListPESystem> FindAllObjects()
    {
      return (IEntityObjectList<ListPESystem>) base.FindAllObjects();
    }

    /// <summary>
    /// Executes the named stored procedure, passes the specified arguments and returns an EntityObjectList of ListPESystem
    /// Updates the existing instances in the cache, keyed on the Primary Key.
    /// </summary>
    public IEntityObjectList<ListPESystem> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context rather than the factory base class.
      return (IEntityObjectList<ListPESystem>) base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Builds the Qualifier the same way as Find, but also caps how many results come back.
    /// </summary>
    public IEntityObjectList<ListPESystem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListPESystem>) base.FindWithLimit(limit, qual);
    }
   }
}
