/*
 * Typed wrapper over ObjectRelationBase for a named relation from an entity to its
 * CCDAMapImportQuestion objects. Each list method creates a new empty list from
 * ObjectContext.EntityMapFactory, fills it with one of the base class copy helpers, and returns
 * it. Every call produces a separate list that it does not keep.
 */
using System.Collections;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class CCDAMapImportQuestionRelation : ObjectRelationBase<CCDAMapImportQuestion>
	{
		public CCDAMapImportQuestionRelation(IEntityObject eo, string aRelation) :
			base (eo, aRelation)
		{
		}
		/// <summary>
		/// Same as the two-argument form, but also passes the update and delete Rule values on to
		/// the base class.
		/// </summary>
		public CCDAMapImportQuestionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
			base (eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// A new list is built on each call and filled by CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<CCDAMapImportQuestion> GetReadOnlyList()
		{
			IEntityObjectList<CCDAMapImportQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<CCDAMapImportQuestion>();;
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy on one property in the given direction; the overloads below sort on
		/// several property names or use a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<CCDAMapImportQuestion> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<CCDAMapImportQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<CCDAMapImportQuestion>();;
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<CCDAMapImportQuestion> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<CCDAMapImportQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<CCDAMapImportQuestion>();;
			CopyToListAndSort(list, propertyNames,dir);
			return list;
		}
		public IEntityObjectList<CCDAMapImportQuestion> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<CCDAMapImportQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<CCDAMapImportQuestion>();;
			CopyToListAndSort(list, comparer);
			return list;
		}
				/// <summary>
				/// Forwards the format and parameters to the base Find and casts the result, so a
				/// result of another type comes back as null.
				/// </summary>
				public IEntityObjectList<CCDAMapImportQuestion> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<CCDAMapImportQuestion>;
		}
	}
}
