namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Relation collection class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindSystemDefaultRelation : ObjectRelationBase<GarvivexViewFindSystemDefault>
	{

		/// <summary>
		/// Constructor
		/// </summary>
		public GarvivexViewFindSystemDefaultRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public GarvivexViewFindSystemDefaultRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Get a ReadOnly EntityObjectList for the GarvivexViewFindSystemDefaultRelation
		/// </summary>
		public IEntityObjectList< GarvivexViewFindSystemDefault > GetReadOnlyList()
		{
			IEntityObjectList< GarvivexViewFindSystemDefault > aList =	ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindSystemDefault>();
			// The copy is made read-only, so edits to the returned list fail rather than changing
			// the relation.
			base.CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Returns an EntityObjectList sorted by the designated property.
		/// </summary>
		public IEntityObjectList<GarvivexViewFindSystemDefault> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList< GarvivexViewFindSystemDefault > aList =	ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindSystemDefault>();
			// Sorting happens on a copy, so the relation's own order is left unchanged.
			base.CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Returns an EntityObjectList sorted by the designated properties.
		/// </summary>
		public IEntityObjectList<GarvivexViewFindSystemDefault> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList< GarvivexViewFindSystemDefault > aList =	ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindSystemDefault>();
			base.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Returns an EntityObjectList sorted using the designated comparer.
		/// </summary>
		public IEntityObjectList<GarvivexViewFindSystemDefault> GetSortedList(IComparer comparer)
		{
			IEntityObjectList< GarvivexViewFindSystemDefault > aList =	ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindSystemDefault>();
			base.CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Format a qualifier string and query the collection.
		/// </summary>
		public new IEntityObjectList<GarvivexViewFindSystemDefault> Find(String qualifierFormat, params object[] parameters)
		{
			// The cast is needed because the base Find returns an untyped list.
			return (IEntityObjectList<GarvivexViewFindSystemDefault>)base.Find(qualifierFormat, parameters);
		}
	}
}
