/*
 * Typed wrapper over the ViewAttachmentGroup objects related to one parent entity through a named
 * relation. Each list method asks the context's EntityMapFactory for an empty typed list. The base
 * then copies the related objects into it, either made read-only or sorted, and the method returns
 * that list.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ViewAttachmentGroupRelation : ObjectRelationBase<ViewAttachmentGroup> {
	
		public ViewAttachmentGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// The update and delete rules are passed to the base unchanged.
		/// </summary>
		public ViewAttachmentGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// Get a read-only list of ViewAttachmentGroup objects.
		/// </summary>		
		public IEntityObjectList<ViewAttachmentGroup> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAttachmentGroup>();
			CopyToListAndMakeReadOnly(list);
			return list; 
		}

		/// <summary>
		/// Sorts by a single property in the given direction; the other overloads take several
		/// property names or a custom IComparer.
		/// </summary>
		public IEntityObjectList<ViewAttachmentGroup> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAttachmentGroup>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewAttachmentGroup> GetSortedList(string[] propertyNames, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAttachmentGroup>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewAttachmentGroup> GetSortedList(IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAttachmentGroup>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find a subset of ViewAttachmentGroup objects usings the given qualifier format and parameters.
		/// </summary>		
		public IEntityObjectList<ViewAttachmentGroup> Find(string qualifierFormat, params object[] parameters) {
			// Hands the format and parameters to the base Find and casts its untyped result to the
			// typed list.
			return (IEntityObjectList<ViewAttachmentGroup>)base.Find(qualifierFormat, parameters);
		}
	}
}
