/*
 * Nests a ChargeTicketService class inside ChargeTicketServicesProvidedGroupDto with the same
 * members as the namespace-level class. Within the group class, the Procedures list binds to this
 * nested type.
 */
using AppService.Core.Models.Common;
using AppService.Core.Repositories;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

namespace AppService.Core.Models.Lists
{
    public partial class ChargeTicketServicesProvidedGroupDto
    {
        public partial class ChargeTicketService
        {
            public Guid ChargeTicketSPId { get; set; }
            public short DisplayOrder { get; set; }
            public Guid ProcedureId { get; set; }
            public string ProcedureName { get; set; }
            public string ProcedureNameWithModifiers { get; set; }
        }
    }
}
