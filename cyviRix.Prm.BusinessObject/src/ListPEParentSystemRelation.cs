/*
 * Typed collection of the ListPEParentSystem entities linked to one owner entity through a named
 * relation. Each list method creates a fresh empty list from the entity map factory, and the base
 * class copies the related objects into it, either read-only or sorted. Sorting can go by one
 * property, by several properties or by a comparer. The returned list is a new object on every
 * call. Find hides the base method only to return the typed list.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListPEParentSystemRelation : ObjectRelationBase<ListPEParentSystem> {
		public ListPEParentSystemRelation( IEntityObject eo , string aRelation ) : base(eo, aRelation) {}
		/// <summary>
		/// This overload also passes the relation's update and delete rules to the base class.
		/// </summary>
		public ListPEParentSystemRelation( IEntityObject eo , string aRelation , Rule updateRule, Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule) {}
		public IEntityObjectList<ListPEParentSystem> GetReadOnlyList()  {
			IEntityObjectList<ListPEParentSystem> l = ObjectContext.EntityMapFactory.CreateEntityList<ListPEParentSystem>(); 
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		public IEntityObjectList<ListPEParentSystem> GetSortedList( string propName , SortDirection dir ) {
			IEntityObjectList<ListPEParentSystem> l = ObjectContext.EntityMapFactory.CreateEntityList<ListPEParentSystem>(); 
			CopyToListAndSort(l, propName, dir);
			return l;
		}
		public IEntityObjectList<ListPEParentSystem> GetSortedList( string[] propertyNames , SortDirection dir ) {
			IEntityObjectList<ListPEParentSystem> l = ObjectContext.EntityMapFactory.CreateEntityList<ListPEParentSystem>(); 
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		public IEntityObjectList<ListPEParentSystem> GetSortedList( IComparer comparer ) {
			IEntityObjectList<ListPEParentSystem> l = ObjectContext.EntityMapFactory.CreateEntityList<ListPEParentSystem>(); 
			CopyToListAndSort(l, comparer);
			return l;
		}
		/// <summary>
		/// The cast narrows the base result to the typed list; the qualifier format and parameters
		/// pass through unchanged.
		/// </summary>
		public new IEntityObjectList<ListPEParentSystem> Find( string qualifierFormat , params object[] parameters ) {
			return (IEntityObjectList<ListPEParentSystem>) base.Find(qualifierFormat, parameters);
		}
	}
}
