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
        public List<Guid> ToUserAndUserGroupIds { get; set; }
        public Guid UrgencyId { get; set; }
    }

    public partial class FacilityPatientSearchDto
    {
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
        public Guid MessageId { get; set; }
    }

    public partial class FpMessageTypeAndSuTypeParamsDto
    {
        public string MessageSubTypeIds { get; set; }
        public string MessageTypeId { get; set; }
    }

    public partial class FpMessagesCountsResultDto
    {
    }

    public partial class FpMessagesReceivedDto
    {
    }

    public partial class FpPatientProgramDto
    {
        public string Name { get; set; }
        public Guid Uid { get; set; }
    }

    public partial class FpReceivedMessageParamsDto
    {
    }

    public partial class FpServiceSiteDto
    {
        public string Name { get; set; }
        public Guid Uid { get; set; }
    }

    public partial class FpThreadMessageDto
    {
    }

    public partial class FpUserPropertiesDto
    {
        public List<FpPatientProgramDto> PatientProgramsForFacilityPortalUser { get; set; }
        public List<FpServiceSiteDto> ServiceSitesForFacilityPortalUser { get; set; }
    }

    public partial class JalvoTecMessageDto
    {
        public Guid AssignedToPersonUid { get; set; }
        public Guid CurrentUserUid { get; set; }
        public string Header { get; set; }
        public string Notes { get; set; }
    }
}
