/*
 * Gives typed access to a set of ListUserGroupType objects reached through a named relation of
 * another entity. Each Get method asks the entity map factory for a fresh typed list and copies
 * the relation's members into it, either made read-only or sorted by property names or a comparer.
 * Find casts the base query result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
using System.Collections;
using Neo.Core;
using Neo.Framework;

#region Relation 

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListUserGroupTypeRelation : ObjectRelationBase<ListUserGroupType> {
		public ListUserGroupTypeRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {} 
		public ListUserGroupTypeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {} 
	
    /// <summary>
    /// Each call builds a new list, so it reflects the relation at call time and can't be used to
    /// change it.
    /// </summary>
    public IEntityObjectList<ListUserGroupType> GetReadOnlyList()
    {
        IEntityObjectList<ListUserGroupType> l = ObjectContext.EntityMapFactory.CreateEntityList<ListUserGroupType>();
        CopyToListAndMakeReadOnly(l);
        return l;
    }

    public IEntityObjectList<ListUserGroupType> GetSortedList(string propName, SortDirection dir)
    {
        IEntityObjectList<ListUserGroupType> l = ObjectContext.EntityMapFactory.CreateEntityList<ListUserGroupType>();
        CopyToListAndSort(l, propName, dir);
        return l;
    }

    /// <summary>
    /// Sorts on several properties in one direction, all ascending or all descending.
    /// </summary>
    public IEntityObjectList<ListUserGroupType> GetSortedList(string[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<ListUserGroupType> l = ObjectContext.EntityMapFactory.CreateEntityList<ListUserGroupType>();
        CopyToListAndSort(l, propertyNames, dir);
        return l;
    }

    public IEntityObjectList<ListUserGroupType> GetSortedList(IComparer comparer)
    {
        IEntityObjectList<ListUserGroupType> l = ObjectContext.EntityMapFactory.CreateEntityList<ListUserGroupType>();
        CopyToListAndSort(l, comparer);
        return l;
    }

    /// <summary>
    /// Hides the base Find and casts its result to the typed list.
    /// </summary>
    public new IEntityObjectList<ListUserGroupType> Find(string qualifierFormat, params object[] parameters)
    { return (IEntityObjectList<ListUserGroupType>) base.Find(qualifierFormat, parameters); }	
	
}
#endregion
}
