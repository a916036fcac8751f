/*
 * How a prescription is sent, numbered 1 to 5; QueueItem.SendMethod uses it.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum MedicationSendMethod
    {
        Erx = 1,
        Fax = 2,
        Handwritten = 3,
        Phone = 4,
        Print = 5
    }
}
