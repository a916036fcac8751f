/*
 * Gives a typed view of the PQRS_InterfaceDataMapping objects reached through one named relation
 * of an owning entity, with the owner and relation name handed to ObjectRelationBase. Each Get
 * method asks the context's entity map factory for a new empty list, fills it with one of the base
 * copy helpers, and returns it. The result is either read-only or sorted, by one property, several
 * properties, or a comparer. Find narrows the relation with a formatted qualifier and casts the
 * result to the typed list.
 */
using System; using System.Collections; using System.Data; using Neo.Framework; using Neo.Core; namespace cyviRix.Prm.BusinessObject { [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
 public class PQRS_InterfaceDataMappingRelation:ObjectRelationBase<PQRS_InterfaceDataMapping> { public PQRS_InterfaceDataMappingRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {
 }
/// <summary>
/// The update and delete rules are passed unchanged to ObjectRelationBase; the other constructor
/// supplies none.
/// </summary>
public PQRS_InterfaceDataMappingRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
#region IEnumerable Members
/// <summary>
/// A new list is created on every call and filled and locked by CopyToListAndMakeReadOnly.
/// </summary>
public IEntityObjectList<PQRS_InterfaceDataMapping> GetReadOnlyList() { IEntityObjectList<PQRS_InterfaceDataMapping> eoList = (IEntityObjectList<PQRS_InterfaceDataMapping>)ObjectContext.EntityMapFactory.CreateEntityList<PQRS_InterfaceDataMapping>(); this.CopyToListAndMakeReadOnly(eoList); return eoList; }
/// <summary>
/// The new list is filled and ordered by the single named property in the direction given.
/// </summary>
public IEntityObjectList<PQRS_InterfaceDataMapping> GetSortedList(string propName, SortDirection dir) { IEntityObjectList<PQRS_InterfaceDataMapping> eoList = (IEntityObjectList<PQRS_InterfaceDataMapping>)ObjectContext.EntityMapFactory.CreateEntityList<PQRS_InterfaceDataMapping>(); this.CopyToListAndSort(eoList, propName, dir); return eoList; }
/// <summary>
/// Sorts on several property names, in the order given, all in the same direction.
/// </summary>
public IEntityObjectList<PQRS_InterfaceDataMapping> GetSortedList(string[] propertyNames, SortDirection dir) { IEntityObjectList<PQRS_InterfaceDataMapping> eoList = (IEntityObjectList<PQRS_InterfaceDataMapping>)ObjectContext.EntityMapFactory.CreateEntityList<PQRS_InterfaceDataMapping>(); this.CopyToListAndSort(eoList, propertyNames, dir); return eoList; }
/// <summary>
/// The ordering comes entirely from the caller's comparer.
/// </summary>
public IEntityObjectList<PQRS_InterfaceDataMapping> GetSortedList(IComparer comparer) { IEntityObjectList<PQRS_InterfaceDataMapping> eoList = (IEntityObjectList<PQRS_InterfaceDataMapping>)ObjectContext.EntityMapFactory.CreateEntityList<PQRS_InterfaceDataMapping>(); this.CopyToListAndSort(eoList,comparer); return eoList; }
/// <summary>/// Search EntityObject in a to-many relational link using SQL-Like qualifier.
/// For example, the method Find("Name LIKE 'a*'") can be called by a collection of SalesTransactions
/// to find all SalesTransactions in its collection whose name starting with 'a'.
/// </summary>/// <param name="qualifierFormat">qualifierFormat</param>
/// <param name="parameters">parameters</param>
/// <returns>collection of PQRS_InterfaceDataMapping objects.</returns>
public new IEntityObjectList<PQRS_InterfaceDataMapping> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<PQRS_InterfaceDataMapping>)base.Find(qualifierFormat, parameters); }
#endregion
}
}
