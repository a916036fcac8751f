/*
 * Contract for listing recorded email statuses whose address matches a filter.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailStatusRepository
    {
        IEnumerable<EmailStatusDto> ReadEmailStatusList(string emailAddressFilter);
    }
}
