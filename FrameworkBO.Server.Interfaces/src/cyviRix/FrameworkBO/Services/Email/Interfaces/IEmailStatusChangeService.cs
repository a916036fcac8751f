/*
 * Contract for recording one email status change, attributed to the modifying user's uid.
 */
using System;
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailStatusChangeService
    {
        void Process(EmailStatusChangeRequest emailStatusChangeRequest, Guid modifiedByUid);
    }
}
