/*
 * Provides service-level charge ticket operations for a visit. They add and delete visit
 * procedures, fetch one procedure's detail, and list category details for the SO, SP and
 * visit-checkout tickets. Each call runs in a caller-supplied ObjectContext, and most take their
 * inputs bundled in ChargeTicketServiceArguments.
 */
namespace FrameworkBO.Server.Interfaces.ChargeTicket
{
    using System.Collections.Generic;
    using AppService.Core.Models.ChargeTicket;
    using AppService.Core.Models.Security;
    using Neo.Core;

    public interface IChargeTicketService
    {
        /// <summary>
        /// The token type is passed here as a separate argument, while GetDetailsArgs carries it as
        /// a property.
        /// </summary>
        ChargeTicketAddProcedureResult AddVisitProcedure(
            ObjectContext objectContext,
            ChargeTicketServiceArguments.AddVisitProcedureArgs args,
            TokenType currentUserTokenType);

        ChargeTicketDeleteProcedureResult DeleteVisitProcedure(
            ObjectContext objectContext, 
            ChargeTicketServiceArguments.DeleteVisitProcedureArgs args);

        ChargeTicketDetailDto GetChargeTicketProcedureDetail(ObjectContext objectContext, System.Guid procedureUid);

        IEnumerable<ChargeTicketCategoryDetail> GetSOChargeTicket(
            ObjectContext objectContext,
            ChargeTicketServiceArguments.GetDetailsArgs args);

        IEnumerable<ChargeTicketCategoryDetail> GetSPChargeTicket(
            ObjectContext objectContext, 
            ChargeTicketServiceArguments.GetDetailsArgs args);

        IEnumerable<ChargeTicketCategoryDetail> GetVisitCheckoutChargeTicket(
            ObjectContext objectContext,
            ChargeTicketServiceArguments.GetDetailsArgs args);
    }
}
