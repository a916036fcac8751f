/*
 * Serves as a typed collection of ListClaimReportStatus objects reached through a relation from
 * another entity. Each list method builds a new list from the entity map factory and copies the
 * relation's members into it, either read-only or sorted. Find forwards a formatted qualifier to
 * the base and casts the result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Xml.XPath;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListClaimReportStatusRelation : ObjectRelationBase<ListClaimReportStatus>
	{
		public ListClaimReportStatusRelation(IEntityObject eo, string aRelation) : 
			base(eo, aRelation)
		{ }

		/// <summary>
		/// Passes the update and delete rules to the base along with the owning entity and relation
		/// name; the shorter constructor leaves them to the base.
		/// </summary>
		public ListClaimReportStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule)
		{ }

		/// <summary>
		/// The returned list is a separate read-only copy, so the relation's own members are not
		/// made read-only by this call.
		/// </summary>
		public IEntityObjectList<ListClaimReportStatus> GetReadOnlyList()
		{
			IEntityObjectList<ListClaimReportStatus> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimReportStatus>();
			this.CopyToListAndMakeReadOnly(entityList);
			return entityList;
		}

		/// <summary>
		/// Sorts the copy by one property; the overloads below sort by several property names or by
		/// a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListClaimReportStatus> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimReportStatus> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimReportStatus>();
			this.CopyToListAndSort(entityList, propName, dir);
			return entityList;
		}

		public IEntityObjectList<ListClaimReportStatus> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimReportStatus> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimReportStatus>();
			this.CopyToListAndSort(entityList, propertyNames, dir);
			return entityList;
		}

		public IEntityObjectList<ListClaimReportStatus> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListClaimReportStatus> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimReportStatus>();
			this.CopyToListAndSort(entityList, comparer);
			return entityList;
		}

		public IEntityObjectList<ListClaimReportStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListClaimReportStatus>)base.Find(qualifierFormat, parameters);
		}
	}
}
