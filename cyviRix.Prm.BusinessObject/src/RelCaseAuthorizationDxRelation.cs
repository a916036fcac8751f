/*
 * Wraps the RelCaseAuthorizationDx objects reached from one entity through a named relation. Each
 * list-returning method starts from a fresh empty list made by EntityMapFactory and lets a
 * base-class copy routine fill it, so callers get a new list on each call.
 */
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationDxRelation : Neo.Framework.ObjectRelationBase<RelCaseAuthorizationDx>
    {
        public RelCaseAuthorizationDxRelation(Neo.Core.IEntityObject eo, string aRelation)
                        : base(eo,aRelation)
        {
        }

        /// <summary>
        /// Also takes update and delete rules, which are passed straight to the base constructor.
        /// </summary>
        public RelCaseAuthorizationDxRelation(Neo.Core.IEntityObject eo, string aRelation,System.Data.Rule updateRule, System.Data.Rule deleteRule)
                        : base(eo,aRelation,updateRule,deleteRule)
        {
        }

        /// <summary>
        /// Returns a new list filled by CopyToListAndMakeReadOnly, so each call builds another
        /// copy.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> GetReadOnlyList()
        {
            var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDx>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDx>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }
        /// <summary>
        /// Sorts by several properties, all in the single direction given by dir.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDx>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList; 
        }

        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> GetSortedList(System.Collections.IComparer comparer)
        {
            var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelCaseAuthorizationDx>();
            CopyToListAndSort(aList, comparer);
            return aList; 
        }

        /// <summary>
        /// Casts the base result through object to the typed list interface; a list of any other
        /// type would throw InvalidCastException.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelCaseAuthorizationDx> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<RelCaseAuthorizationDx>)(object)base.Find(qualifierFormat, parameters);
        }

    }
}
