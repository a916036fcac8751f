/*
 * Holds the integer status codes for eRxWS job processing: in process, succeeded, or scheduled for
 * retry.
 */
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using cyviRix.Framework.Interfaces;
using log4net;
using System.Web;
namespace cyviRix.Framework.eRxWS
{
    internal class eRxWS
    {
        public const int eRxWSStatus_Process = 0;
        public const int eRxWSStatus_Success = 1;
        public const int eRxWSStatus_RetrySchedule = 2;
    }
}
