/*
 * A typed wrapper over ObjectRelationBase for a relation whose members are ListTranscriptionStatus
 * objects. It is built from the owning entity and a relation name, optionally with update and
 * delete rules. Each list method asks the context's EntityMapFactory for a fresh empty typed list,
 * has the base copy the relation's current members into it, and returns that list. The copy is
 * made either read-only or sorted by one property, by several properties, or by a comparer. Find
 * forwards a qualifier format string and its parameters to the base and casts the result.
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
    public class ListTranscriptionStatusRelation : ObjectRelationBase<ListTranscriptionStatus>
    {
        public ListTranscriptionStatusRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// The update and delete rules are System.Data.Rule values handed unchanged to the base.
        /// </summary>
        public ListTranscriptionStatusRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ListTranscriptionStatus> GetReadOnlyList()
        {
            // A new list is created on every call, so the returned list is separate from the
            // relation's own storage and from lists returned by earlier calls.
            IEntityObjectList<ListTranscriptionStatus> currentList = ObjectContext.EntityMapFactory.CreateEntityList<ListTranscriptionStatus>();
            CopyToListAndMakeReadOnly(currentList);
            return currentList;
        }
        
        public IEntityObjectList<ListTranscriptionStatus> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListTranscriptionStatus> currentList = ObjectContext.EntityMapFactory.CreateEntityList<ListTranscriptionStatus>();
            // Sorting by one property name in the given direction is delegated to the base during
            // the copy.
            CopyToListAndSort(currentList, propName, dir);
            return currentList;
        }
        
        public IEntityObjectList<ListTranscriptionStatus> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListTranscriptionStatus> currentList = ObjectContext.EntityMapFactory.CreateEntityList<ListTranscriptionStatus>();
            // The overload taking several property names passes the whole array to the base sort
            // in a single call.
            CopyToListAndSort(currentList, propertyNames, dir);
            return currentList;
        }
        
        public IEntityObjectList<ListTranscriptionStatus> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListTranscriptionStatus> currentList = ObjectContext.EntityMapFactory.CreateEntityList<ListTranscriptionStatus>();
            // Ordering is decided entirely by the supplied comparer.
            CopyToListAndSort(currentList, comparer);
            return currentList;
        }
        
        public IEntityObjectList<ListTranscriptionStatus> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base returns a list that does not
            // implement the typed interface.
            return (IEntityObjectList<ListTranscriptionStatus>)base.Find(qualifierFormat, parameters);
        }
    }
}
