using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// This is a custom Entity ListNonReportDbViews with no relationships
    /// </summary>
    [ExcludeFromCodeCoverage]  public class ListNonReportDbViewsRelation : ObjectRelationBase<ListNonReportDbViews> {

        public ListNonReportDbViewsRelation( IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }

        public ListNonReportDbViewsRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
        }


        /// <summary>
        /// You can use this method to get a version of the list that is not bound to the database.
        /// </summary>
        /// <remarks>Due to changes to C#, the parameterless version of the GetReadOnlyList hides that of the base class. This method restores the functionality of the non-generic GetReadOnlyList().</remarks>
        public IEntityObjectList<ListNonReportDbViews> GetReadOnlyList() {
            // The list comes from the entity map factory, then rows are copied into it and it is
            // locked, so later database changes do not reach it.
            IEntityObjectList<ListNonReportDbViews> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNonReportDbViews>() as IEntityObjectList<ListNonReportDbViews>;
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// This sorts the underlying set according to the property name and direction
        /// </summary>
        /// <remarks>The returned list is not type-safe.</remarks>
        public IEntityObjectList<ListNonReportDbViews> GetSortedList(string propName, SortDirection dir) {
            // Sorts a fresh copy, so the relation's own ordering is left unchanged.
            IEntityObjectList<ListNonReportDbViews> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNonReportDbViews>() as IEntityObjectList<ListNonReportDbViews>;
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// This method sorts the list according to a list of properties. The sorting is first done according to the first one in the list and then the set is sorted again with the second one, etc.
        /// </summary>
        /// <remarks>The returned list is not type-safe.</remarks>
        public IEntityObjectList<ListNonReportDbViews> GetSortedList(string[] propertyNames, SortDirection dir) {
            // Each later property re-sorts the result. Only the final sort order is guaranteed
            // unless the underlying sort is stable.
            IEntityObjectList<ListNonReportDbViews> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNonReportDbViews>() as IEntityObjectList<ListNonReportDbViews>;
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// This method sorts the list according to the comparer; this is the most flexible sorting. You shouldn't set the SortingState if you call this method.
        /// </summary>
        /// <remarks>The returned list is not type-safe.</remarks>
        public IEntityObjectList<ListNonReportDbViews> GetSortedList(IComparer comparer) {
            // Sorting is left entirely to the comparer. Every element it receives is a
            // ListNonReportDbViews.
            IEntityObjectList<ListNonReportDbViews> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNonReportDbViews>() as IEntityObjectList<ListNonReportDbViews>;
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        ///  Qualified find. Executing a qualified find is highly discouraged by Neo.ORM.  Instead how you can letNeo.ORM run a pre-named Stored Procedure you built to return the data you need.
        /// </summary>
        public new IEntityObjectList<ListNonReportDbViews> Find(string qualifierFormat, params object[] parameters)  {
            // A plain "as" cast yields null rather than throwing if the base returns a different
            // list type.
            return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListNonReportDbViews>;
        }
    }
}
