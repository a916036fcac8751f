/*
 * Typed wrapper over ObjectRelationBase for ViewFormBuilder objects reached through a named
 * relation. Every list method asks the EntityMapFactory for a new empty typed list. The base then
 * fills it by copying, sorting it or making it read-only, and the method returns that new list.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFormBuilderRelation : Neo.Framework.ObjectRelationBase<ViewFormBuilder>
	{
		public ViewFormBuilderRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}

		public ViewFormBuilderRelation(Neo.Core.IEntityObject eo, string aRelation, 
				System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		public IEntityObjectList<ViewFormBuilder> GetReadOnlyList()
		{
			var l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFormBuilder>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		/// <summary>
		/// Sorts by one property in the given direction; the overloads below take several property
		/// names or an IComparer instead.
		/// </summary>
		public IEntityObjectList<ViewFormBuilder> GetSortedList(string propName, SortDirection dir)
		{
			var l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFormBuilder>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		public IEntityObjectList<ViewFormBuilder> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFormBuilder>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		public IEntityObjectList<ViewFormBuilder> GetSortedList(IComparer comparer)
		{
			var l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFormBuilder>();
			CopyToListAndSort(l, comparer);
			return l;
		}

		/// <summary>
		/// Hides the base Find so callers receive a typed list; the cast is the only added step.
		/// </summary>
		public new IEntityObjectList<ViewFormBuilder> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFormBuilder>)base.Find(qualifierFormat, parameters);
		}
	}
}
