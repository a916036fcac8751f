/*
 * Defines plain data shapes nested inside partial patient DTO classes: attachments within an
 * attachment group detail, conditions and programs within demographics, and plan and subscriber
 * details within insurance. The types hold values only, with no methods, checks or defaults, so
 * whatever fills them must set every value it needs.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients.Commands;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

namespace AppService.Core.Models.Patients
{
    public partial class PatientAttachmentGroupDetailDto
    {
        public partial class PatientAttachmentGroupAttachmentDto
        {
            public Guid AttachmentId { get; set; }
            public int DisplayOrder { get; set; }
            public string Extension { get; set; }
            public string FileName { get; set; }
            public string Name { get; set; }
            public string Notes { get; set; }
            /// <summary>
            /// A plain bool, so it reads false unless whoever fills the object sets it.
            /// </summary>
            public bool StrikeOut { get; set; }
        }
    }

    public partial class PatientDemographicsDto
    {
        public partial class PatientConditionDto
        {
            public string Color { get; set; }
            public Guid Id { get; set; }
            public string Name { get; set; }
        }

        public partial class PatientProgramDto
        {
            public Guid Id { get; set; }
            public string Name { get; set; }
        }
    }

    public partial class PatientInsuranceDto
    {
        public partial class InsurancePlanDto
        {
            /// <summary>
            /// Address here and Phone below are object references, so they stay null unless
            /// assigned.
            /// </summary>
            public AddressDto Address { get; set; }
            public string GroupId { get; set; }
            /// <summary>
            /// Both the plan's own Id and InsuranceCarrierId are non-nullable Guids, so an unset
            /// value reads as Guid.Empty rather than null.
            /// </summary>
            public Guid Id { get; set; }
            public Guid InsuranceCarrierId { get; set; }
            public string MemberId { get; set; }
            public string Name { get; set; }
            public string PayerName { get; set; }
            public PhoneNumberDto Phone { get; set; }
            public string PlanName { get; set; }
        }

        public partial class InsuranceSubscriberDto
        {
            public string PatientRelation { get; set; }
            /// <summary>
            /// Non-nullable, so an unset birth date reads as DateTime.MinValue instead of null.
            /// </summary>
            public DateTime SubscriberDateOfBirth { get; set; }
            public string SubscriberName { get; set; }
        }
    }
}
