/*
 * Typed wrapper over ObjectRelationBase for collections of link entities reached through a named
 * relation on an owning entity object. Each list method creates a fresh empty list through
 * ObjectContext.EntityMapFactory, has the base fill it, and returns it. Callers therefore get a
 * separate list each time, either read-only or sorted, rather than the relation's own collection.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

[ExcludeFromCodeCoverage]
public class RelObservationViewOptionObservationGroupRelation :ObjectRelationBase<RelObservationViewOptionObservationGroup>
{
	public RelObservationViewOptionObservationGroupRelation (IEntityObject eo, string aRelation): base (eo, aRelation)
	{}

	/// <summary>
	/// The update and delete rules are handed to the base unchanged; the two-argument constructor
	/// leaves them to the base.
	/// </summary>
	public RelObservationViewOptionObservationGroupRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base (eo, aRelation, updateRule, deleteRule)
	{}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> GetReadOnlyList ()
	{
		IEntityObjectList<RelObservationViewOptionObservationGroup> rc = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionObservationGroup>();
		// The base copies the related objects into the new list and makes it read-only, so the
		// relation itself is not exposed.
		CopyToListAndMakeReadOnly (rc);
		return rc;
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> GetSortedList(String propName, SortDirection dir)
	{
		IEntityObjectList<RelObservationViewOptionObservationGroup> rc = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionObservationGroup>();
		// Sorting is applied to the copied list, so the relation keeps its own order; one property
		// name, several names or an IComparer pick the sort key.
		CopyToListAndSort(rc, propName, dir);
		return rc;
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> GetSortedList(String[] propertyNames, SortDirection dir)
	{
        IEntityObjectList<RelObservationViewOptionObservationGroup> rc = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionObservationGroup>();
		CopyToListAndSort(rc, propertyNames, dir);
		return rc;
	}

	public IEntityObjectList<RelObservationViewOptionObservationGroup> GetSortedList(IComparer comparer)
	{
        IEntityObjectList<RelObservationViewOptionObservationGroup> rc = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionObservationGroup>();
		CopyToListAndSort (rc, comparer);
		return rc;
	}
	public IEntityObjectList<RelObservationViewOptionObservationGroup> Find (string qualifierFormat,params object[] parameters)
	{
		// The base returns an untyped list, which is cast to the typed list interface.
		return (IEntityObjectList<RelObservationViewOptionObservationGroup>)base.Find (qualifierFormat, parameters);
	}

}
}
