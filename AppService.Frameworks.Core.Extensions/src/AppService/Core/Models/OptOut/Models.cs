/*
 * Holds email opt-out data, plus a small command type that binds a receiver to its request data so
 * the call can run later through Execute.
 */
using System;

namespace AppService.Core.Models.OptOut
{
    /// <summary>
    /// A receiver bound to its request data, run later through Execute.
    /// </summary>
    public partial class CommandWithRequestDataAndResult<T> : global::AppService.Core.Services.OptOut.ICommandWithActionResult
    {
        private readonly global::AppService.Core.Services.OptOut.ICommandReceiverWithRequestDataAndResult<T> _receiver;
        private readonly T _requestData;

        /// <summary>
        /// Stores both arguments as given, with no null checks; a null receiver surfaces only when
        /// Execute runs, as a NullReferenceException.
        /// </summary>
        public CommandWithRequestDataAndResult(global::AppService.Core.Services.OptOut.ICommandReceiverWithRequestDataAndResult<T> receiver, T requestData)
        {
            _receiver = receiver;
            _requestData = requestData;
        }

        /// <summary>
        /// Each call hands the same stored request data to the receiver again, so executing the
        /// command twice runs the receiver twice.
        /// </summary>
        public global::cyviRix.Framework.Interfaces.ActionResult Execute()
        {
            return _receiver.Execute(_requestData);
        }
    }

    public partial class EmailOptOutDto
    {
        public string ClientId { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// Two separate opt-out flags, so marketing and statement email can be opted out of
        /// independently.
        /// </summary>
        public bool IsOptOutPatientMarketing { get; set; }
        public bool IsOptOutStatement { get; set; }
    }

    public partial class OptOutAccountResponsiblePartyStatementInfoEmailDto
    {
        public Guid AccountResponsiblePartyUid { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public bool Inactive { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
        public Guid ResponsiblePartyUid { get; set; }
        /// <summary>
        /// A short, while SendStatement next to it is a bool.
        /// </summary>
        public short SendPaperlessStatements { get; set; }
        public bool SendStatement { get; set; }
        public string Type { get; set; }
    }

    public partial class OptOutEmailRequest
    {
        public string EmailAddress { get; set; }
    }
}
