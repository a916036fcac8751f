/*
 * Sorts the integer result codes from the eRxWS exchange into success and retryable failure by
 * checking them against eRxWSErrorCode values. The Code enum is a separate error/success pair that
 * none of these checks use.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using cyviRix.Framework.Interfaces;
namespace cyviRix.Framework.eRxWS
{
    internal class eRxWSError
    {
        public enum Code
        {
            Error = -1,
            Success = 0
        }

        public enum eRxWSErrorCode
        {
            eRxWS_Unknown_Exception = -1,
            /// <summary>
            /// Success below accepts both 0 and 10. The code 601 matches neither Success nor
            /// ErrorWithRetry, so it is neither a success nor retried.
            /// </summary>
            eRxWS_TransactionSuccessful_AcceptbyReceiver = 00,
            eRxWS_TransactionSuccessful_AcceptbyUltimateReceiver = 10,
            eRxWS_CommunicationProblem_TryAgainLater = 600,
            eRxWs_ReceiverUnabletoProcess_DonotRetry = 601,
            eRxWS_ReceiverSystemError_TryAgainLater = 602
        }

        public static bool Success(Int32 p_nResult)
        {
            return p_nResult == (Int32)eRxWSErrorCode.eRxWS_TransactionSuccessful_AcceptbyReceiver ||
                    (Int32)eRxWSErrorCode.eRxWS_TransactionSuccessful_AcceptbyUltimateReceiver == p_nResult;
        }
        public static bool ErrorWithRetry(Int32 p_nResult)
        {
            return (Int32)eRxWSErrorCode.eRxWS_CommunicationProblem_TryAgainLater == p_nResult ||
                   (Int32)eRxWSErrorCode.eRxWS_ReceiverSystemError_TryAgainLater == p_nResult;
        }
        /// <summary>
        /// Works like the one-argument overload, except that 602 is not retried when p_nErrorCode
        /// is 7. The code 600 is retried whatever the error code is. For example, (602, 7) gives
        /// false and (602, 3) gives true.
        /// </summary>
        public static bool ErrorWithRetry(Int32 p_nResult, Int32 p_nErrorCode)
        {

            return (Int32)eRxWSErrorCode.eRxWS_CommunicationProblem_TryAgainLater == p_nResult ||
                   ((Int32)eRxWSErrorCode.eRxWS_ReceiverSystemError_TryAgainLater == p_nResult
                   && 7 != p_nErrorCode);

        }


    }
}
