/*
 * Wraps a named relation from one entity object to its ListGroupUIConfiguration entities and
 * returns typed views of the related objects. The constructors pass the owning object and the
 * relation name to the relation base, and can also pass update and delete rules. Each list
 * accessor creates an empty list through the context's EntityMapFactory and has the base fill it.
 * Callers therefore get a new list object rather than the relation itself.
 */
#pragma warning disable
namespace cyviRix.Prm.BusinessObject
{
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListGroupUIConfigurationRelation : Neo.Framework.ObjectRelationBase<ListGroupUIConfiguration>
    {
        
        public ListGroupUIConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        public ListGroupUIConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ListGroupUIConfiguration> readOnlyList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListGroupUIConfiguration>();
            // The base fills the list and then makes it read-only, so the returned list is for
            // reading only.
            this.CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListGroupUIConfiguration> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListGroupUIConfiguration>();
            // Sorting by one property name and direction happens during the copy; the next
            // overload takes several property names that share one direction.
            this.CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListGroupUIConfiguration> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListGroupUIConfiguration>();
            this.CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListGroupUIConfiguration> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListGroupUIConfiguration>();
            this.CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }
        
        public Neo.Core.IEntityObjectList<ListGroupUIConfiguration> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list; if it is not one, the cast throws
            // InvalidCastException.
            return (Neo.Core.IEntityObjectList<ListGroupUIConfiguration>)(base.Find(qualifierFormat, parameters));
        }
    }
}
#pragma warning restore
