/*
 * Declares the read of the last tracking record kept for an e-mail address.
 */
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailTrackingRepository
    {
        EmailTrackingDto ReadEmailTrackingLastRecord(string emailAddress);
    }
}
