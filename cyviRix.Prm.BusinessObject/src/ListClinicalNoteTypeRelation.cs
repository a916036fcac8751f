/*
 * Typed view of a relation whose members are ListClinicalNoteType objects, built on
 * ObjectRelationBase with an optional update and delete Rule pair. Each list method creates a new
 * empty list through EntityMapFactory.CreateEntityList, has the base copy the relation's members
 * into it, read-only or sorted, and returns it, so every call gets its own list instance. Find
 * only casts the base result to the typed list.
 */
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListClinicalNoteTypeRelation : ObjectRelationBase<ListClinicalNoteType>
    {
        /// <summary>
        /// This two-argument form passes no Rule values; the overload below forwards updateRule and
        /// deleteRule to the base.
        /// </summary>
        public ListClinicalNoteTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {

        }

        public ListClinicalNoteTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {

        }

        /// <summary>
        /// Fills a new list through CopyToListAndMakeReadOnly instead of returning the relation
        /// itself.
        /// </summary>
        public IEntityObjectList<ListClinicalNoteType> GetReadOnlyList()
        {
            IEntityObjectList<ListClinicalNoteType> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListClinicalNoteType>();
            this.CopyToListAndMakeReadOnly(result);
            return result;
        }

        /// <summary>
        /// Gets list from the relation
        /// </summary>
        /// <returns>IEntityObjectList&lt;ListClinicalNoteType&gt;</returns>
        public IEntityObjectList<ListClinicalNoteType> GetSortedList(string propName, SortDirection dir)
        {
           // Sorts by one property name in the given direction; the next overload takes several
           // names, and the one after takes an IComparer.
           IEntityObjectList<ListClinicalNoteType> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListClinicalNoteType>();
            this.CopyToListAndSort(result, propName, dir);
            return result;
        }

        /// <summary>
        /// Gets list from the relation
        /// </summary>
        /// <returns>IEntityObjectList&lt;ListClinicalNoteType&gt;</returns>
        public IEntityObjectList<ListClinicalNoteType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListClinicalNoteType> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListClinicalNoteType>();
            this.CopyToListAndSort(result, propertyNames, dir);
            return result;
        }

        /// <summary>
        /// Gets list from the relation
        /// </summary>
        /// <returns>IEntityObjectList&lt;ListClinicalNoteType&gt;</returns>
        public IEntityObjectList<ListClinicalNoteType> GetSortedList(IComparer comparer)
        {
            // The comparer decides the order here instead of property names and a direction.
            IEntityObjectList<ListClinicalNoteType> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListClinicalNoteType>();
            this.CopyToListAndSort(result, comparer);
            return result;
        }

        /// <summary>
        /// Constructs and filters list from the relation
        /// </summary>
        /// <returns>IEntityObjectList&lt;ListClinicalNoteType&gt;</returns> 
        public new IEntityObjectList<ListClinicalNoteType> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find with the same parameters only to cast its result to the typed
            // list.
            return (IEntityObjectList<ListClinicalNoteType>)base.Find(qualifierFormat, parameters);
        }
    }
}
