/*
 * Gives a typed view over ObjectRelationBase for ListBloodPressureMethods. Each list method
 * creates a new empty typed list through the EntityMapFactory and has the base copy the related
 * objects into it, either marked read-only or sorted. Callers therefore get a separate list rather
 * than the relation's own. Find casts the base query result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections.Generic;

	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
  using Neo.Core;


	[ExcludeFromCodeCoverage]
	public class ListBloodPressureMethodsRelation : Neo.Framework.ObjectRelationBase<ListBloodPressureMethods>
  {
    public ListBloodPressureMethodsRelation(Neo.Core.IEntityObject eo, string aRelation) 
      : base(eo, aRelation) {}

    /// <summary>
    /// This overload also passes the update and delete rules to the base relation.
    /// </summary>
    public ListBloodPressureMethodsRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
      : base(eo, aRelation, updateRule, deleteRule) {}

    public IEntityObjectList<ListBloodPressureMethods> GetReadOnlyList()
    {
      var ol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListBloodPressureMethods>();
      // The copy is marked read-only after it is filled.
      CopyToListAndMakeReadOnly(ol);
      return ol;
    }

    public IEntityObjectList<ListBloodPressureMethods> GetSortedList(string propName,SortDirection dir)
    {
      var ol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListBloodPressureMethods>();
      // The list is sorted by the named property in the given direction; the overloads below sort
      // by several properties or by a comparer.
      CopyToListAndSort(ol, propName, dir);
      return ol;
    }

    public IEntityObjectList<ListBloodPressureMethods> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      var ol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListBloodPressureMethods>();
      CopyToListAndSort(ol, propertyNames, dir);
      return ol;
    }

    public IEntityObjectList<ListBloodPressureMethods> GetSortedList(System.Collections.IComparer comparer)
    {
      var ol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListBloodPressureMethods>();
      CopyToListAndSort(ol, comparer);
      return ol;
    }

    public IEntityObjectList<ListBloodPressureMethods> Find(string qualifierFormat, params object[] parameters)
    {
      // The cast throws InvalidCastException if the base result is not a list of this entity type.
      return (IEntityObjectList<ListBloodPressureMethods>)base.Find(qualifierFormat, parameters);
    }

  }
}
