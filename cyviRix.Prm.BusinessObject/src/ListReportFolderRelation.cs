/*
 * Typed view over the ListReportFolder entities reached through one named relation of another
 * entity. Each getter asks the context's EntityMapFactory for a new list, fills it through a base
 * copy helper, and returns it. This means each call hands back a separate list, either read-only
 * or sorted as requested. Find narrows the related entities with a formatted qualifier and casts
 * the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Xml.Serialization;
    using System.Collections;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class ListReportFolderRelation : ObjectRelationBase<ListReportFolder>
    {
        #region Construction
        /// <summary>
        /// The two-argument form passes no update or delete rule. The four-argument form passes the
        /// rules on to the base class.
        /// </summary>
        public ListReportFolderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        public ListReportFolderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        #endregion

        #region Public methods
        /// <summary>
        /// Returns a new read-only copy of the related entities on each call.
        /// </summary>
        public IEntityObjectList<ListReportFolder> GetReadOnlyList()
        {
            IEntityObjectList<ListReportFolder> list = ObjectContext.EntityMapFactory.CreateEntityList<ListReportFolder>()
                ;
            CopyToListAndMakeReadOnly(list);
            return list;
        }


        /// <summary>
        /// Sorts the copy by one property in the given direction.
        /// </summary>
        public IEntityObjectList<ListReportFolder> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListReportFolder> list = ObjectContext.EntityMapFactory.CreateEntityList<ListReportFolder>()
                ;
            CopyToListAndSort(list, propName, dir);
            return list;
        }


        /// <summary>
        /// Sorts the copy by several properties, in the order the names are given.
        /// </summary>
        public IEntityObjectList<ListReportFolder> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListReportFolder> list = ObjectContext.EntityMapFactory.CreateEntityList<ListReportFolder>()
                ;
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }


        /// <summary>
        /// Sorts the copy with a caller-supplied comparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListReportFolder> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListReportFolder> list = ObjectContext.EntityMapFactory.CreateEntityList<ListReportFolder>()
                ;
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The new modifier hides the base Find, and the explicit cast gives callers a typed list.
        /// </summary>
        public new IEntityObjectList<ListReportFolder> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListReportFolder>) base.Find(qualifierFormat, parameters);
        }

        #endregion
    }
}
