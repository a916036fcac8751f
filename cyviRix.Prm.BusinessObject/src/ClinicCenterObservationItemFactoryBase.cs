/*
 * Typed wrappers over the Neo relation and table-factory base classes for
 * ClinicCenterObservationItem. The relation class copies its related objects into a fresh list
 * from EntityMapFactory, then either makes that list read-only or sorts it. The factory class
 * creates, reloads, finds and queries objects by their single Guid key, by a qualifier or by a
 * stored procedure, casting the base results to the typed list. The factory's format-string
 * queries turn the format into a Qualifier with Qualifier.Format before querying.
 */
#pragma warning disable 1591
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ClinicCenterObservationItemRelation : Neo.Framework.ObjectRelationBase<ClinicCenterObservationItem>
    {
        public ClinicCenterObservationItemRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        public ClinicCenterObservationItemRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call builds a new list and fills it through CopyToListAndMakeReadOnly.
        /// </summary>
        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ClinicCenterObservationItem> newlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterObservationItem>();
            base.CopyToListAndMakeReadOnly(newlist);
            return newlist;
        }

        /// <summary>
        /// Sorts a new copied list by one property in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ClinicCenterObservationItem> newlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterObservationItem>();
            base.CopyToListAndSort(newlist, propName, dir);
            return newlist;
        }
        /// <summary>
        /// Sorts by several properties, all in the same direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ClinicCenterObservationItem> newlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterObservationItem>();
            base.CopyToListAndSort(newlist, propertyNames, dir);
            return newlist;
        }

        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ClinicCenterObservationItem> newlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterObservationItem>();
            base.CopyToListAndSort(newlist, comparer);
            return newlist;
        }

        /// <summary>
        /// Unlike the factory's Find, this passes the format and parameters to the base unchanged
        /// and only casts the result.
        /// </summary>
        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> Find( string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ClinicCenterObservationItem>)base.Find(qualifierFormat, parameters);
        }
    }

    [ExcludeFromCodeCoverage]
    public class ClinicCenterObservationItemFactory : Neo.Framework.ObjectFactoryTable<ClinicCenterObservationItem>
    {
        public ClinicCenterObservationItemFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        public ClinicCenterObservationItem CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the table has a single-column
            // primary key.
            return base.CreateObject( new object[]{ pkvalue });
        }

        public ClinicCenterObservationItem ReplaceObject(System.Guid arg0)
        {
            // Replacing is done by ReloadObject on the same one-element key array.
            return (ClinicCenterObservationItem)base.ReloadObject( new object[]{  arg0 } );
        }
        public ClinicCenterObservationItem FindObject(System.Guid arg0)
        {
            return (ClinicCenterObservationItem)base.FindObject( new object[]{  arg0 } );
        }

        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> Find(Neo.Core.Qualifier q)
        {
            return (Neo.Core.IEntityObjectList<ClinicCenterObservationItem>)base.Find(q);
        }
        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> Find( string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ClinicCenterObservationItem>)base.Find(q);
        }

        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure name and arguments go to FindStoredProcedure unchanged; only the
            // result is cast.
            return (Neo.Core.IEntityObjectList<ClinicCenterObservationItem>)base.FindStoredProcedure(sSPName, args);
        }
        
        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ClinicCenterObservationItem>)base.FindAllObjects();
        }
        
        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, then casts the result to the
            // typed list.
            return (Neo.Core.IEntityObjectList<ClinicCenterObservationItem>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Find that limits the number of returned objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<ClinicCenterObservationItem> FindWithLimit(int limit, string qualifierFormat,  params object[] parameters)
        {
            // The limit is passed on unchanged; zero or negative values are not checked here.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ClinicCenterObservationItem>)base.FindWithLimit(limit, q);
        }
    }
}
#pragma warning restore 1591
