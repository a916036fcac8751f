using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Typed relation wrapper so related MessageCounts come back as typed lists.
/// </summary>
[ExcludeFromCodeCoverage]
    public class MessageCountsRelation : ObjectRelationBase<MessageCounts>
    {
        /// <summary>
        /// Create the relation object for MessageCounts
        /// </summary>
        public MessageCountsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {}

        /// <summary>
        /// Create the relation object for MessageCounts
        /// </summary>
        public MessageCountsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {}

        /// <summary>
        /// Get a list of all the related child objects in a read-only list
        /// </summary>
        public IEntityObjectList<MessageCounts> GetReadOnlyList()
        {
            // A new list each call; it is made read-only, so it cannot be used to change the
            // relation.
            IEntityObjectList<MessageCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageCounts>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Get a sorted list of all the related child objects 
        /// </summary>
        public IEntityObjectList<MessageCounts> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MessageCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageCounts>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Get a sorted list of all the related child objects 
        /// </summary>
        public IEntityObjectList<MessageCounts> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MessageCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageCounts>();
            // Properties are compared in the order given, and one direction applies to all of
            // them.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Get a sorted list of all the related child objects 
        /// </summary>
        public IEntityObjectList<MessageCounts> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<MessageCounts> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageCounts>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Find a list of objects based on a qualifier
        /// </summary>
        public new IEntityObjectList<MessageCounts> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast relies on the base building its list with the MessageCounts map.
            return (IEntityObjectList<MessageCounts>)base.Find(qualifierFormat, parameters);
        }
    }

}
