/*
 * Returns the ListRelationship objects of one named relation of an entity as typed lists. Each
 * getter asks the ObjectContext's EntityMapFactory for a new list and passes it to an inherited
 * helper to fill.
 */
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation class for <see cref="ListRelationship"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListRelationshipRelation : ObjectRelationBase<ListRelationship> {

		#region Construction
		public ListRelationshipRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		/// <summary>
		/// Passes the System.Data.Rule values for update and delete, together with the entity and
		/// relation name, to the base class.
		/// </summary>
		public ListRelationshipRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule , System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		#endregion

		#region Properties & Methods
		public IEntityObjectList<ListRelationship> GetReadOnlyList() {
			var rs = ObjectContext.EntityMapFactory.CreateEntityList<ListRelationship>();
			CopyToListAndMakeReadOnly(rs);
			return rs;
		}

		public IEntityObjectList<ListRelationship> GetSortedList(string propName, SortDirection dir) {
			var rs = ObjectContext.EntityMapFactory.CreateEntityList<ListRelationship>();
			CopyToListAndSort(rs, propName, dir);
			return rs;
		}

		/// <summary>
		/// Like the single-property overload, but passes several property names to the sort helper,
		/// all sorted in one direction.
		/// </summary>
		public IEntityObjectList<ListRelationship> GetSortedList(string[] propertyNames, SortDirection dir) {
			var rs = ObjectContext.EntityMapFactory.CreateEntityList<ListRelationship>();
			CopyToListAndSort(rs, propertyNames, dir);
			return rs;
		}
		
		public IEntityObjectList<ListRelationship> GetSortedList(IComparer comparer) {
			var rs = ObjectContext.EntityMapFactory.CreateEntityList<ListRelationship>();
			CopyToListAndSort(rs, comparer);
			return rs;
		}
			
		public IEntityObjectList<ListRelationship> Find(string qualifierFormat, params object[] parameters) {
			// The cast expects the base Find to return a list of ListRelationship; any other list
			// type throws InvalidCastException.
			return (IEntityObjectList<ListRelationship>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
