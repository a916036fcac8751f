/*
 * Typed wrappers around the framework's generic relation and factory base classes for
 * ListServiceSite entities. The relation class copies its members into a new list from the shared
 * entity map factory, either made read-only or sorted by one property, several properties or a
 * comparer. The factory wraps a single Guid key in a one-element object array before delegating
 * create, reload and find calls, and casts untyped query results back to the typed list.
 * String-based finds first build a Qualifier with Qualifier.Format.
 */
namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;

    [ExcludeFromCodeCoverage]
    public class ListServiceSiteRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ListServiceSite>
    {
        /// <summary>
        /// Passes the owning entity and the relation name to the base unchanged.
        /// </summary>
        public ListServiceSiteRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Also forwards the update and delete rules, given as System.Data.Rule values, to the
        /// base.
        /// </summary>
        public ListServiceSiteRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call creates a fresh list before copying into it, so separate calls never hand back
        /// the same list object.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListServiceSite>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one named property in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListServiceSite>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// All property names share the single direction passed in.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListServiceSite>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Takes a non-generic IComparer, so the comparer receives untyped objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListServiceSite>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the base returns a list of another
        /// type, while a null result passes through as null.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> Find(string qualifierFormat, params object[] 
                parameters)
        {
            return ((Neo.Core.IEntityObjectList<ListServiceSite>)(base.Find(qualifierFormat, parameters)));
        }
    }

    [ExcludeFromCodeCoverage]
    public class ListServiceSiteFactory : Neo.Framework.ObjectFactoryTable<cyviRix.Prm.BusinessObject.ListServiceSite>
    {
        public ListServiceSiteFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// The base takes key values as an object array, and here that array holds only the Guid.
        /// </summary>
        public cyviRix.Prm.BusinessObject.ListServiceSite CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] {
                            pkvalue});
        }

        /// <summary>
        /// Delegates to the base ReloadObject with the Guid wrapped the same way as in
        /// CreateObject.
        /// </summary>
        public cyviRix.Prm.BusinessObject.ListServiceSite ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] {
                            arg0});
        }

        public cyviRix.Prm.BusinessObject.ListServiceSite FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {
                            arg0});
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds the qualifier here and then uses the same base Find as the Qualifier overload.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> Find(string qualifierFormat, params object[] 
                parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<ListServiceSite>)(base.Find(q)));
        }

        /// <summary>
        /// Forwards the stored procedure name and its arguments to FindStoredProcedure and casts
        /// the result.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> FetchEntityList(string sSPName, params object[] 
                args)
        {
            return ((Neo.Core.IEntityObjectList<ListServiceSite>)(base.FindStoredProcedure(sSPName, args)));
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> FindAllObjects()
        {
            return ((Neo.Core.IEntityObjectList<ListServiceSite>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Goes through the factory's Context rather than the factory base, then casts the returned
        /// list.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> ReplaceEntityList(string sSPName, params object[] 
                args)
        {
            return ((Neo.Core.IEntityObjectList<ListServiceSite>)(base.Context.ReplaceEntityList(sSPName, args)));
        }

        /// <summary>
        /// The limit is passed with the formatted qualifier to the base FindWithLimit.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListServiceSite> FindWithLimit(int limit, string qualifierFormat, params object[] 
                parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((Neo.Core.IEntityObjectList<ListServiceSite>)(base.FindWithLimit(limit, q)));
        }
    }
#pragma warning restore 1591
}
