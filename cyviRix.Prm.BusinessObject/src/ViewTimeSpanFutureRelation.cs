/*
 * Typed wrapper over ObjectRelationBase for a relation whose members are ViewTimeSpanFuture
 * entities. Each list accessor asks the context's EntityMapFactory for a new empty typed list, has
 * a base helper fill it as read-only or sorted, and returns it, so every call yields a new list.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	#region ViewTimeSpanFutureRelation
	[ExcludeFromCodeCoverage]
	public class ViewTimeSpanFutureRelation : Neo.Framework.ObjectRelationBase<ViewTimeSpanFuture>
	{
		public ViewTimeSpanFutureRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also passes the System.Data.Rule update and delete rules to the base relation.
		/// </summary>
		public ViewTimeSpanFutureRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewTimeSpanFuture> GetReadOnlyList()
		{
			IEntityObjectList<ViewTimeSpanFuture> entities = ObjectContext.EntityMapFactory.CreateEntityList<ViewTimeSpanFuture>();
			CopyToListAndMakeReadOnly(entities);
			return entities;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in the sort key: one property name,
		/// several names sharing one direction, or a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<ViewTimeSpanFuture> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<ViewTimeSpanFuture> entities = ObjectContext.EntityMapFactory.CreateEntityList<ViewTimeSpanFuture>();
			CopyToListAndSort(entities, propName, dir);
			return entities;
		}

		public IEntityObjectList<ViewTimeSpanFuture> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<ViewTimeSpanFuture> entities = ObjectContext.EntityMapFactory.CreateEntityList<ViewTimeSpanFuture>();
			CopyToListAndSort(entities, propertyNames, dir);
			return entities;
		}

		public IEntityObjectList<ViewTimeSpanFuture> GetSortedList(IComparer comparer) 
		{
			IEntityObjectList<ViewTimeSpanFuture> entities = ObjectContext.EntityMapFactory.CreateEntityList<ViewTimeSpanFuture>();
			CopyToListAndSort(entities, comparer);
			return entities;
		}

		/// <summary>
		/// Hides the base Find and casts its untyped result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewTimeSpanFuture> Find(string qualifierFormat, params Object[] parameters) 
		{
			return (IEntityObjectList<ViewTimeSpanFuture>)base.Find(qualifierFormat, parameters);
		}
		
	}
	#endregion

}
