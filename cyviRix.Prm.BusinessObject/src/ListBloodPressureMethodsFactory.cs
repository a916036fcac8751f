/*
 * Gives typed access to ListBloodPressureMethods rows through the base ObjectFactoryTable. A
 * single Guid key is wrapped in the one-element object array the base methods expect, and the
 * base's untyped list results are cast back to the typed list. Query strings are turned into a
 * Qualifier with Qualifier.Format before being passed to the base Find.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Framework;
  using Neo.Core;

	[ExcludeFromCodeCoverage]
	public class ListBloodPressureMethodsFactory : Neo.Framework.ObjectFactoryTable<ListBloodPressureMethods>
  {
    public ListBloodPressureMethodsFactory(Neo.Core.ObjectContext context) : base(context){}

    public ListBloodPressureMethods CreateObject(System.Guid pkvalue)
    {
      // The constructor defaults do not overwrite a key that is already present, so the passed
      // Guid becomes the row's primary key.
      return base.CreateObject(new object[] {pkvalue});
    }

    public ListBloodPressureMethods ReplaceObject(System.Guid arg0)
    {
      // Despite the name, this calls ReloadObject for the given key.
      return base.ReloadObject(new object[] {arg0});
    }

    public ListBloodPressureMethods FindObject(System.Guid arg0)
    {
      return base.FindObject(new object[] {arg0});
    }

    public Neo.Core.IEntityObjectList<ListBloodPressureMethods> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }

    public Neo.Core.IEntityObjectList<ListBloodPressureMethods> Find(string qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

      return base.Find(q);
    }

    public Neo.Core.IEntityObjectList<ListBloodPressureMethods> FetchEntityList(string sSPName, params object[] args)
    {
      // The cast throws InvalidCastException if the procedure's result is not a list of this
      // entity type.
      return (Neo.Core.IEntityObjectList<ListBloodPressureMethods>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListBloodPressureMethods> FindAllObjects()
    {
      return base.FindAllObjects();
    }

    public Neo.Core.IEntityObjectList<ListBloodPressureMethods> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the shared context rather than this factory table.
      return (Neo.Core.IEntityObjectList<ListBloodPressureMethods>)base.Context.ReplaceEntityList(sSPName, args);
    }

    public IEntityObjectList<ListBloodPressureMethods> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters); 

      return (IEntityObjectList<ListBloodPressureMethods>)base.FindWithLimit(limit, q);
    }

  }
}
