/*
 * Provider data shapes: supervisor links, e-prescribing service flags, search keys and signatures.
 * LinkSupervisorDto requires the new provider and the patient as plain Guids, while the old
 * provider and old supervisor are nullable. ProviderSupervisorsDto wraps a list of
 * RelProviderSupervisorDto rows, each naming a provider, a supervisor and the link's own id.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Providers
{
    public partial class LinkSupervisorDto
    {
        public Guid NewProviderId { get; set; }
        public Guid? OldProviderId { get; set; }
        public Guid? OldSupervisorId { get; set; }
        public Guid PatientId { get; set; }
    }

    public partial class ProviderDirectoryServiceLevelSettingsDto
    {
        public bool DoesProviderDirectoryExist { get; set; }
        public bool IsCancelRxEnabled { get; set; }
        public bool IsChangeRxEnabled { get; set; }
        public bool IsEPAEnabled { get; set; }
        public bool IsNewRxEnabled { get; set; }
        public bool IsRefillRxEnabled { get; set; }
        public bool IsRxFillEnabled { get; set; }
        public bool IsSPOEnabled { get; set; }
        /// <summary>
        /// SPI is the only text field; the other settings are independent booleans that default to
        /// false.
        /// </summary>
        public string SPI { get; set; }
    }

    public partial class ProviderSearchDto
    {
        public string Email { get; set; }
        public Guid PersonUid { get; set; }
    }

    public partial class ProviderSignatureDto
    {
        /// <summary>
        /// Signature is raw bytes; IsImage and IsPermanentSignature are separate flags beside it
        /// that default to false.
        /// </summary>
        public bool IsImage { get; set; }
        public bool IsPermanentSignature { get; set; }
        public string ProviderName { get; set; }
        public Guid ProviderSignatureUid { get; set; }
        public byte[] Signature { get; set; }
    }

    public partial class ProviderSupervisorsDto
    {
        public List<RelProviderSupervisorDto> Supervisors { get; set; }
    }

    public partial class RelProviderSupervisorDto
    {
        public Guid ProviderId { get; set; }
        public Guid RelProviderSupervisorId { get; set; }
        public Guid SupervisorId { get; set; }
        public string SupervisorName { get; set; }
    }
}
