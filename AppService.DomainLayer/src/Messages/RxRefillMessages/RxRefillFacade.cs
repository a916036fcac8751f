/*
 * Answers the current user's prescription permission checks by passing their user id and a fixed
 * permission to the security service. The third check also takes the user on whose behalf a
 * prescription would be created.
 */
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using FrameworkBO.Server.Interfaces.Security;

namespace AppService.DomainLayer.Messages.RxRefillMessages;

public class RxRefillFacade: IRxRefillFacade
{
    private readonly ISecurityService _securityService;
    private readonly ICurrentUserContext _currentUserContext;
    public RxRefillFacade(
        ISecurityService securityService,
        ICurrentUserContext currentUserContext)
    {
        _securityService = securityService;
        _currentUserContext = currentUserContext;
    }

    public bool IsAllowedRxRefill()
    {
        return _securityService.IsAllowed(_currentUserContext.CurrentUser.UserId,Permission.PrescriptionAccessToRxRefill);
    }

    public bool IsAllowedRxWrite()
    {
        return _securityService.IsAllowed(_currentUserContext.CurrentUser.UserId,Permission.AccessToNormalRx);
    }

    public bool IsAllowedToCreatePrescriptionFor(System.Guid parentUserId)
    {
        // This check asks whether the current user holds PrescriptionCreateFor on behalf of
        // parentUserId.
        return _securityService.IsAllowedOnBehalfOf(_currentUserContext.CurrentUser.UserId, Permission.PrescriptionCreateFor, parentUserId);
    }
}
