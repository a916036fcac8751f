/*
 * Typed view of an HL7MessageTracking relation held by another entity. Each list getter creates a
 * fresh list from the context's EntityMapFactory and fills it with one of the base class's copy
 * helpers. Find formats a qualifier through the base and casts the result to the typed list.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7MessageTrackingRelation : ObjectRelationBase<HL7MessageTracking>
	{
		public HL7MessageTrackingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)  {
		}
		
		public HL7MessageTrackingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		public IEntityObjectList<HL7MessageTracking> GetReadOnlyList()
		{
		    var list = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessageTracking>();
		    // The helper fills the list and makes it read-only before it is returned.
		    CopyToListAndMakeReadOnly(list);
		    return list;
		}

		public IEntityObjectList<HL7MessageTracking> GetSortedList(String propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessageTracking>();
			// Sorts by one property name; the overloads below take several names or a custom
			// IComparer.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<HL7MessageTracking> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessageTracking>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<HL7MessageTracking> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<HL7MessageTracking>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<HL7MessageTracking> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<HL7MessageTracking>)base.Find(qualifierFormat, parameters);
		}
	}
}
