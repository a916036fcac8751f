using System;

namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public class EmailServiceNotSetupException : Exception
    {
        public EmailServiceNotSetupException(string arg1)
        {
        }
    }
}
