/*
 * A typed wrapper over ObjectRelationBase for a relation whose members are ListTranslationTemplate
 * objects. It is created from an owning entity and a relation name, with optional update and
 * delete rules. Every list method gets a new empty typed list from the context's EntityMapFactory
 * and lets the base copy the relation's current members into it. The copy is made read-only or
 * sorted by a property, a set of properties, or a comparer, and the filled list is returned. Find
 * passes a qualifier format string and parameters to the base and casts the result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Framework;
    
    
    [ExcludeFromCodeCoverage()] 
    public class ListTranslationTemplateRelation : ObjectRelationBase<ListTranslationTemplate>
    {
        public ListTranslationTemplateRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Both System.Data.Rule values are forwarded unchanged to the base constructor.
        /// </summary>
        public ListTranslationTemplateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ListTranslationTemplate> GetReadOnlyList()
        {
            // Each call creates its own list, so what is returned is independent of the relation's
            // storage and of lists returned by other calls.
            IEntityObjectList<ListTranslationTemplate> currentList = ObjectContext.EntityMapFactory.CreateEntityList<ListTranslationTemplate>();
            CopyToListAndMakeReadOnly(currentList);
            return currentList;
        }
        
        public IEntityObjectList<ListTranslationTemplate> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListTranslationTemplate> currentList = ObjectContext.EntityMapFactory.CreateEntityList<ListTranslationTemplate>();
            // The single property name and the direction are handed to the base, which sorts while
            // it copies.
            CopyToListAndSort(currentList, propName, dir);
            return currentList;
        }
        
        public IEntityObjectList<ListTranslationTemplate> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListTranslationTemplate> currentList = ObjectContext.EntityMapFactory.CreateEntityList<ListTranslationTemplate>();
            // The array of property names goes to the base in a single call for a sort over
            // several properties.
            CopyToListAndSort(currentList, propertyNames, dir);
            return currentList;
        }
        
        public IEntityObjectList<ListTranslationTemplate> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListTranslationTemplate> currentList = ObjectContext.EntityMapFactory.CreateEntityList<ListTranslationTemplate>();
            // Ordering depends only on the comparer the caller passes in.
            CopyToListAndSort(currentList, comparer);
            return currentList;
        }
        
        public IEntityObjectList<ListTranslationTemplate> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base result does not implement the typed
            // list interface.
            return (IEntityObjectList<ListTranslationTemplate>)base.Find(qualifierFormat, parameters);
        }
    }
}
