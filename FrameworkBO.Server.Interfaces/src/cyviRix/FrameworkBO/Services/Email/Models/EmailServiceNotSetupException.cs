/*
 * An exception type that carries only a message, named for an e-mail service that is not set up.
 */
using System;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailServiceNotSetupException : Exception
    {
        public EmailServiceNotSetupException(string message) : base(message)
        {
        }
    }
}
