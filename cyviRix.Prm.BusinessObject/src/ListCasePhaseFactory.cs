/*
 * Typed entry point for loading and creating ListCasePhase objects. Single Guid keys are wrapped
 * in one-element object arrays, and format strings become Qualifiers. These are handed to the
 * ObjectFactoryTable base, or to its context, and the untyped lists that come back are cast to the
 * ListCasePhase list type. The factory holds only the context given to its base.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;

  using Neo.Core;
  using Neo.Framework;

  using System.Diagnostics.CodeAnalysis;
  [ExcludeFromCodeCoverage]
  public class ListCasePhaseFactory : ObjectFactoryTable<ListCasePhase>
  {
    public ListCasePhaseFactory(ObjectContext context) : base(context)
    {
    }
    public ListCasePhase CreateObject(System.Guid pkvalue)
    {
      return base.CreateObject(new object[]{pkvalue});
    }
    /// <summary>
    /// Calls the base ReloadObject. The new modifier hides the inherited ReplaceObject when called
    /// through this type.
    /// </summary>
    public new ListCasePhase ReplaceObject(System.Guid arg0)
    {
      return base.ReloadObject(new object[]{arg0});
    }
    public ListCasePhase FindObject(System.Guid arg0)
    {
      return base.FindObject(new object[]{arg0});
    }
    public IEntityObjectList<ListCasePhase> Find(Qualifier q)
    {
      return base.Find(q);
    }
    public IEntityObjectList<ListCasePhase> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    public IEntityObjectList<ListCasePhase> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListCasePhase>) base.FindStoredProcedure(sSPName, args);
    }
    public new IEntityObjectList<ListCasePhase> FindAllObjects()
    {
      return (IEntityObjectList<ListCasePhase>) base.FindAllObjects();
    }
    /// <summary>
    /// Uses the context's ReplaceEntityList, not the factory base, and casts the result to the
    /// ListCasePhase list type.
    /// </summary>
    public IEntityObjectList<ListCasePhase> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListCasePhase>) base.Context.ReplaceEntityList(sSPName, args);
    }
    /// <summary>
    /// Formats the qualifier, then asks the base for at most limit matching objects.
    /// </summary>
    public IEntityObjectList<ListCasePhase> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListCasePhase>) base.FindWithLimit(limit, q);
    }
  }
}
