/*
 * Groups the prescription references and parties that message actions share; every property is
 * virtual so derived actions can override it, and no serialization attributes are set here.
 */
namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    public class BaseMessageAction
    {
        public virtual string RxReferenceNumber { get; set; }
        public virtual string PrescriberOrderNumber { get; set; }
        public virtual RefillAndChangeResponse RefillResponse { get; set; }
        public virtual Pharmacy Pharmacy { get; set; }
        public virtual Prescriber Prescriber { get; set; }
        public virtual Prescriber Supervisor { get; set; }
        public virtual Patient Patient { get; set; }
    }
}
