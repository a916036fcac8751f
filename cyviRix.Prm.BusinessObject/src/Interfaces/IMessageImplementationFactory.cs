namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using System.Collections;
    using Neo.Core;

    /// <summary>
    /// Creates, deletes and resolves the type-specific parts of a message.
    /// </summary>
    public interface IMessageImplementationFactory
    {
        // will instantiate a new IMessageImpl for a new child cyviRix message type, allowing database persistance but
        // not really complete
        IMessageImpl CreateObject(ObjectContext context, Guid pk);

        // performs database delete operations related to child message object data (call this before the request to delete
        // the base message object, or the referential integrity constraint causes a database exception)
        void DeleteObject(Message m);

        // return the NEO edit control (i.e. Product_PrmMessage_MessageDetailForm) using appropriate impl type, can return null
        // for certain types, if there is no appropriate edit control to be shown
        object GetEditControl(Message m);

        // returns list of PM pages (i.e. IPMControl) that need special update requests
        IList GetMesageUpdatePages(Message m);
        /// <summary>
        /// Returns the detail text of the message.
        /// </summary>
        string GetMessageDetail(IMessage m);
        /// <summary>
        /// Returns the content text of the message.
        /// </summary>
        string GetMessageContent(IMessage m);

        // general methods that may be used to help with message operations (if this doesn't meet your needs, then create
        // methods on impl object in GetMessageTypeEOImpl -- this method is the "core" method for a given message instance
        // returning the business object asociated with it
        IEntityObject GetMessageTypeEO(IMessage m);
        /// <summary>
        /// Returns the implementation object for the message's type. GetMessageTypeEO returns the
        /// entity behind it.
        /// </summary>
        IMessageImpl GetMessageTypeObject(IMessage m);
    }
}
