/*
 * Loads the visit named by the DTO and refuses a missing visit, a completed visit, or a billing
 * provider that is empty or not found. Only then does it write the provider uids onto the visit
 * and save the whole context with the visit's audit string. On success it returns the same DTO it
 * was given.
 */
using System;
using AppService.Core.Models.FND.IncompleteVisits;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FND
{
    /// <summary>The providers of a visit not yet completed, as the incomplete visits list changes them; saves.</summary>
    public class FndIncompleteVisitService : IFndIncompleteVisitService
    {
        public CommandResult<VisitUpdateProviderDto> UpdateProviders(ObjectContext objectContext, VisitUpdateProviderDto visitUpdateProviderDto)
        {
            // A null DTO is caught here and reported the same way as an unknown visit id.
            Visit visit = visitUpdateProviderDto == null ? null : new VisitFactory(objectContext).FindObject(visitUpdateProviderDto.VisitId);
            if (visit == null)
                return CommandResult.Failure<VisitUpdateProviderDto>("visitId is invalid");
            if (visit.IsCompleted)
                return CommandResult.Failure<VisitUpdateProviderDto>("The visit is completed.");
            // Both checks happen before any field is written, so a refused request changes nothing
            // on the visit.
            if (visitUpdateProviderDto.BillingProviderId == Guid.Empty || new ProviderFactory(objectContext).FindObject(visitUpdateProviderDto.BillingProviderId) == null)
                return CommandResult.Failure<VisitUpdateProviderDto>("The billing provider was not found.");
            visit.ProviderUid = visitUpdateProviderDto.BillingProviderId;
            // The two optional providers behave differently: a null rendering provider clears the
            // field to Guid.Empty, while a null supervising provider leaves the current one in
            // place.
            visit.RenderingProviderUid = visitUpdateProviderDto.RenderingProviderId ?? Guid.Empty;
            if (visitUpdateProviderDto.SupervisingProviderId.HasValue)
                visit.SupervisingProviderUid = visitUpdateProviderDto.SupervisingProviderId.Value;
            // SaveChanges runs on the whole context, so any other pending changes in it are saved
            // too.
            objectContext.SaveChanges(true, 30, visit.CreateAuditString());
            return visitUpdateProviderDto;
        }
    }
}
