using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// This is a view factory, so there is no CreateObject; rows only come from queries.
/// </summary>
[ExcludeFromCodeCoverage]
    public class MessageCountsFactory : ObjectFactoryView<MessageCounts>
    {
        /// <summary>
        /// Create a MessageCounts factory
        /// </summary>
        public MessageCountsFactory(ObjectContext context) : base(context)
        {}

        /// <summary>
        /// Refetch an existing object and replace it in the ObjectContext
        /// </summary>
        public new MessageCounts ReplaceObject(Guid arg0)
        {
            // Rereads the view row and replaces the cached object in the context.
            return (MessageCounts)base.ReloadObject(arg0);
        }

        /// <summary>
        /// Find MessageCounts based on the specified primary key values
        /// </summary>
        public new MessageCounts FindObject(Guid arg0)
        {
            // Keyed by MessageUid, the view's single Guid key.
            return (MessageCounts)base.FindObject(arg0);
        }
        
        /// <summary>
        /// Find a list of MessageCounts based on a qualifier
        /// </summary>
        public new IEntityObjectList<MessageCounts> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Find a list of MessageCounts based on a qualifier
        /// </summary>
        public new IEntityObjectList<MessageCounts> Find(string qualifierFormat, params object[] parameters)
        {
            // Values are bound as qualifier parameters, not concatenated into the format string.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Fetches a list of  MessageCounts [EntityList] using given Stored Procedure 
        /// </summary>
        public new IEntityObjectList<MessageCounts> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure must return the columns of the MessageCounts view, or the cast and
            // property reads fail.
            return (IEntityObjectList<MessageCounts>) base.FindStoredProcedure(sSPName,args);
        }
        
        /// <summary>
        /// Finds all objects of MessageCounts
        /// </summary>
        public new IEntityObjectList<MessageCounts> FindAllObjects()
        {
            return (IEntityObjectList<MessageCounts>)base.FindAllObjects();
        }
        
        /// <summary>
        /// Replace EntityList executes stored procedure and replaces current entities found used by this context.
        /// </summary>
        public new IEntityObjectList<MessageCounts> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Replaces entities already in the context with the procedure's result.
            return (IEntityObjectList<MessageCounts>) base.Context.ReplaceEntityList(sSPName, args);
        }
}
}
