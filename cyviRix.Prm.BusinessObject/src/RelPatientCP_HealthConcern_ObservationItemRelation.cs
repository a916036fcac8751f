/*
 * Wraps a Neo relation from an owning entity to its RelPatientCP_HealthConcern_ObservationItem
 * rows. Each list accessor creates a new, empty typed list from the EntityMapFactory. It then has
 * the base class copy the relation's current members into that list, either marking it read-only
 * or sorting it, so callers receive a separate list.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using Neo;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object Relation class for table 'RelPatientCP_HealthConcern_ObservationItem'
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_ObservationItemRelation : Neo.Framework.ObjectRelationBase<RelPatientCP_HealthConcern_ObservationItem>
	{
		public RelPatientCP_HealthConcern_ObservationItemRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{}

		/// <summary>
		/// The update and delete rules are passed unchanged to the base relation.
		/// </summary>
		public RelPatientCP_HealthConcern_ObservationItemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> list
				= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem>();
			// The copy is made read-only, so members are not added or removed through the returned
			// list.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> list
				= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem>();
			// Sorts by one property name in the given direction.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> list
				= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem>();
			// Sorts by several property names, all using the same direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> list
				= Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem>();
			// The comparer decides the order.
			CopyToListAndSort(list, comparer);
			return list;
		}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list interface.
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientCP_HealthConcern_ObservationItem>) base.Find(qualifierFormat, parameters);
		}
	}
}

#pragma warning restore 1591
