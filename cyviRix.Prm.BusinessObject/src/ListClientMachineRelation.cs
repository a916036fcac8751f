/*
 * Typed view of a relation from another entity to its ListClientMachine objects. Each method wraps
 * an ObjectRelationBase operation and returns a ListClientMachine list. The list-returning methods
 * first create a new empty list through EntityMapFactory and then fill it from the relation
 * through a base helper. Each call therefore returns a fresh list object, made read-only or sorted
 * as the method name says, not the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    ///<summary>
    ///There are no comments for the ListClientMachineRelationBase in the schema.
    ///</summary>
    [ExcludeFromCodeCoverage()]
    public class ListClientMachineRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ListClientMachine>
    {
        /// <summary>
        /// eo is the owning entity and aRelation names the relation on it; this overload passes no
        /// update or delete rules.
        /// </summary>
        public ListClientMachineRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// updateRule and deleteRule are System.Data.Rule values handed unchanged to the base
        /// constructor.
        /// </summary>
        public ListClientMachineRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListClientMachine>();
            // The base helper fills the new list and marks it read-only.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListClientMachine>();
            // Sorted by a single property name in the direction dir.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListClientMachine>();
            // Sorted by several property names, with one direction applied to all of them.
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListClientMachine>();
            // The order comes entirely from the given comparer.
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find takes the format string directly; the result is only cast to the typed
            // list.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.ListClientMachine>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
