/*
 * Typed view of one named relation from an entity to ListDataFormatter objects. Each list method
 * asks the context's entity map factory for an empty typed list. The base then fills it, either as
 * a read-only copy or sorted by one property, several properties or a comparer, and the method
 * returns it. Find forwards a qualifier format and its parameters to the base and casts the
 * result.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject{ 
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDataFormatterRelation : ObjectRelationBase<ListDataFormatter> 
	{ 
public ListDataFormatterRelation(IEntityObject eo, string aRelation) 
: 
base(eo, aRelation)
{
}

/// <summary>
/// Also passes the update and delete rules to the base along with the relation name.
/// </summary>
public ListDataFormatterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
: 
base(eo, aRelation, updateRule, deleteRule)
{
}

/// <summary>
/// The caller gets a new list, not the relation's own collection.
/// </summary>
public IEntityObjectList<ListDataFormatter> GetReadOnlyList()
{
	IEntityObjectList<ListDataFormatter> readOnlyRelatedList = ObjectContext.EntityMapFactory.CreateEntityList<ListDataFormatter>();
	base.CopyToListAndMakeReadOnly(readOnlyRelatedList);
	return readOnlyRelatedList;
}

public IEntityObjectList<ListDataFormatter> GetSortedList( string propName , SortDirection dir)
{
	IEntityObjectList<ListDataFormatter> sortedRelatedList = ObjectContext.EntityMapFactory.CreateEntityList<ListDataFormatter>();
	base.CopyToListAndSort(sortedRelatedList, propName, dir);
	return sortedRelatedList;
}

/// <summary>
/// Every property name shares the one sort direction.
/// </summary>
public IEntityObjectList<ListDataFormatter> GetSortedList( string[] propertyNames , SortDirection dir)
{
	IEntityObjectList<ListDataFormatter> sortedRelatedList = ObjectContext.EntityMapFactory.CreateEntityList<ListDataFormatter>();
	base.CopyToListAndSort(sortedRelatedList, propertyNames, dir);
	return sortedRelatedList;
}

public IEntityObjectList<ListDataFormatter> GetSortedList( IComparer comparer)
{
	IEntityObjectList<ListDataFormatter> sortedRelatedList = ObjectContext.EntityMapFactory.CreateEntityList<ListDataFormatter>();
	base.CopyToListAndSort(sortedRelatedList, comparer);
	return sortedRelatedList;
}

public IEntityObjectList<ListDataFormatter> Find(string qualifierFormat, params object[] parameters)
{
	return (IEntityObjectList<ListDataFormatter>)base.Find(qualifierFormat, parameters);
}


	} 
}
