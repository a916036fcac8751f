/*
 * Defines the contract for handling one inbound eRx message. LoadXML (or ProcessMessage, whose
 * InitMessage defaults to true) loads the message XML and exposes its header fields through the
 * read-only properties. The per-type ProcessInboundMessage methods act on the loaded message.
 * LocateeRxOutbound finds the related outbound entity in the named table, and ProcessMessage has
 * an overload that takes that entity directly. Implementations must be disposable.
 */
using System;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using log4net;

namespace cyviRix.Framework.eRxCorepoint
{
    public interface IeRxInboundMessageXML : IDisposable
    {
        #region Methods

        void ProcessMessage(IDBContext dbContext, IEntityObject outbound, string messageXML, ILog logger);
        void ProcessMessage(IDBContext dbContext, string messageXML, ILog logger
            , bool InitMessage = true);

        void ProcessInboundMessage_RefillRequest();

        void ProcessInboundMessage_Error();

        void ProcessInboundMessage_Status();

        void ProcessInboundMessage_Verify();

        IEntityObject LocateeRxOutbound(ObjectContext objectContext
            , string tableName);

        bool LoadXML(IDBContext dbContext, String messageXML, bool InitMessage, ILog logger);

        #endregion Methods

        #region Properties

        IDBContext Context{ get; }
        ILog Logger{ get; }
        string NCPDP_Version { get; }
        string MessageType { get; }
        string SenderID{ get; }
        string SenderIDQualifier { get; }
        string ReceiverID{ get; }
        string ReceiverIDQualifier { get; }
        string MessageID{ get; }
        string RelatesToMessageID{ get; }
        string PrescriberOrderNumber{ get; }
        string RxReferenceNumber{ get; }
        string SentDateTime{ get; }

        #endregion Properties
    }

}
