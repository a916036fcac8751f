/*
 * Holds the ListDiagnosisPanel entities related to one owning entity under a named relation, with
 * optional update and delete rules passed to ObjectRelationBase. Each list method creates a new
 * list from the static EntityMapFactory and hands it to a base helper to fill, so callers get a
 * fresh list object on every call.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDiagnosisPanelRelation : Neo.Framework.ObjectRelationBase<ListDiagnosisPanel>
	{
		#region Contstructors
		public ListDiagnosisPanelRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {	}
		public ListDiagnosisPanelRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		#endregion

		/// <summary>
		/// The list is first filled by CopyToListAndMakeReadOnly, which then makes it read-only
		/// before it is returned.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ListDiagnosisPanel> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisPanel>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The sort overloads differ only in how the order is given: one property name, several
		/// property names, or an IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> GetSortedList(String propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListDiagnosisPanel> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisPanel>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListDiagnosisPanel> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisPanel>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListDiagnosisPanel> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisPanel>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Casts the base Find result to the panel-typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiagnosisPanel> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListDiagnosisPanel>)base.Find(qualifierFormat, parameters);
		}
	}
}
