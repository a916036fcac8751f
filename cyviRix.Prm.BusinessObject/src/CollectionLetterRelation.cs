/*
 * Typed wrapper over ObjectRelationBase for the CollectionLetter objects an entity reaches through
 * one named relation. Each Get method creates a new empty list from the EntityMapFactory, has the
 * base copy the related objects into it (read-only or sorted), and returns that list.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class CollectionLetterRelation : ObjectRelationBase<CollectionLetter> {
		#region Constructors
		public CollectionLetterRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}

		/// <summary>
		/// The update and delete rules are passed on to the base with the relation name.
		/// </summary>
		public CollectionLetterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule) {
		}
		#endregion
		#region Convenience Methods
		/// <summary>
		/// The returned list is a new list filled by the base and made read-only.
		/// </summary>
		public IEntityObjectList<CollectionLetter> GetReadOnlyList() {
			IEntityObjectList<CollectionLetter> aList = ObjectContext.EntityMapFactory.CreateEntityList<CollectionLetter>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		public IEntityObjectList<CollectionLetter> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<CollectionLetter> aList = ObjectContext.EntityMapFactory.CreateEntityList<CollectionLetter>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		/// <summary>
		/// Sorts by several property names in one direction rather than by one name.
		/// </summary>
		public IEntityObjectList<CollectionLetter> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<CollectionLetter> aList = ObjectContext.EntityMapFactory.CreateEntityList<CollectionLetter>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		public IEntityObjectList<CollectionLetter> GetSortedList(IComparer comparer) {
			IEntityObjectList<CollectionLetter> aList = ObjectContext.EntityMapFactory.CreateEntityList<CollectionLetter>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		/// <summary>
		/// Passes the format and parameters to the base and casts the result to a CollectionLetter
		/// list.
		/// </summary>
		public IEntityObjectList<CollectionLetter> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<CollectionLetter>) base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
#pragma warning restore 1591
