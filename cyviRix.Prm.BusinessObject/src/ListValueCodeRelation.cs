/*
 * Typed wrapper over ObjectRelationBase for a relation whose other side is ListValueCode. Each
 * list method creates a new empty entity list through ObjectContext.EntityMapFactory and has the
 * base class copy the related objects into it, either read-only or sorted. It then returns that
 * list, so every call yields a separate list. Find forwards a qualifier format and its parameters
 * to the base and casts the result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    
    
    [ExcludeFromCodeCoverageAttribute()]
    public class ListValueCodeRelation : ObjectRelationBase<ListValueCode>
    {
        public ListValueCodeRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Passes the update and delete rules through to the base; the other constructor leaves
        /// them to the base.
        /// </summary>
        public ListValueCodeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public IEntityObjectList<ListValueCode> GetReadOnlyList()
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListValueCode>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public IEntityObjectList<ListValueCode> GetSortedList(string propName, SortDirection dir)
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListValueCode>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names in order, all in one direction.
        /// </summary>
        public IEntityObjectList<ListValueCode> GetSortedList(string[] propertyNames, SortDirection dir )
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListValueCode>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }        
        /// <summary>
        /// Sorts with a caller-supplied comparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListValueCode> GetSortedList(IComparer comparer)
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListValueCode>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }
        
        public IEntityObjectList<ListValueCode> Find(string qualifierFormat, params object[] parameters)
        {
            return ((IEntityObjectList<ListValueCode>)(base.Find(qualifierFormat, parameters)));
        }

    }
}
