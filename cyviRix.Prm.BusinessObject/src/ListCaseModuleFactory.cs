/*
 * Typed entry point for loading and creating ListCaseModule objects. Each method either wraps a
 * single Guid key in a one-element object array or builds a Qualifier from a format string and
 * parameters. It then passes that to the ObjectFactoryTable base, or to its context, and casts the
 * untyped result to the ListCaseModule list type. The factory keeps no state beyond the context
 * handed to the base constructor.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;

  using Neo.Core;
  using Neo.Framework;

  using System.Diagnostics.CodeAnalysis;
  [ExcludeFromCodeCoverage]
  public class ListCaseModuleFactory : ObjectFactoryTable<ListCaseModule>
  {
    public ListCaseModuleFactory(ObjectContext context) : base(context)
    {
    }
    public ListCaseModule CreateObject(System.Guid pkvalue)
    {
      return base.CreateObject(new object[]{pkvalue});
    }
    /// <summary>
    /// Calls the base ReloadObject with the key. The new modifier hides the inherited ReplaceObject
    /// for callers that hold this type.
    /// </summary>
    public new ListCaseModule ReplaceObject(System.Guid arg0)
    {
      return base.ReloadObject(new object[]{arg0});
    }
    public ListCaseModule FindObject(System.Guid arg0)
    {
      return base.FindObject(new object[]{arg0});
    }
    public IEntityObjectList<ListCaseModule> Find(Qualifier q)
    {
      return base.Find(q);
    }
    /// <summary>
    /// Same as Find(Qualifier), except that the Qualifier is built here from the format string and
    /// its parameters.
    /// </summary>
    public IEntityObjectList<ListCaseModule> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    public IEntityObjectList<ListCaseModule> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListCaseModule>) base.FindStoredProcedure(sSPName, args);
    }
    public new IEntityObjectList<ListCaseModule> FindAllObjects()
    {
      return (IEntityObjectList<ListCaseModule>) base.FindAllObjects();
    }
    /// <summary>
    /// Goes through the context rather than the factory base, and casts whatever list the context
    /// returns to the ListCaseModule list type.
    /// </summary>
    public IEntityObjectList<ListCaseModule> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListCaseModule>) base.Context.ReplaceEntityList(sSPName, args);
    }
    /// <summary>
    /// Builds the Qualifier the same way as Find, then passes the row cap to the base
    /// FindWithLimit.
    /// </summary>
    public IEntityObjectList<ListCaseModule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListCaseModule>) base.FindWithLimit(limit, q);
    }
  }
}
