/*
 * Typed wrapper over a relation whose members are ViewPatienteRxDates entities. Each list method
 * gets a new empty typed list from the EntityMapFactory, has the base class copy the members into
 * it either made read-only or sorted, and returns it; Find casts the base search result to the
 * typed list interface.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Data.SqlTypes;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewPatienteRxDatesRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatienteRxDatesRelation : Neo.Framework.ObjectRelationBase<ViewPatienteRxDates>
	{
		public ViewPatienteRxDatesRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		
		/// <summary>
		/// Takes explicit update and delete rules for the base; the shorter constructor passes
		/// none.
		/// </summary>
		public ViewPatienteRxDatesRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule,System.Data.Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule) { }

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ViewPatienteRxDates> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatienteRxDates>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> GetSortedList (string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewPatienteRxDates> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatienteRxDates>();
			// Sort keys can be one property name, an array of names, or an IComparer, each with
			// its own overload; the comparer overload takes no direction.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> GetSortedList (string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewPatienteRxDates> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatienteRxDates>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> GetSortedList (IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewPatienteRxDates> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatienteRxDates>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public Neo.Core.IEntityObjectList<ViewPatienteRxDates> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base search returns a list of another
			// type.
			Neo.Core.IEntityObjectList rawList = base.Find(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ViewPatienteRxDates>)rawList;
		}
	}
}
