using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

  /// <summary>
  /// Object Relation for table [dbo].[ListFaxCoverSheet].
  /// </summary>
	[ExcludeFromCodeCoverage]
  public class ListFaxCoverSheetRelation : ObjectRelationBase<ListFaxCoverSheet> {
        /// <summary>
        /// Constructs an instance of ListFaxCoverSheetRelation.
        /// </summary>
        public ListFaxCoverSheetRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        /// <summary>
        /// The update and delete rules are passed through to the base relation. The item relation
        /// built in ListFaxCoverSheetBase uses Rule.None for updates and Rule.Cascade for deletes.
        /// </summary>
        public ListFaxCoverSheetRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Read Only List of related ListFaxCoverSheet.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<ListFaxCoverSheet> GetReadOnlyList() {
		    // A fresh list from the map is filled and then frozen, so changes made later to the
		    // relation do not show up in the returned list.
		    IEntityObjectList<ListFaxCoverSheet> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxCoverSheet>();
		    this.CopyToListAndMakeReadOnly(list);
		    return list;
        }

        /// <summary>
        /// Sorted List of related ListFaxCoverSheet.
        /// </summary>
        /// <param name="propName">Property name on which the list is to be sorted.</param>
        /// <param name="dir">Sort Direction.</param>
        /// <returns></returns>
        public IEntityObjectList<ListFaxCoverSheet> GetSortedList(string propName, SortDirection dir) {
		    IEntityObjectList<ListFaxCoverSheet> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxCoverSheet>();
		    // Sorting a copy leaves the relation's own order untouched.
		    this.CopyToListAndSort(list, propName, dir);
		    return list;
        }

        /// <summary>
        /// Sorted List of related ListFaxCoverSheet.
        /// </summary>
        /// <param name="propertyNames">Property names on which the list is to be sorted.</param>
        /// <param name="dir">Sort Direction.</param>
        /// <returns></returns>
        public IEntityObjectList<ListFaxCoverSheet> GetSortedList(string[] propertyNames, SortDirection dir) {
		    IEntityObjectList<ListFaxCoverSheet> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxCoverSheet>();
		    // The list is sorted by the given property names in that order, all in the same
		    // direction.
		    this.CopyToListAndSort(list, propertyNames, dir);
		    return list;
        }

        /// <summary>
        /// Sorted List of related ListFaxCoverSheet.
        /// </summary>
        /// <param name="comparer">A comparer to sort the list.</param>
        /// <returns></returns>
        public IEntityObjectList<ListFaxCoverSheet> GetSortedList(IComparer comparer) {
		    IEntityObjectList<ListFaxCoverSheet> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxCoverSheet>();
		    // The comparer works on the list elements, which are ListFaxCoverSheet objects.
		    this.CopyToListAndSort(list, comparer);
		    return list;
        }

        /// <summary>
        /// Finds a list of objects, which satisfies the specified criterion, in this relation.
        /// </summary>
        /// <param name="qualifierFormat">A qualifier format string.</param>
        /// <param name="parameters">Parameters to be plugged into qualifierFormat.</param>
        /// <returns>A list of objects that satisfy the specifed criterion, in the specified sort order.</returns>
        public IEntityObjectList<ListFaxCoverSheet> Find(string qualifierFormat, params object[] parameters) {
            // The cast holds because the map's CreateEntityList builds an EntityObjectList of
            // ListFaxCoverSheet.
            return (IEntityObjectList<ListFaxCoverSheet>)base.Find(qualifierFormat, parameters);
        }
    }
}
