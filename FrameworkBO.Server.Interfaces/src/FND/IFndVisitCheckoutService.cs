/*
 * Declares the checkout steps of a visit: the billing, orders and co-sign panels, visit detail,
 * note validation, saving the note, and clinical decision support. Nearly every member is keyed by
 * visitId; ClinicalDecisionSupportRulesApply takes patientId and DpnRequiredCompleteWarning takes
 * a Visit object. The user is passed as an ICurrentUserBase in some members and as a
 * CurrentUserDto in others, so a caller needs the matching type for each.
 */
using AppService.Core.Models.FND.VisitCheckout;
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using System;
using System.Collections.Generic;
using AppService.Core.Models.Security;
using cyviRix.FrameworkBO.Interfaces;

namespace FrameworkBO.Server.Interfaces.FND
{
    public interface IFndVisitCheckoutService
    {

        /// <summary>
        /// The get and update billing calls exchange the same FndCheckoutBillingPanelDto.
        /// </summary>
        CommandResult<FndCheckoutBillingPanelDto> GetCheckoutBillingPanel(ObjectContext objectContext, ICurrentUserBase user, Guid visitId);

        CommandResult<FndCheckoutBillingPanelDto> UpdateCheckoutBillingPanel(ObjectContext objectContext, ICurrentUserBase user, Guid visitId, FndCheckoutBillingPanelDto billingPanelDto);

        CommandResult<FndCheckoutVisitDetailDto> GetCheckoutVisitDetail(ObjectContext objectContext, Guid visitId);

        CommandResult<FndCheckoutOrdersPanelDto> GetCheckoutOrdersPanel(ObjectContext objectContext, CurrentUserDto user, Guid visitId);

        /// <summary>
        /// This and the two other visit and orders updates also take an IChartAccessUtility.
        /// </summary>
        CommandResult<bool> UpdateCheckoutVisitDetail(ObjectContext objectContext, ICurrentUserBase user, Guid visitId, FndCheckoutVisitDetailDto visitDetailDto, IChartAccessUtility cau);

        CommandResult<bool> UpdateCheckoutVisit(ObjectContext objectContext, ICurrentUserBase user, Guid visitId, FndCheckoutVisitDto checkoutVisitDto, IChartAccessUtility cau);

        CommandResult<bool> UpdateCheckoutOrdersPanel(ObjectContext objectContext, IChartAccessUtility cau, CurrentUserDto user, Guid visitId, FndCheckoutOrdersPanelDto ordersPanelDto);

        CommandResult<FndVisitCoSignPanelDto> GetVisitCoSignPanel(ObjectContext objectContext, Guid visitId);

        CommandResult<bool> UpdateVisitCoSignPanel(ObjectContext objectContext, CurrentUserDto user, Guid visitId, FndVisitCoSignPanelDto coSignPanelDto);

        /// <summary>
        /// Only the add-ins listed in listAddinsToRun are named for the run, and the user's token
        /// type is passed with them.
        /// </summary>
        CommandResult<List<CompleteNoteValidationDto>> CompleteNoteValidation(ObjectContext objectContext, Guid visitId, List<Guid> listAddinsToRun, TokenType currentUserTokenType);

        /// <summary>
        /// Returns an int inside the CommandResult and needs only the patient id.
        /// </summary>
        CommandResult<int> ClinicalDecisionSupportRulesApply(ObjectContext objectContext, Guid patientId);

        /// <summary>
        /// Returns a plain string, takes the Visit business object itself rather than an id, and
        /// has no ObjectContext.
        /// </summary>
        string DpnRequiredCompleteWarning(cyviRix.Prm.BusinessObject.Visit visit, TokenType currentUserTokenType);
        /// <summary>
        /// Returns the non-generic CommandResult, so callers get no value besides the outcome.
        /// </summary>
        CommandResult SaveNote(ObjectContext objectContext, CurrentUserDto user, Guid visitId, IChartAccessUtility cau);

        CommandResult<bool> HasIncompleteCdsm(ObjectContext objectContext, Guid visitId);

        /// <summary>
        /// Returns the same list type as CompleteNoteValidation, but takes neither an add-in list
        /// nor a token type.
        /// </summary>
        CommandResult<List<CompleteNoteValidationDto>> IncompleteNoteValidation(ObjectContext objectContext, Guid visitId);
    }
}
