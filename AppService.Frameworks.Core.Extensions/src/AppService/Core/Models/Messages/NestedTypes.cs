/*
 * Types nested inside MessageDetailDto and MessagePatientDto, added through their partial
 * declarations. Inside those classes the simple names SubMessageDto, PatientInsuranceDto and
 * PatientPharmacyDto resolve to these nested types, so the Tasks, PrimaryInsurance and Pharmacies
 * properties use them, and a change to a same-named type elsewhere does not reach these.
 */
using AppService.Core.Locking;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Common;
using AppService.Core.Models.LabResults;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients.Commands;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Security;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

namespace AppService.Core.Models.Messages
{
    public partial class MessageDetailDto
    {
        public partial class SubMessageDto
        {
            /// <summary>
            /// Same four fields as the namespace-level SubMessageDto, but a separate type, so one
            /// cannot be assigned to the other without copying.
            /// </summary>
            public DateTime? CompletedDate { get; set; }
            public DateTime? DueDate { get; set; }
            public string Header { get; set; }
            public Guid Id { get; set; }
        }
    }

    public partial class MessagePatientDto
    {
        public partial class PatientInsuranceDto
        {
            public string Carrier { get; set; }
            /// <summary>
            /// Copays and deductible amounts are nullable decimals, so a missing amount stays null
            /// instead of reading as zero.
            /// </summary>
            public decimal? CopayOther { get; set; }
            public decimal? CopayPrimary { get; set; }
            public decimal? CopaySpecialist { get; set; }
            public DateTime? EligibilityDate { get; set; }
            public DateTime? EligibilityEffectiveDate { get; set; }
            public string EligibilityStatus { get; set; }
            public decimal? InNetworkDeductible { get; set; }
            public decimal? InNetworkRemaining { get; set; }
            public string Plan { get; set; }
            public InsuranceSubscriberDto Subscriber { get; set; }
        }

        public partial class PatientPharmacyDto
        {
            public AddressDto Address { get; set; }
            public int DisplayOrder { get; set; }
            public Guid Id { get; set; }
            public bool Inactive { get; set; }
            public bool IsMailOrder { get; set; }
            public bool IsPreferredPharmacy { get; set; }
            public MasterPharmacyDto MasterPharmacy { get; set; }
            public string Name { get; set; }
            public Guid PatientPharmacyUid { get; set; }
            public Guid PharmacyId { get; set; }
            /// <summary>
            /// Five phone fields exist side by side; this type does not relate them, so each must
            /// be set and read on its own.
            /// </summary>
            public PhoneNumberDto Phone { get; set; }
            public PhoneNumberDto Phone1 { get; set; }
            public PhoneNumberDto Phone2 { get; set; }
            public PhoneNumberDto Phone3 { get; set; }
            public PhoneNumberDto PhoneNumber { get; set; }
            public bool SelectedPharmacy { get; set; }
        }
    }
}
