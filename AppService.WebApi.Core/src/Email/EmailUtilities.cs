/*
 * Exposes the base EmailUtility's GetValidEmail, which yields a CommandResult of string for a
 * Person, through IEmailUtilities.
 */
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.Email;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Core.Email
{
    public class EmailUtilities : EmailUtility, IEmailUtilities
    {
        /// <summary>
        /// Explicit implementation: it is reachable only through an IEmailUtilities reference.
        /// </summary>
        CommandResult<string> IEmailUtilities.GetValidEmail(Person person)
        {
            return GetValidEmail(person);
        }
    }
}
