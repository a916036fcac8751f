/*
 * Gives a typed view of a relation whose members are eRxWSClinicCenterMailbox objects. Each list
 * method follows the same steps. It asks the context's EntityMapFactory for an empty typed list,
 * has the base class fill it (copied and made read-only, or copied and sorted), and returns it.
 * Callers therefore get IEntityObjectList<eRxWSClinicCenterMailbox> instead of the untyped base
 * result.
 */
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]	
	public class eRxWSClinicCenterMailboxRelation : ObjectRelationBase<eRxWSClinicCenterMailbox>
	{
		public eRxWSClinicCenterMailboxRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public eRxWSClinicCenterMailboxRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Each call builds a new list from the factory, so lists returned by separate calls are
		/// separate objects.
		/// </summary>
		public new IEntityObjectList<eRxWSClinicCenterMailbox> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSClinicCenterMailbox>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public new IEntityObjectList<eRxWSClinicCenterMailbox> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSClinicCenterMailbox>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Every listed property is sorted in the same direction; mixed directions are not possible
		/// through this overload.
		/// </summary>
		public new IEntityObjectList<eRxWSClinicCenterMailbox> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSClinicCenterMailbox>();
			base.CopyToListAndSort(list,propertyNames, dir);
			return list;
		}

		public new IEntityObjectList<eRxWSClinicCenterMailbox> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSClinicCenterMailbox>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<eRxWSClinicCenterMailbox> Find(string qualifierFormat, params object[] parameters)
		{
			// The base search result is cast. If it is not a list of this entity type, the cast
			// throws InvalidCastException.
			return (IEntityObjectList<eRxWSClinicCenterMailbox>) base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore 1591
