/*
 * Typed wrapper for a relation, named by aRelation and owned by another entity object, whose items
 * are ListPatientCondition objects. Each list method creates a new typed list from the context's
 * EntityMapFactory and passes it to a base helper that fills it, so callers get a separate list
 * object on every call. Find forwards to the base and casts the result.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using log4net;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Entity Object Definition for table 'ListPatientCondition'.
/// this file contains the "generated" portion of the Object "One to Many" Relation.
/// additional methods and business rules can be defined in the
/// corresponding ListPatientCondition.cs file.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListPatientConditionRelation : ObjectRelationBase<ListPatientCondition>
{
    public ListPatientConditionRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    /// <summary>
    /// The update and delete Rule values are passed to the base; the two-argument constructor above
    /// leaves them to the base.
    /// </summary>
    public ListPatientConditionRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
    /// <summary>
    /// The base helper makes the returned list read-only, so changes belong on the relation, not on
    /// this list.
    /// </summary>
    public IEntityObjectList<ListPatientCondition> GetReadOnlyList() {
        var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCondition>();
        CopyToListAndMakeReadOnly(list);
        return list;
    }
    /// <summary>
    /// Sorts by one property name in the given direction; the overloads below sort by several names
    /// or with a custom IComparer.
    /// </summary>
    public IEntityObjectList<ListPatientCondition> GetSortedList(string propName, SortDirection dir) {
        var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCondition>();
        CopyToListAndSort(list, propName, dir);
        return list;
    }
    public IEntityObjectList<ListPatientCondition> GetSortedList(string[] propertyNames, SortDirection dir) {
        var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCondition>();
        CopyToListAndSort(list, propertyNames, dir);
        return list;
    }
    public IEntityObjectList<ListPatientCondition> GetSortedList(IComparer comparer) {
        var list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCondition>();
        CopyToListAndSort(list, comparer);
        return list;
    }
    public Neo.Core.IEntityObjectList<ListPatientCondition> Find(string qualifierFormat, params object[] parameters)
    {
        return (Neo.Core.IEntityObjectList<ListPatientCondition>)base.Find(qualifierFormat, parameters);
    }
}
}
