/*
 * Typed view of the RelServiceSitePersonWeb objects reached from entity eo through the named
 * relation, built on ObjectRelationBase. Each list method creates a new empty typed list from the
 * EntityMapFactory and fills it through a base copy helper, either read-only or sorted, so the
 * relation itself is not reordered.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelServiceSitePersonWebRelation : ObjectRelationBase<RelServiceSitePersonWeb>
	{
		#region Constructor

		public RelServiceSitePersonWebRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The System.Data update and delete rules are passed to the base unchanged.
		/// </summary>
		public RelServiceSitePersonWebRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Customized Methods and Properties

		public IEntityObjectList<RelServiceSitePersonWeb> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSitePersonWeb>();
			// The copy is made read-only after it is filled.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelServiceSitePersonWeb> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSitePersonWeb>();
			// Sorts by one property name; the overloads below sort by several names or by a
			// caller-supplied comparer.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelServiceSitePersonWeb> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSitePersonWeb>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelServiceSitePersonWeb> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelServiceSitePersonWeb>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<RelServiceSitePersonWeb> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list.
			return (IEntityObjectList<RelServiceSitePersonWeb>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}

}
