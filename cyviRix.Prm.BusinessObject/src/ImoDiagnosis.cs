/*
 * Defines status codes for HL7 messages and outbound transmissions, and the kind of record an RPN
 * result belongs to.
 */
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Numbers are explicit and are not in declaration order, since GenerationError is 75 and
    /// ParsingError is negative. Comparing values therefore does not follow the listed order.
    /// </summary>
    public enum HL7MessageStatus
    {
        Unprocessed                 = 0,
        ParsingError                = -1,
        Ungenerated                 = 50,
        SentToDralanoExchange        = 150,
        DralanoExchangeDestinationAckReceived = 200,
        GenerationError             = 75,
        Successful                  = 100,
        ProcessingError             = 500,
        ReadyToSend                 = 300,
        SendingError                = 400,
        RejectedByPartner           = 410
    }

    public enum TransmissionOutboundStatus
    {
        Unprocessed                 = 0,
        Successful                  = 100,
        Failed                      = 500,
    }

    public enum RPNResultType
    {
        ObservationOrder = 1,
        VisitAttachment = 2,
        PatientAttachment = 3
    }
}
