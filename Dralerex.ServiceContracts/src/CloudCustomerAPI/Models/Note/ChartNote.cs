/*
 * Holds the header of one chart note: facility, note type, patient, owner and supervising
 * providers, status, signature and portal-send dates, and a set of behaviour flags. Related
 * records are referenced only by string IDs. The optional dates are nullable DateTimeOffset
 * values, while EncounterDate uses RelativeDate.
 */
using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	public class ChartNote
	{
        public string ChartNoteID { get; set; }

        public string MedicalFacilityID { get; set; }
        public string ChartNoteTypeID { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Status is a non-nullable enum, so an unset note holds the enum's zero value rather than
        /// null.
        /// </summary>
        public ChartNoteStatus Status { get; set; }

        public string PatientID { get; set; }

        public string ClinicalSupervisorProviderID { get; set; }

        public string BillingSupervisorProviderID { get; set; }

        public bool IsExternalMedicalFacility { get; set; }

        /// <summary>
        /// A nullable DateTimeOffset keeps the signer's UTC offset along with the time, so the same
        /// instant reads correctly across time zones.
        /// </summary>
        public DateTimeOffset? OwnerSignatureDate { get; set; }

        public DateTimeOffset? ClinicalSupervisorSignatureDate { get; set; }

        /// <summary>
        /// Unlike the other dates here, EncounterDate is a RelativeDate and not a DateTimeOffset.
        /// </summary>
        public RelativeDate EncounterDate { get; set; }

        public bool IsMergedWithPortalROS { get; set; }

        public bool IsTransferOfCare { get; set; }

        public string AppointmentID { get; set; }

        public bool IsPatientAccessRestricted { get; set; }

        public bool IsPESectionActive { get; set; }

        /// <summary>
        /// This is only the string ID of the source note; no copy of that note is held here.
        /// </summary>
        public string ClonedFromChartNoteID { get; set; }

        public bool IsPreparedNote { get; set; }

        public string Name { get; set; }

        public string PreparedNoteOwnerLoginID { get; set; }

        public string OwnerPersonID { get; set; }

        public bool DoNotBillEM { get; set; }

        public bool IsAdministrative { get; set; }

        public DateTimeOffset? SentToPortalDate { get; set; }

        public string SentToPortalByLoginID { get; set; }
	}
}
