namespace FrameworkBO.Server.Interfaces.ChargeTicket
{
    using System;
    using System.Collections.Generic;
    using AppService.Core.Models.ChargeTicket;
    using AppService.Core.Models.Security;
    using AppService.Core.Models.Users.Settings;
    using AppService.Core.Services.Users;
    using cyviRix.Framework.Context;
    using cyviRix.FrameworkBO.ChargeTicket;

    public class ChargeTicketServiceArguments
    {
        /// <summary>
        /// Input for adding procedures to a visit on the charge ticket.
        /// </summary>
        public class AddVisitProcedureArgs
        {
            /// <summary>
            /// Server-validated current user
            /// </summary>
            public CurrentUserDto User { get; set; }

            /// <summary>
            /// Guid to the visit
            /// </summary>
            public Guid VisitId { get; set; }

            /// <summary>
            /// Optional current user settings (needed to pass visit and patient data)
            /// </summary>
            public CurrentUserSettingsDto CurrentUserSettings { get; set; }

            /// <summary>
            /// The service order data
            /// </summary>
            public IEnumerable<IChargeTicketServiceOrderDto> ServiceOrders { get; set; }

            /// <summary>
            /// Indicates, if RuleBlox is enabled, if visits beyond the current visit Id are to be considered
            /// 
            /// Intent of this property is to return warnings on procedures, if procedures have
            /// to be exluded from entry on the assessment that is currently edited.
            /// </summary>
            public List<Guid> RestrictedVisitIds { get; set; } = new List<Guid>();

            /// <summary>
            /// Nullable; null means no config id is given.
            /// </summary>
            public Guid? DstConfigId { get; set; }
        }

        /// <summary>
        /// Input for removing procedures from a charge ticket.
        /// </summary>
        public class DeleteVisitProcedureArgs
        {
            /// <summary>
            /// Server-validated current user
            /// </summary>
            public CurrentUserDto User { get; set; }

            /// <summary>
            /// The service order data
            /// </summary>
            public IEnumerable<IChargeTicketServiceOrderDto> ServiceOrders { get; set; }

            /// <summary>
            /// Indicates, if RuleBlox is enabled, if visits beyond the current visit Id are to be considered
            /// 
            /// Sample: Procedure is not allowed to be removed, if subsequent visit 
            /// already have dependent procedures
            /// </summary>
            public List<Guid> RestrictedVisitIds { get; set; } = new List<Guid>();
        }

        /// <summary>
        /// Input for reading the charge ticket of one visit.
        /// </summary>
        public class GetDetailsArgs
        {
            /// <summary>
            /// Server-validated current user
            /// </summary>
            public CurrentUserDto User { get; set; }

            /// <summary>
            /// Guid to the visit
            /// </summary>
            public Guid VisitId { get; set; }

            /// <summary>
            /// The charge ticket configuration
            /// </summary>
            public ChargeTicketConfig ChargeTicketConfig { get; set; }

            /// <summary>
            /// The current login token type (regular, impersonation, or restricted)
            /// </summary>
            public TokenType CurrentUserTokenType { get; set; }
        }
    }
}
