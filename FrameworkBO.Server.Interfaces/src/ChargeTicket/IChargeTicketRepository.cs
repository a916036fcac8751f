/*
 * Reads and writes the data behind a visit's charge tickets. GetChargeTicketInfo builds a
 * ChargeTicketInfo from a user, a visit, a ticket type and a token type, and the category and
 * procedure queries take that info as input, so it is obtained first. A ChargeTicketCategoryDetail
 * then selects the RelChargeTicketSO or RelChargeTicketSP rows. Vaccine type data can be handled
 * for either detail DTOs or proc items. A provider's MFU/MRU list is updated per find control id.
 */
namespace FrameworkBO.Server.Interfaces.ChargeTicket
{
    using System;
    using System.Collections.Generic;
    using AppService.Core.Models.Security;
    using AppService.Core.Models.ChargeTicket;
    using AppService.Core.Models.FND.History;
    using cyviRix.Framework.Context;
    using cyviRix.FrameworkBO.ChargeTicket;
    using cyviRix.Prm.BusinessObject;
    using Neo.Core;

    public interface IChargeTicketRepository
    {
        /// <summary>
        /// Returns the category details of the SO ticket described by chargeTicketInfo.
        /// </summary>
        IList<ChargeTicketCategoryDetail> GetCategoriesForChargeTicketSO(
            ObjectContext objectContext,
            ChargeTicketInfo chargeTicketInfo);

        /// <summary>
        /// Counterpart of the SO category query, for the SP ticket.
        /// </summary>
        IList<ChargeTicketCategoryDetail> GetCategoriesForChargeTicketSP(
            ObjectContext objectContext,
            ChargeTicketInfo chargeTicketInfo);

        /// <summary>
        /// Builds the ticket info that the category and procedure queries take, and
        /// chargeTicketType selects which kind of ticket it describes.
        /// </summary>
        ChargeTicketInfo GetChargeTicketInfo(
            ObjectContext objectContext,
            CurrentUserDto user,
            Guid visitUid,
            ChargeTicketCategoryDetail.ChargeTicketType chargeTicketType,
            TokenType currentUserTokenType);

        /// <summary>
        /// The same findControlId also keys UpdateMfuMruListForUser, which ties these provider
        /// procedures to that list.
        /// </summary>
        IList<ChargeTicketDetailDto> GetProviderMfuProcedures(
            ObjectContext objectContext,
            string findControlId,
            ChargeTicketInfo chargeTicketInfo,
            ChargeTicketConfig chargeTicketConfig);

        /// <summary>
        /// Takes the ticket config as well as the ticket info, which the category queries do not.
        /// </summary>
        IList<ChargeTicketDetailDto> GetPatientProcedures(
            ObjectContext objectContext,
            ChargeTicketInfo chargeTicketInfo,
            ChargeTicketConfig chargeTicketConfig);

        /// <summary>
        /// This overload takes ChargeTicketDetailDto items, and the next one takes
        /// IChargeTicketProcItemDto items instead.
        /// </summary>
        void AddProcedureTypeOfVaccines(ObjectContext objectContext, IEnumerable<ChargeTicketDetailDto> procedureDetails);

        void AddProcedureTypeOfVaccines(ObjectContext objectContext, IEnumerable<IChargeTicketProcItemDto> procItems);

        /// <summary>
        /// Looks up the vaccine type data of a single procedure by its uid.
        /// </summary>
        ProcedureTypeofVaccineDto GetProcedureTypeOfVaccines(ObjectContext objectContext, Guid procedureUid);

        /// <summary>
        /// Needs only the procedure uid, with no ticket info or config.
        /// </summary>
        ChargeTicketDetailDto GetChargeTicketProcedureDetail(
            ObjectContext objectContext,
            Guid procedureUid);

        /// <summary>
        /// Returns the provider uid to use when adding procedures to the visit, chosen from the
        /// user and the visit.
        /// </summary>
        Guid DetermineProviderForAddVisitProcedures(
            ObjectContext objectContext,
            CurrentUserDto user,
            Guid visitUid);

        /// <summary>
        /// Records procedureIds against providerUid and findControlId, and the token type is passed
        /// along.
        /// </summary>
        void UpdateMfuMruListForUser(
            ObjectContext objectContext,
            Guid providerUid,
            string findControlId,
            IList<Guid> procedureIds,
            TokenType currentUserTokenType);

        /// <summary>
        /// Creates a <see cref="ChargeTicketDetailDto"/> object from an IChargeTicketProcItemDto.
        /// </summary>
        /// <param name="item">The IChargeTicketProcItemDto to create the ChargeTicketDetailDto from.</param>
        ChargeTicketDetailDto CreateChargeTicketProcedureDetailFromProcItem(IChargeTicketProcItemDto item);

        /// <summary>
        /// Gets the procedures for a panel.
        /// </summary>
        List<IChargeTicketProcItemDto> GetProceduresForPanel(ObjectContext objectContext, Guid procedurePanelUid);

        /// <summary>
        /// Returns the SP relation rows for one category.
        /// </summary>
        IEntityObjectList<RelChargeTicketSP> GetRelChargeTicketSPRows(ObjectContext objectContext, ChargeTicketCategoryDetail category);

        /// <summary>
        /// Returns the SO relation rows for one category.
        /// </summary>
        IEntityObjectList<RelChargeTicketSO> GetRelChargeTicketSORows(ObjectContext objectContext, ChargeTicketCategoryDetail category);
    }
}
