/*
 * Typed wrappers give framework relation and factory base classes a strongly typed face for
 * NDD_GenericDoseRangeChecking entities. The relation class turns its related set into newly
 * created entity lists, either read-only or sorted, and the factory looks up, reloads or fetches
 * entities through its object context. Each method hands its work to a base-class call and casts
 * the returned list to the typed list interface.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class NDD_GenericDoseRangeCheckingRelation : ObjectRelationBase<NDD_GenericDoseRangeChecking>
    {
        /// <summary>
        /// Passes the owning entity and relation name straight to the base, with no update or
        /// delete rules given.
        /// </summary>
        public NDD_GenericDoseRangeCheckingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Passes the update and delete rules on to the base along with the owner and relation
        /// name.
        /// </summary>
        public NDD_GenericDoseRangeCheckingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        public IEntityObjectList<NDD_GenericDoseRangeChecking> GetReadOnlyList()
        {
            // The list is created empty here and filled by the base call after it, so each call
            // returns a new list object.
            IEntityObjectList<NDD_GenericDoseRangeChecking> aList = ObjectContext.EntityMapFactory.CreateEntityList<NDD_GenericDoseRangeChecking>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        public IEntityObjectList<NDD_GenericDoseRangeChecking> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<NDD_GenericDoseRangeChecking> aList = ObjectContext.EntityMapFactory.CreateEntityList<NDD_GenericDoseRangeChecking>();
            // Sorts on a single property in the given direction; the overloads below take several
            // property names or a custom comparer.
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public IEntityObjectList<NDD_GenericDoseRangeChecking> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<NDD_GenericDoseRangeChecking> aList = ObjectContext.EntityMapFactory.CreateEntityList<NDD_GenericDoseRangeChecking>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public IEntityObjectList<NDD_GenericDoseRangeChecking> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<NDD_GenericDoseRangeChecking> aList = ObjectContext.EntityMapFactory.CreateEntityList<NDD_GenericDoseRangeChecking>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        public IEntityObjectList<NDD_GenericDoseRangeChecking> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base ever returns a list not of this
            // typed interface.
            return (IEntityObjectList<NDD_GenericDoseRangeChecking>)base.Find(qualifierFormat, parameters);
        }

    }

    [ExcludeFromCodeCoverage]
    public class NDD_GenericDoseRangeCheckingFactory : ObjectFactoryUDFView<NDD_GenericDoseRangeChecking>
    {
        public NDD_GenericDoseRangeCheckingFactory(ObjectContext context) : base(context) { }

        public NDD_GenericDoseRangeChecking ReplaceObject(object[] eMapArgs, int arg0)
        {
            // The single integer key is wrapped in a one-element array, e.g. 42 becomes new
            // object[] { 42 }, the form the base expects.
            return base.ReloadObject(eMapArgs, new object[] { arg0 });
        }
        public NDD_GenericDoseRangeChecking FindObject(int arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        /// <summary>
        /// Declared with new to hide the base Find and return the typed list instead.
        /// </summary>
        new public IEntityObjectList<NDD_GenericDoseRangeChecking> Find(Qualifier q)
        {
            return (IEntityObjectList<NDD_GenericDoseRangeChecking>)base.Find(q);
        }
        new public IEntityObjectList<NDD_GenericDoseRangeChecking> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a qualifier from the format and parameters, then takes the same path as
            // Find(Qualifier).
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<NDD_GenericDoseRangeChecking>)base.Find(qual);
        }
        public IEntityObjectList<NDD_GenericDoseRangeChecking> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<NDD_GenericDoseRangeChecking>)base.FindStoredProcedure(sSPName, args);
        }
        new public IEntityObjectList<NDD_GenericDoseRangeChecking> FindAllObjects()
        {
            return (IEntityObjectList<NDD_GenericDoseRangeChecking>)base.FindAllObjects();
        }
        public IEntityObjectList<NDD_GenericDoseRangeChecking> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through Context directly rather than a factory base method.
            return (IEntityObjectList<NDD_GenericDoseRangeChecking>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
