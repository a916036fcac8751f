using System;

namespace FrameworkBO.MobileLogging
{
    public class EPCSNetSignatureException : Exception
    {
        public EPCSNetSignatureException(string arg1)
        {
        }

        public string Message { get; set; }
    }
}
