/*
 * Typed wrapper over ObjectRelationBase for the ListImmzCompletion objects reached through one
 * named relation of an entity. Each list method asks the entity map factory for an empty
 * ListImmzCompletion list and lets a base helper copy the related objects into it. Depending on
 * the method, the helper sorts the copy or makes it read-only.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListImmzCompletionRelation : ObjectRelationBase<ListImmzCompletion>
	{
		#region Constructors and Destructors

		public ListImmzCompletionRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed to the base unchanged.
		/// </summary>
		public ListImmzCompletionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Public Methods and Operators

		public IEntityObjectList<ListImmzCompletion> GetReadOnlyList()
		{
			IEntityObjectList<ListImmzCompletion> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzCompletion>();
			CopyToListAndMakeReadOnly(eoList);
			return eoList;
		}


		public IEntityObjectList<ListImmzCompletion> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListImmzCompletion> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzCompletion>();
			CopyToListAndSort(eoList, propName, dir);
			return eoList;
		}


		/// <summary>
		/// Declared new to hide the base method with the same parameters and return the typed list
		/// instead.
		/// </summary>
		public new IEntityObjectList<ListImmzCompletion> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListImmzCompletion> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzCompletion>();
			CopyToListAndSort(eoList, propertyNames, dir);
			return eoList;
		}


		public IEntityObjectList<ListImmzCompletion> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListImmzCompletion> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzCompletion>();
			CopyToListAndSort(eoList, comparer);
			return eoList;
		}


		/// <summary>
		/// Casts the base result to the typed list, so the base must return an
		/// IEntityObjectList&lt;ListImmzCompletion&gt;; otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		public new IEntityObjectList<ListImmzCompletion> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListImmzCompletion>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
}
