namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    /// <summary>
    /// Members that every message type exposes.
    /// </summary>
    public interface IMessage
    {
        // standard properties for messages
        ObjectContext Context { get; }
        /// <summary>
        /// The base message uid, shared by the child message data.
        /// </summary>
        Guid MessageUid { get; }
        string Header { get; }
        /// <summary>
        /// Completion is tracked per PersonUid.
        /// </summary>
        bool IsMessageCompleted { get; }
        Guid PersonUid { get; }               // person for whom this message is (to be) completed
        /// <summary>
        /// This user's link to the message.
        /// </summary>
        MessageUserRelation MessageUserMessage { get; }
    }
}
