/*
 * Supplies typed access to ViewRPNVisitDescription entities in two ways. The relation class works
 * on the objects linked to one owning entity through a named relation. The factory loads them by a
 * single Guid key, by qualifier, by stored procedure or in full. Most methods either fill a
 * freshly created typed list or cast the base class's result to
 * IEntityObjectList<ViewRPNVisitDescription>.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Relation for ViewRPNVisitDescription
    /// </summary>
    [ExcludeFromCodeCoverage]

    public class ViewRPNVisitDescriptionRelation : ObjectRelationBase<ViewRPNVisitDescription>
    {
        public ViewRPNVisitDescriptionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        public ViewRPNVisitDescriptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Each call builds a new empty list through the EntityMapFactory. The base class then
        /// copies the related objects into it and marks it read-only, so the caller gets a new list
        /// object on every call.
        /// </summary>
        public IEntityObjectList<ViewRPNVisitDescription> GetReadOnlyList()
        {
            IEntityObjectList<ViewRPNVisitDescription> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisitDescription>();
            base.CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        /// <summary>
        /// Uses the same create-then-copy pattern; the three GetSortedList overloads differ only in
        /// how the order is given: by one property name, by several names, or by an IComparer.
        /// </summary>
        public IEntityObjectList<ViewRPNVisitDescription> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewRPNVisitDescription> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisitDescription>();
            base.CopyToListAndSort(aList, propName, dir);
            return aList;
        }
        public IEntityObjectList<ViewRPNVisitDescription> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewRPNVisitDescription> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisitDescription>();
            base.CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }
        public IEntityObjectList<ViewRPNVisitDescription> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewRPNVisitDescription> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRPNVisitDescription>();
            base.CopyToListAndSort(aList, comparer);
            return aList;
        }
        /// <summary>
        /// Hides the base Find with new so that callers get the typed list; the cast throws
        /// InvalidCastException if the base returns a list that does not implement this interface.
        /// </summary>
        public new IEntityObjectList<ViewRPNVisitDescription> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewRPNVisitDescription>)base.Find(qualifierFormat, parameters);
        }
    }
}
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Factory for ViewRPNVisitDescription
    /// </summary>
    [ExcludeFromCodeCoverage]

    public class ViewRPNVisitDescriptionFactory : ObjectFactoryView<ViewRPNVisitDescription>
    {
        public ViewRPNVisitDescriptionFactory(ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// Wraps the Guid in a one-element key array, which is the form ReloadObject and the
        /// object-array FindObject overload take.
        /// </summary>
        public ViewRPNVisitDescription ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0});
        }
        public ViewRPNVisitDescription FindObject(System.Guid arg0)
        {
            return FindObject(new object[] { arg0});
        }
        public IEntityObjectList<ViewRPNVisitDescription> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs the same base
        /// search as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ViewRPNVisitDescription> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure through the factory base and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<ViewRPNVisitDescription> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewRPNVisitDescription>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ViewRPNVisitDescription> FindAllObjects()
        {
            return (IEntityObjectList<ViewRPNVisitDescription>)base.FindAllObjects();
        }
        /// <summary>
        /// Unlike FetchEntityList, this goes through the ObjectContext's ReplaceEntityList rather
        /// than the factory base class.
        /// </summary>
        public IEntityObjectList<ViewRPNVisitDescription> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewRPNVisitDescription>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
