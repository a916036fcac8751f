/*
 * Contract for reading mail block status for one address or every address.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailStatusBlockService
    {
        EmailBlockStatus ReadBlockStatus(string emailAddress);
        Dictionary<string, EmailBlockStatus> ReadBlockStatusAll();
    }
}
