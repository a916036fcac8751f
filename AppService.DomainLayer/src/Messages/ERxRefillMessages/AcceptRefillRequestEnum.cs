namespace AppService.DomainLayer.Messages.ERxRefillMessages;

/// <summary>
/// The stored AcceptRefillRequest value of an eRx refill request (1 accepts the refill).
/// </summary>
public enum AcceptRefillRequestEnum
{
    Approved = 1
}
