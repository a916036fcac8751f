/*
 * Declares one check that answers whether a given Permission is allowed.
 */
using AppService.Core.Security;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IVisitInfoFacade
    {
        bool IsAllowed(Permission permission);
    }
}
