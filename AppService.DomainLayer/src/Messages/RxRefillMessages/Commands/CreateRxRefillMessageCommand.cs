namespace AppService.DomainLayer.Messages.RxRefillMessages.Commands
{
    /// <summary>
    /// Command for creating Rx refill messages
    /// </summary>
    public class CreateRxRefillMessageCommand : RxRefillMessageCommand<RxRefillMedicationCommand>
    {
    }
}
