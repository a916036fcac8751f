#pragma warning disable CS0108
#pragma warning disable CS0114

#region Using directives

using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]    
    public class ReceivedMessageRelation : ObjectRelationBase<ReceivedMessage>
    {
        public ReceivedMessageRelation(IEntityObject eo, string aRelation)
                : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Works like the two-argument form but also hands the update and delete rules to the base.
        /// </summary>
        public ReceivedMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
                : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ReceivedMessage> GetReadOnlyList()
        {
            IEntityObjectList<ReceivedMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ReceivedMessage>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
    
        /// <summary>
        /// Sorts by one property in the given direction. The string-array overload sorts by several
        /// properties, and the comparer overload uses the caller's ordering.
        /// </summary>
        public IEntityObjectList<ReceivedMessage> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ReceivedMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ReceivedMessage>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        public IEntityObjectList<ReceivedMessage> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ReceivedMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ReceivedMessage>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public IEntityObjectList<ReceivedMessage> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ReceivedMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ReceivedMessage>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<ReceivedMessage> Find(string qualifierFormat, params object[] parameters)
        {
            // Casts the base result to the typed list. A non-null list of another type fails with
            // InvalidCastException.
            return (IEntityObjectList<ReceivedMessage>)base.Find(qualifierFormat, parameters);
        }
    }
}
