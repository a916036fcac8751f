/*
 * Contract for the block statuses of addresses whose mail is held back.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailSuppressionService
    {
        Dictionary<string, EmailBlockStatus> ReadBlockStatusAll();
    }
}
