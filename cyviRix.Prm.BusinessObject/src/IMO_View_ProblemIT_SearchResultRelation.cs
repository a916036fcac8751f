	/*
	 * Typed wrapper over a named relation from a source entity to IMO_View_ProblemIT_SearchResult
	 * objects. Each Get method asks EntityMapFactory for a new empty typed list and has the base
	 * class copy the relation's members into it. Callers therefore receive a new list object,
	 * either made read-only or sorted, instead of the relation itself.
	 */
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	
	namespace cyviRix.Prm.BusinessObject
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IMO_View_ProblemIT_SearchResultRelation : ObjectRelationBase<IMO_View_ProblemIT_SearchResult>
		{
			public IMO_View_ProblemIT_SearchResultRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
			/// <summary>
			/// Passes the update and delete Rule values to the base along with the entity and
			/// relation name.
			/// </summary>
			public IMO_View_ProblemIT_SearchResultRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

			/// <summary>
			/// Copies the members into a new list and makes that list read-only.
			/// </summary>
			public IEntityObjectList<IMO_View_ProblemIT_SearchResult> GetReadOnlyList()
			{
				IEntityObjectList<IMO_View_ProblemIT_SearchResult> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_SearchResult>();
				base.CopyToListAndMakeReadOnly(list);
				return list;
			}
			/// <summary>
			/// Sorts the copy by one property in the given direction.
			/// </summary>
			public IEntityObjectList<IMO_View_ProblemIT_SearchResult> GetSortedList(string propName, SortDirection dir)
			{
				IEntityObjectList<IMO_View_ProblemIT_SearchResult> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_SearchResult>();
				base.CopyToListAndSort(list, propName, dir);
				return list;
			}
			/// <summary>
			/// Sorts the copy by several properties, all in the same direction.
			/// </summary>
			public IEntityObjectList<IMO_View_ProblemIT_SearchResult> GetSortedList(string[] propertyNames, SortDirection dir)
			{
				IEntityObjectList<IMO_View_ProblemIT_SearchResult> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_SearchResult>();
				base.CopyToListAndSort(list, propertyNames, dir);
				return list;
			}
			/// <summary>
			/// Sorts the copy with the caller's comparer in place of property names.
			/// </summary>
			public IEntityObjectList<IMO_View_ProblemIT_SearchResult> GetSortedList(IComparer comparer)
			{
				IEntityObjectList<IMO_View_ProblemIT_SearchResult> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_SearchResult>();
				base.CopyToListAndSort(list, comparer);
				return list;
			}
			/// <summary>
			/// Hides the base Find only to cast its result to the typed list; the cast throws
			/// InvalidCastException if the result does not implement that interface.
			/// </summary>
			public new IEntityObjectList<IMO_View_ProblemIT_SearchResult> Find(string qualifierFormat, params object[] parameters)
			{
				return (IEntityObjectList<IMO_View_ProblemIT_SearchResult>)base.Find(qualifierFormat, parameters);
			}
		}
	}
