/*
 * Typed relation from an owning entity to IMO_View_ProblemIT_Custom entities, built on
 * ObjectRelationBase. Each list accessor asks the context's EntityMapFactory for a new empty list
 * and has the base fill it. The base then makes that list read-only or sorts it, by one property,
 * several properties or a comparer. Callers therefore get a new list on every call. Find forwards
 * a qualifier format to the base and casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    [ExcludeFromCodeCoverage]
    public class IMO_View_ProblemIT_CustomRelation : ObjectRelationBase<IMO_View_ProblemIT_Custom>
    {
        public IMO_View_ProblemIT_CustomRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// This overload also hands System.Data.Rule values for update and delete to the base; the
        /// shorter constructor leaves those to the base's defaults.
        /// </summary>
        public IMO_View_ProblemIT_CustomRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> GetReadOnlyList()
        {
            // A fresh list is created on every call, so repeated calls return separate list
            // objects.
            IEntityObjectList<IMO_View_ProblemIT_Custom> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_Custom>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<IMO_View_ProblemIT_Custom> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_Custom>();
            // Sorts by a single property name in the given direction; the overload below accepts
            // several names for the same base routine.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<IMO_View_ProblemIT_Custom> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_Custom>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<IMO_View_ProblemIT_Custom> list = ObjectContext.EntityMapFactory.CreateEntityList<IMO_View_ProblemIT_Custom>();
            // For orderings that property names cannot express, a caller-supplied IComparer is
            // passed to the base instead.
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        public IEntityObjectList<IMO_View_ProblemIT_Custom> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws at run time if the base returns something other than this typed
            // list.
            return ((IEntityObjectList<IMO_View_ProblemIT_Custom>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
