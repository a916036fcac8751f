/*
 * Define facility portal messaging and search shapes: creating, replying to and listing messages,
 * counting them by subtype and urgency, reading a thread, and searching patients. Recipient
 * choices come from FacilityPortalConfigurationsDto, whose Uid values are Guids like the
 * ToUserAndUserGroupIds a new message carries. FpUserPropertiesDto lists a portal user's patient
 * programs and service sites.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.FacilityPortal
{
    public partial class CreateFacilityPortalMessageDto
    {
        public string Body { get; set; }
        public DateTime? DueDate { get; set; }
        public Guid MessageSubTypeId { get; set; }
        public Guid PatientId { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// Users and user groups share one Guid list; nothing here marks which kind each id is.
        /// </summary>
        public List<Guid> ToUserAndUserGroupIds { get; set; }
        public Guid UrgencyId { get; set; }
    }

    public partial class FacilityPatientSearchDto
    {
        /// <summary>
        /// These criteria are typed object, so the property itself accepts any value, whether a
        /// string, a date or null, and the code reading it decides how to interpret it.
        /// </summary>
        public object DateOfBirth { get; set; }
        public object ExternalId { get; set; }
        public object FirstName { get; set; }
        public object FromDate { get; set; }
        public object LastName { get; set; }
        public IEnumerable<PatientProgramDto> PatientPrograms { get; set; }
        public object PhoneNumber { get; set; }
        public object ServiceSite { get; set; }
        public object SocialSecurityNumber { get; set; }
        public object ToDate { get; set; }
    }

    public partial class FacilityPortalConfigurationsDto
    {
        /// <summary>The users and user groups the facility portal's messages go to.</summary>
        public List<UserAndUserGroupDto> UsersAndUserGroups { get; set; }

        public partial class UserAndUserGroupDto
        {
            public string Name { get; set; }
            public Guid Uid { get; set; }
        }
    }

    public partial class FacilityPortalReplyMessageDto
    {
        public string Body { get; set; }
        public Guid MessageId { get; set; }
        public string Subject { get; set; }
    }

    public partial class FpMessageTypeAndSuTypeParamsDto
    {
        /// <summary>
        /// Several subtype ids held in one string; this type doesn't fix the separator.
        /// </summary>
        public string MessageSubTypeIds { get; set; }
        public string MessageTypeId { get; set; }
    }

    public partial class FpMessagesCountsResultDto
    {
        public int MessageCount { get; set; }
        public Guid MessageSubTypeId { get; set; }
        public string MessageSubTypeName { get; set; }
        /// <summary>
        /// Nullable, unlike MessageSubTypeId, so a count row may have no urgency.
        /// </summary>
        public Guid? MessageUrgencyId { get; set; }
        public string MessageUrgencyName { get; set; }
    }

    public partial class FpMessagesReceivedDto
    {
        public string From { get; set; }
        public string Header { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsRead { get; set; }
        public Guid MessageId { get; set; }
        public Guid MessageSubTypeId { get; set; }
        public string MessageSubTypeName { get; set; }
        public Guid PatientId { get; set; }
        public string PatientName { get; set; }
        public DateTime? SentDateTime { get; set; }
        public string Subject { get; set; }
        public int ThreadLength { get; set; }
        public string UrgencyHtmlColor { get; set; }
        public Guid UrgencyId { get; set; }
        public string UrgencyName { get; set; }
    }

    public partial class FpPatientProgramDto
    {
        public string Name { get; set; }
        public Guid Uid { get; set; }
    }

    public partial class FpReceivedMessageParamsDto
    {
        /// <summary>
        /// False when not set; the nullable ids below are null when not given.
        /// </summary>
        public bool IncludeCompleted { get; set; }
        public Guid? MessageSubTypeId { get; set; }
        public Guid? PatientId { get; set; }
        public Guid? UrgencyId { get; set; }
    }

    public partial class FpServiceSiteDto
    {
        public string Name { get; set; }
        public Guid Uid { get; set; }
    }

    public partial class FpThreadMessageDto
    {
        public string Body { get; set; }
        public bool FacilityPortalMessageRead { get; set; }
        public string From { get; set; }
        /// <summary>
        /// An int, unlike the Guid ids used for messages elsewhere in this file.
        /// </summary>
        public int MessageThreadId { get; set; }
        public bool PrmMessageRead { get; set; }
        public DateTime? SentDateTime { get; set; }
        public string Subject { get; set; }
        public string To { get; set; }
        public string UrgencyName { get; set; }
    }

    public partial class FpUserPropertiesDto
    {
        /// <summary>
        /// Inside this class, the element types resolve to the nested
        /// FpUserPropertiesDto.FpPatientProgramDto and FpServiceSiteDto declared in the class's
        /// other part. They do not resolve to the namespace-level types of the same names above;
        /// the two pairs share a shape but are distinct types.
        /// </summary>
        public List<FpPatientProgramDto> PatientProgramsForFacilityPortalUser { get; set; }
        public List<FpServiceSiteDto> ServiceSitesForFacilityPortalUser { get; set; }
    }

    public partial class JalvoTecMessageDto
    {
        /// <summary>
        /// Two person Guids with a header and notes; both Guids are non-nullable and read as
        /// Guid.Empty when unset.
        /// </summary>
        public Guid AssignedToPersonUid { get; set; }
        public Guid CurrentUserUid { get; set; }
        public string Header { get; set; }
        public string Notes { get; set; }
    }
}
