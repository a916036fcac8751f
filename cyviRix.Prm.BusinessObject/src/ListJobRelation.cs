using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper for a one-to-many relation that holds ListJob entities. Each list helper
    /// builds a new list, so changing the returned list does not change the relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListJobRelation 
        : ObjectRelationBase<ListJob>
    {
        public ListJobRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        
        public ListJobRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// Copies items from the relation into a new list and returns it.
        /// </summary>
        public IEntityObjectList<ListJob> GetReadOnlyList()
        {
            IEntityObjectList<ListJob> list = ObjectContext.EntityMapFactory.CreateEntityList<ListJob>();
            // The copy is marked read-only; adding to it is rejected by the list and does not
            // reach the relation.
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Copies items from the relation into a new list, sorts and returns it.
        /// </summary>
        /// <param name="propName">The name of the property to sort on. See <seealso cref="IEntityObject.GetProperty(string)"/></param>
        /// <param name="dir">The direction to sort the entities in.</param>
        public IEntityObjectList<ListJob> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListJob> list = ObjectContext.EntityMapFactory.CreateEntityList<ListJob>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Copies items from the relation into a new list, sorts and returns it.
        /// </summary>
        /// <param name="propertyNames">The names of the properties to sort on, in order of precedence. If a property is not found, the sort continues on to the next property.</param>
        /// <param name="dir">The direction to sort the entities in.</param>
        public IEntityObjectList<ListJob> GetSortedList(System.String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListJob> list = ObjectContext.EntityMapFactory.CreateEntityList<ListJob>();
            // Sorting follows the order of propertyNames, with earlier names taking precedence,
            // and all keys use the same direction.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Copies items from the relation into a new list, sorts and returns it.
        /// </summary>
        /// <param name="comparer">Comparer used to compare two <seealso cref="ListJob"/> objects.</param>
        public IEntityObjectList<ListJob> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListJob> list = ObjectContext.EntityMapFactory.CreateEntityList<ListJob>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Returns a list of <seealso cref="ListJob"/> objects matching the supplied qualifier criteria.
        /// </summary>
        /// <remarks>
        /// Accepts a qualifier as an SQL WHERE clause, including placeholders for parameters as in {0}, {1}, etc. 
        /// 
        /// Example: Find("Age &gt; {0} AND Salary &lt; {1}", age, salary)
        /// 
        /// Always use database property names, like BirthDate. The Neo query parser will automatically find the matching object properties.
        /// 
        /// Curly braces (ex. "{0}") should only be used for supplying parameters, as they will not be resolved otherwise.
        /// </remarks>
        /// <returns>
        /// <seealso cref="IEntityObjectList{T}"/> instance containing zero or more <seealso cref="ListJob"/> entities.
        /// </returns>
        /// <param name="qualifierFormat">
        /// Format string representing the NQL or SQL qualifier.
        /// </param>
        /// <param name="parameters">
        /// An <seealso cref="IEnumerable{T}"/> containing property values for the curly brace delimited zero-based placeholder tokens in the format string.
        /// </param>
        public IEntityObjectList<ListJob> Find(String qualifierFormat, params Object[] parameters)
        {
            // The cast assumes the base Find builds its result as a ListJob list, because this
            // relation is typed on ListJob.
            return (IEntityObjectList<ListJob>) base.Find(qualifierFormat, parameters);
        }
    }
}
