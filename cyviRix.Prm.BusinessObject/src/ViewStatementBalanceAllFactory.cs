/*
 * Typed front end over ObjectFactoryView for the ViewStatementBalanceAll view. Each method
 * forwards to the base factory or to the context and casts the untyped result to
 * ViewStatementBalanceAll or its list type.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewStatementBalanceAllFactory : ObjectFactoryView<ViewStatementBalanceAll>
  {
    public ViewStatementBalanceAllFactory(ObjectContext context) : base(context)
    {

    }

    public ViewStatementBalanceAll ReplaceObject(System.Guid arg0)
    {
      // Goes through ReloadObject, not FindObject, for the given Guid key.
      return (ViewStatementBalanceAll)base.ReloadObject(arg0);
	  }

    public new ViewStatementBalanceAll FindObject(System.Guid arg0)
    {
      return (ViewStatementBalanceAll)base.FindObject(arg0);
	  }

    public new IEntityObjectList<ViewStatementBalanceAll> Find(Qualifier q)
    {
      return (IEntityObjectList<ViewStatementBalanceAll>)base.Find(q);
    }

    public new IEntityObjectList<ViewStatementBalanceAll> Find(string qualifierFormat, params object[] parameters)
    {
      // Builds a Qualifier from the format and arguments, then takes the same path as
      // Find(Qualifier).
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ViewStatementBalanceAll>)base.Find(q);
    }

    public IEntityObjectList<ViewStatementBalanceAll> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewStatementBalanceAll>)base.FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<ViewStatementBalanceAll> FindAllObjects()
    {
      return (IEntityObjectList<ViewStatementBalanceAll>)base.FindAllObjects();
    }

    public IEntityObjectList<ViewStatementBalanceAll> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than the
      // factory's stored-procedure lookup.
      return (IEntityObjectList<ViewStatementBalanceAll>)base.Context.ReplaceEntityList(sSPName, args);
    }
  }
}
