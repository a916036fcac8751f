using cyviRix.FrameworkBO.Util;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// A processor of one inbound eRx message, created by type name from the message type's
    /// ProcessInboundAQN.
    /// </summary>
    public interface IeRxProcessInbound
    {
        bool ProcessInboundMessage();
        string getRequestType();
        string getErrorMessage();
        ProcessingErrorType ErrorType { get; }
        Neo.Core.IEntityObject eRxOutbound { get; set; }
    }
}
