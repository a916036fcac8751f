/*
 * Wraps a named relation from an owning entity object to its CollectionStatusGlobal objects and
 * adds typed accessors to the generic base class. Each Get method creates a new empty list through
 * the framework's EntityMapFactory. It then has the base class fill that list and either make it
 * read-only or sort it. Find passes its arguments to the base search and casts the result to the
 * typed list interface.
 */
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This class is used to navigate the object model.
	/// It has methods to access the referenced objects and it forces a load if necessary.
	/// This class is intended to be used as the return of a navigate method
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CollectionStatusGlobalRelation : ObjectRelationBase<CollectionStatusGlobal> {
		#region Constructors
		public CollectionStatusGlobalRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Same as the two-argument constructor, but also passes update and delete rules on to the
		/// base relation.
		/// </summary>
		public CollectionStatusGlobalRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		#endregion
		#region Methods
		public Neo.Core.IEntityObjectList<CollectionStatusGlobal> GetReadOnlyList() {
			Neo.Core.IEntityObjectList<CollectionStatusGlobal> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CollectionStatusGlobal>();
			this.CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		/// <summary>
		/// Sorts by a single property name in the given direction. The overloads below take several
		/// property names or a custom comparer instead.
		/// </summary>
		public Neo.Core.IEntityObjectList<CollectionStatusGlobal> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<CollectionStatusGlobal> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CollectionStatusGlobal>();
			this.CopyToListAndSort(aList, propName, dir );
			return aList;
		}
		public Neo.Core.IEntityObjectList<CollectionStatusGlobal> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<CollectionStatusGlobal> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CollectionStatusGlobal>();
			this.CopyToListAndSort(aList, propertyNames, dir );
			return aList;
		}
		public Neo.Core.IEntityObjectList<CollectionStatusGlobal> GetSortedList(System.Collections.IComparer comparer) {
			Neo.Core.IEntityObjectList<CollectionStatusGlobal> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CollectionStatusGlobal>();
			this.CopyToListAndSort(aList, comparer);
			return aList;
		}
		public new Neo.Core.IEntityObjectList<CollectionStatusGlobal> Find(string qualifierFormat, params object[] parameters) {
			return (Neo.Core.IEntityObjectList<CollectionStatusGlobal>) base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
}
