/*
 * Sorts routing errors by kind. The members are numbered implicitly from 0, so reordering or
 * inserting a member changes the numbers of those after it.
 */
namespace Dralerex.ServiceContracts.Erx.ErxRoutingApi.Models
{
    public enum ErxRoutingErrorType
    {
        DrFirst,
        Surescripts,
        XmlValidation,
        MessageNotFound,
        PrescriberNotFound,
        HttpCallException,
        Routing
    }
}
