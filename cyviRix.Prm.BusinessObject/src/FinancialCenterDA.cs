/*
 * Provides typed data access for FinancialCenter entities on top of the Neo framework.
 * FinancialCenterRelation wraps a related set of FinancialCenter objects and copies it into new
 * lists from the context's entity map factory, either read-only or sorted. FinancialCenterFactory
 * creates, reloads and looks up entities by a single Guid key, and runs qualifier and
 * stored-procedure queries. Both classes mostly delegate to their generic base classes and cast
 * the untyped results to IEntityObjectList<FinancialCenter>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class FinancialCenterRelation : ObjectRelationBase<FinancialCenter>
    {
        public FinancialCenterRelation(IEntityObject eo, String aRelation) :
            base(eo, aRelation)
        { }

        public FinancialCenterRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :
            base(eo, aRelation, updateRule, deleteRule)
        { }

        /// <summary>
        /// Returns a separate list built by the factory, not the relation itself; the base copy
        /// fills it and marks it read-only.
        /// </summary>
        public IEntityObjectList<FinancialCenter> GetReadOnlyList()
        {
            IEntityObjectList<FinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<FinancialCenter>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Each GetSortedList overload creates a new empty list and has the base class copy and
        /// sort into it. The overloads differ only in where the order comes from: one property
        /// name, several property names, or a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<FinancialCenter> GetSortedList(String propName, SortDirection dir)
        {
            IEntityObjectList<FinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<FinancialCenter>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<FinancialCenter> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<FinancialCenter>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<FinancialCenter> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<FinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<FinancialCenter>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the base result does not implement
        /// IEntityObjectList&lt;FinancialCenter&gt;.
        /// </summary>
        public IEntityObjectList<FinancialCenter> Find(String qualifierFormat, params Object[] parameters)
        {
            return (IEntityObjectList<FinancialCenter>)base.Find(qualifierFormat, parameters);
        }

    }


    [ExcludeFromCodeCoverage]
    public class FinancialCenterFactory : ObjectFactoryTable<FinancialCenter>
    {
        public FinancialCenterFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// The base methods take the key as an object array, so the single Guid primary key is
        /// wrapped in a one-element array.
        /// </summary>
        public FinancialCenter CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new Object[] { pkvalue });
        }

        /// <summary>
        /// Calls ReloadObject with the key, so this reloads the object rather than creating one.
        /// </summary>
        public FinancialCenter ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new Object[] { arg0 });
        }

        public FinancialCenter FindObject(System.Guid arg0)
        {
            return base.FindObject(new Object[] { (Object)arg0 });
        }

        public IEntityObjectList<FinancialCenter> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Qualifier.Format turns the format string and its parameters into a Qualifier before
        /// querying. FindWithLimit below does the same but passes limit to cap the result count.
        /// </summary>
        public IEntityObjectList<FinancialCenter> Find(String qualifierFormat, params Object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }

        /// <summary>
        /// Runs the stored procedure named by sSPName with args, and casts the result.
        /// </summary>
        public IEntityObjectList<FinancialCenter> FetchEntityList(string sSPName, params Object[] args)
        {
            return (IEntityObjectList<FinancialCenter>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<FinancialCenter> FindAllObjects()
        {
            return (IEntityObjectList<FinancialCenter>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the shared context instead of the base factory, passing the same procedure
        /// name and arguments.
        /// </summary>
        public IEntityObjectList<FinancialCenter> ReplaceEntityList(string sSPName, params Object[] args)
        {
            return (IEntityObjectList<FinancialCenter>)this.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<FinancialCenter> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<FinancialCenter>)base.FindWithLimit(limit, qual);
        }
    }
}
