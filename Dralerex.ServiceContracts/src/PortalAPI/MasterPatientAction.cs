/*
 * Master patient outcome; None is zero and the default value.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public enum MasterPatientAction
    {
        None,
        CreatedAndLinkedToCustomer,
        LinkedToCustomerOnly
    }
}
