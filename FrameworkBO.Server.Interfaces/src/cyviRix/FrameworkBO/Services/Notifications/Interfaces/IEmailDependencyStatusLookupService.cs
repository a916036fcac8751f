/*
 * Contract for reading the e-mail dependency flags and deciding whether a statement batch is
 * interrupted.
 */
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public interface IEmailDependencyStatusLookupService
    {
        EmailDependencyStatusesDto EmailDependencyStatuses();
        InteruptStatementResult InteruptWhereEmailNotificationInactiveForStatementBatches(InteruptStatementRequest request);
    }
}
