using System;
using System.Net.Mail;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.Email
{
    /// <summary>
    /// E-mail helpers on a person's addresses.
    /// </summary>
    public class EmailUtility
    {
        /// <summary>
        /// The person's first address (Email1, then Email2) that is a well-formed e-mail address;
        /// a failure when the person has none.
        /// </summary>
        public CommandResult<string> GetValidEmail(Person person)
        {
            if (person == null)
                return CommandResult.Failure<string>("No person given.");
            foreach (var address in new[] { person.Email1, person.Email2 })
            {
                if (IsValidEmailSyntax(address))
                    return CommandResult.Success(address.Trim());
            }
            return CommandResult.Failure<string>("The person has no valid e-mail address.");
        }

        public static bool IsValidEmailSyntax(string emailAddress)
        {
            if (string.IsNullOrWhiteSpace(emailAddress))
                return false;
            try
            {
                var trimmed = emailAddress.Trim();
                return new MailAddress(trimmed).Address == trimmed;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
