/*
 * Gives typed access to the ListPatientCommunicationType objects reached through one named
 * relation of an entity. Each list method builds a new list through
 * ObjectContext.EntityMapFactory.CreateEntityList and fills it from the relation with a base copy
 * helper. The relation's own contents are not returned directly. One helper makes the copy
 * read-only and the other sorts it by a property, several properties or a comparer. Find passes a
 * qualifier format through to the base search.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListPatientCommunicationTypeRelation: ObjectRelationBase<ListPatientCommunicationType>
    {
        public ListPatientCommunicationTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        public ListPatientCommunicationTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// A fresh list on each call, filled from the relation and then made read-only by
        /// CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ListPatientCommunicationType> GetReadOnlyList()
        {
            IEntityObjectList<ListPatientCommunicationType> toList = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCommunicationType>();
            this.CopyToListAndMakeReadOnly(toList);
            return toList;
        }

        /// <summary>
        /// Copies into a new list sorted on one property in the given direction.
        /// </summary>
        public IEntityObjectList<ListPatientCommunicationType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListPatientCommunicationType> toList = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCommunicationType>();
            this.CopyToListAndSort(toList, propName, dir);
            return toList;
        }

        /// <summary>
        /// Same as above but sorts on several property names together.
        /// </summary>
        public IEntityObjectList<ListPatientCommunicationType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListPatientCommunicationType> toList = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCommunicationType>();
            this.CopyToListAndSort(toList, propertyNames, dir);
            return toList;
        }

        /// <summary>
        /// Sorting is left entirely to the caller's comparer.
        /// </summary>
        public IEntityObjectList<ListPatientCommunicationType> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListPatientCommunicationType> toList = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCommunicationType>();
            this.CopyToListAndSort(toList, comparer);
            return toList;
        }

        /// <summary>
        /// Passes the format and parameters to the base Find unchanged and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<ListPatientCommunicationType> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListPatientCommunicationType>)base.Find(qualifierFormat, parameters);
        }
    }
}
