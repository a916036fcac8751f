/*
 * Typed ListTileType view of a relation, held by an owning entity under a relation name. Each list
 * method builds a new empty list through the EntityMapFactory and has the base class fill it, so
 * every call hands back a separate list.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System.Data;
  using System.Collections;
  using Neo.Framework;
  using Neo.Core;
  using System.Diagnostics.CodeAnalysis;
  
  [ExcludeFromCodeCoverage]
  public class ListTileTypeRelation : ObjectRelationBase<ListTileType>
  {
    public ListTileTypeRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    public ListTileTypeRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
      : base(eo, aRelation, updateRule, deleteRule) {}
    
    /// <summary>
    /// The base copy makes this new list read-only.
    /// </summary>
    public Neo.Core.IEntityObjectList<ListTileType> GetReadOnlyList()
    {
      var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListTileType>();
      CopyToListAndMakeReadOnly(newList);
      return newList;
    }

    /// <summary>
    /// The three sort overloads differ only in how order is given: one property, several properties
    /// in one direction, or a comparer.
    /// </summary>
    public Neo.Core.IEntityObjectList<ListTileType> GetSortedList(string propName, Neo.Core.SortDirection dir)
    {
      var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListTileType>();
      CopyToListAndSort(newList, propName, dir);
      return newList;
    }

    public Neo.Core.IEntityObjectList<ListTileType> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
    {
      var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListTileType>();
      CopyToListAndSort(newList, propertyNames, dir);
      return newList;
    }

    public Neo.Core.IEntityObjectList<ListTileType> GetSortedList(System.Collections.IComparer comparer)
    {
      var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListTileType>();
      CopyToListAndSort(newList, comparer);
      return newList;
    }

    /// <summary>
    /// Casts the base result to a typed list; a result of another type throws InvalidCastException.
    /// </summary>
    public Neo.Core.IEntityObjectList<ListTileType> Find(string qualifierFormat, params object[] parameters)
    {
      return (Neo.Core.IEntityObjectList<ListTileType>)base.Find(qualifierFormat, parameters);
    }
  }
}
