/*
 * Command for creating a charge capture; it adds nothing to the shared base fields.
 */
namespace AppService.DomainLayer.Superbills.Commands
{
    public class CreateChargeCaptureCommand : ChargeCaptureCommand
    { 
    }
}
