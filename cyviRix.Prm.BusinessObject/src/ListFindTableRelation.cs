/*
 * Typed wrappers over the Neo object framework for ListFindTable entities: a relation class for
 * the ListFindTable objects reached through another entity, and a factory that creates, reloads
 * and queries them within one ObjectContext. Each relation list method asks
 * ObjectContext.EntityMapFactory for an empty typed list and has the base relation fill it, either
 * read-only or sorted. The factory wraps a single Guid key in the object array its base methods
 * take, formats qualifier strings into Qualifier objects, and casts untyped base results to
 * IEntityObjectList of ListFindTable.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Collections;
    using Neo.Core;
    using Neo.Framework;
    using Serialization = System.Runtime.Serialization;

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListFindTableRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.ListFindTable>
    {

        public ListFindTableRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        public ListFindTableRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Returns a separate list made by the factory rather than the relation itself; the base
        /// call fills it and marks it read-only.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> GetReadOnlyList() {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> list2 = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListFindTable>();
            base.CopyToListAndMakeReadOnly(list2);
            return list2;
        }
        
        /// <summary>
        /// Sorts by one property name in the given direction; the name is handed to the base sort
        /// as is.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> list2 = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListFindTable>();
            base.CopyToListAndSort(list2, propName, dir);
            return list2;
        }
        
        /// <summary>
        /// Multi-key overload: every listed property is sorted in the same single direction.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> list2 = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListFindTable>();
            base.CopyToListAndSort(list2, propertyNames, dir);
            return list2;
        }
        
        /// <summary>
        /// Lets the caller supply any IComparer when ordering by property names is not enough.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> GetSortedList(IComparer comparer) {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> list2 = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListFindTable>();
            base.CopyToListAndSort(list2, comparer);
            return list2;
        }
        
        /// <summary>
        /// Hides the base Find to give a typed result; the cast throws InvalidCastException if the
        /// base returns a list of another type.
        /// </summary>
        public new IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable> Find(string qualifierFormat, params object[] parameters) {
            return ((IEntityObjectList<cyviRix.Prm.BusinessObject.ListFindTable>)(base.Find(qualifierFormat, parameters)));
        }
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListFindTableFactory : ObjectFactoryTable<cyviRix.Prm.BusinessObject.ListFindTable>
    {

        public ListFindTableFactory(ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// The key goes into a one-element array because the base methods take key values as an
        /// object array.
        /// </summary>
        public ListFindTable CreateObject(System.Guid pkvalue) {
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Despite its name, this calls the base ReloadObject for the given key.
        /// </summary>
        public ListFindTable ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Calls the object-array overload rather than itself, since the Guid is wrapped in an
        /// array first.
        /// </summary>
        public ListFindTable FindObject(System.Guid arg0) {
            return this.FindObject(new object[] {
                        arg0});
        }
        
        
        public IEntityObjectList<ListFindTable> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Qualifier.Format builds the qualifier from the format string and parameters, and the
        /// typed Find(Qualifier) above then runs it.
        /// </summary>
        public IEntityObjectList<ListFindTable> Find(string qualifierFormat, params object[] parameters) {
            Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return Find(qualifier);
        }
        

        /// <summary>
        /// Rows from the named stored procedure come back untyped and are cast to the typed list.
        /// </summary>
        public IEntityObjectList<ListFindTable> FetchEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<ListFindTable>)(base.FindStoredProcedure(sSPName, args)));
        }

        public IEntityObjectList<ListFindTable> FindAllObjects() {
            return ((IEntityObjectList<ListFindTable>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of the
        /// factory base.
        /// </summary>
        public IEntityObjectList<ListFindTable> ReplaceEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<ListFindTable>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Formats the qualifier the same way Find does, then passes limit to the base to cap the
        /// number of results.
        /// </summary>
        public IEntityObjectList<ListFindTable> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<ListFindTable>)(base.FindWithLimit(limit, qualifier)));
        }

    }
}
