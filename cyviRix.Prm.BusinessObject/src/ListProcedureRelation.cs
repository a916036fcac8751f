/*
 * Typed relation wrapper over ObjectRelationBase<ListProcedure>, tied to an owning entity object
 * and a relation name, optionally with update and delete Rules. Each list getter creates a new
 * empty entity list from ObjectContext.EntityMapFactory. It then fills that list through
 * CopyToListAndMakeReadOnly or CopyToListAndSort and returns it, so each call gives the caller a
 * separate list.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListProcedureRelation : ObjectRelationBase<ListProcedure>
    {
        /// <summary>
        /// eo is the owning entity and aRelation names the relation; this overload passes no update
        /// or delete Rule.
        /// </summary>
        public ListProcedureRelation(IEntityObject eo, string aRelation) :
            base(eo, aRelation) { }
        public ListProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
            base(eo, aRelation, updateRule, deleteRule) { }

        public IEntityObjectList<ListProcedure> GetReadOnlyList()
        {
            IEntityObjectList<ListProcedure> results = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedure>();
            CopyToListAndMakeReadOnly(results);
            return results;
        }

        /// <summary>
        /// Sorts by one property name in the given direction; the overloads below take several
        /// property names or an IComparer instead.
        /// </summary>
        public IEntityObjectList<ListProcedure> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListProcedure> results = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedure>();
            CopyToListAndSort(results, propName, dir);
            return results;
        }

        public IEntityObjectList<ListProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListProcedure> results = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedure>();
            CopyToListAndSort(results, propertyNames, dir);
            return results;
        }

        public IEntityObjectList<ListProcedure> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListProcedure> results = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedure>();
            CopyToListAndSort(results, comparer);
            return results;
        }

        public IEntityObjectList<ListProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // The explicit cast throws InvalidCastException if the base Find result is not an
            // IEntityObjectList<ListProcedure>.
            return (IEntityObjectList<ListProcedure>)base.Find(qualifierFormat, parameters);
        }
    }
}
