/*
 * Declares Statuss, the short-backed set of numeric states that the Status column holds. The
 * constructor's default of 0 reads back as Unprocessed, and SetProperty converts incoming values
 * through Int16 to fit it.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// TransmissionOutboundBase
    /// </summary>
    public partial class TransmissionOutboundBase
    {
        public enum Statuss : short
        {
            Unprocessed = 0,
            ReadyToTransmit = 25,
            TransmissionFailed = 35,
            Transmitted = 50,
            Successful = 100,
            Failed = 500,
            Processing = 501,
            Processed = 502,
            Rejected = 503,
            Loading = 504,
            AwaitingDoctorsApprovalForAS = 505
        }
    }
}
