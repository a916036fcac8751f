/*
 * Typed wrapper over ObjectRelationBase for relations whose members are ViewTimeSpanPast entities.
 * Each accessor creates a new empty typed list through the context's EntityMapFactory, lets a base
 * helper copy the members in as read-only or sorted, and returns that list, so repeated calls
 * never share a list.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	#region ViewTimeSpanPastRelation
	[ExcludeFromCodeCoverage]
	public class ViewTimeSpanPastRelation : Neo.Framework.ObjectRelationBase<ViewTimeSpanPast>
	{
		public ViewTimeSpanPastRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also hands the System.Data.Rule update and delete rules to the base relation.
		/// </summary>
		public ViewTimeSpanPastRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewTimeSpanPast> GetReadOnlyList()
		{
			IEntityObjectList<ViewTimeSpanPast> entities = ObjectContext.EntityMapFactory.CreateEntityList<ViewTimeSpanPast>();
			CopyToListAndMakeReadOnly(entities);
			return entities;
		}

		/// <summary>
		/// Sorts on one property in the given direction; the next overload takes several names
		/// sharing one direction, and the last takes an IComparer.
		/// </summary>
		public IEntityObjectList<ViewTimeSpanPast> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<ViewTimeSpanPast> entities = ObjectContext.EntityMapFactory.CreateEntityList<ViewTimeSpanPast>();
			CopyToListAndSort(entities, propName, dir);
			return entities;
		}

		public IEntityObjectList<ViewTimeSpanPast> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<ViewTimeSpanPast> entities = ObjectContext.EntityMapFactory.CreateEntityList<ViewTimeSpanPast>();
			CopyToListAndSort(entities, propertyNames, dir);
			return entities;
		}

		public IEntityObjectList<ViewTimeSpanPast> GetSortedList(IComparer comparer) 
		{
			IEntityObjectList<ViewTimeSpanPast> entities = ObjectContext.EntityMapFactory.CreateEntityList<ViewTimeSpanPast>();
			CopyToListAndSort(entities, comparer);
			return entities;
		}

		/// <summary>
		/// Hides the base Find and casts its untyped result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewTimeSpanPast> Find(string qualifierFormat, params Object[] parameters) 
		{
			return (IEntityObjectList<ViewTimeSpanPast>)base.Find(qualifierFormat, parameters);
		}
		
	}
	#endregion

}
