/*
 * Typed collection wrapper for ListObservationGroup entities reached through a relation of another
 * entity. Each list method asks the context's entity-map factory for a new, empty list and has the
 * base class fill it, either read-only or sorted by property names or a comparer. Every call
 * therefore returns a separate list.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListObservationGroupRelation : ObjectRelationBase<ListObservationGroup>
{

    #region Constructors

    public ListObservationGroupRelation(IEntityObject eo, string aRelation)
        : base(eo, aRelation)
    {
    }

    public ListObservationGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule)
    {
    }
    #endregion

    #region Public Methods

    public IEntityObjectList<ListObservationGroup> GetReadOnlyList()
    {
        IEntityObjectList<ListObservationGroup> entityList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListObservationGroup>();
        CopyToListAndMakeReadOnly(entityList);
        return entityList;
    }
    public IEntityObjectList<ListObservationGroup> GetSortedList(
        string propName, SortDirection dir)
    {
        IEntityObjectList<ListObservationGroup> entityList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListObservationGroup>();
        CopyToListAndSort(entityList, propName, dir);
        return entityList;
    }

    public IEntityObjectList<ListObservationGroup> GetSortedList(
        string[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<ListObservationGroup> entityList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListObservationGroup>();
        CopyToListAndSort(entityList, propertyNames, dir);
        return entityList;
    }

    public IEntityObjectList<ListObservationGroup> GetSortedList(
        System.Collections.IComparer comparer)
    {
        IEntityObjectList<ListObservationGroup> entityList =
            ObjectContext.EntityMapFactory.CreateEntityList<ListObservationGroup>();
        CopyToListAndSort(entityList, comparer);
        return entityList;
    }

    public IEntityObjectList<ListObservationGroup> Find(string qualifierFormat, params object[] parameters)
    {
        // The cast through object converts the base result to the typed list interface. If the
        // base returns an object that does not implement that interface, the cast throws
        // InvalidCastException at runtime.
        return (IEntityObjectList<ListObservationGroup>)(object)base.Find(qualifierFormat, parameters);
    }
    #endregion
}



}
