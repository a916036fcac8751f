/*
 * Identifies a portal user by a string Id.
 */
using System;

namespace Dralerex.ServiceContracts.PortalAPI
{
    public class PortalUser
    {
        public String Id { get; set; }
    }
}
