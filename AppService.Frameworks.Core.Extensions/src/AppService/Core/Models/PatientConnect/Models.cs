/*
 * Holds telehealth participant id lists and flag sets that record whether a client or feature has
 * an API key, a license or an authorization.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.PatientConnect
{
    public partial class AppointmentTelehealthParticipantsDto
    {
        public List<Guid> ContactIds { get; set; }
        public List<Guid> ProviderIds { get; set; }
    }

    public partial class ClientAuthorization
    {
        /// <summary>
        /// Independent bools; nothing in this class derives one flag from another.
        /// </summary>
        public bool HasApiKey { get; set; }
        public bool IsAuthorized { get; set; }
        public bool IsLicensed { get; set; }
    }

    public partial class HideSystemControls
    {
    }

    public partial class PatientConnectConfigurationCancellationDto
    {
        /// <summary>
        /// The same two flags as the consent configuration below, kept in a separate type.
        /// </summary>
        public bool HasApiKey { get; set; }
        public bool IsLicensed { get; set; }
    }

    public partial class PatientConnectConfigurationConsentDto
    {
        public bool HasApiKey { get; set; }
        public bool IsLicensed { get; set; }
    }
}
