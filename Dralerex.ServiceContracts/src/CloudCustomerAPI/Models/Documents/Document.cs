/*
 * Describes one stored document: its patient, facility, chart note and claim case links, file
 * metadata, assignment, review and routing IDs, signing, sharing, archive and restore dates, and
 * release and urgency flags. The thumbnail is carried as a Stream and the normality status as a
 * nested object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents
{
    public class Document
    {
        public string AssignedLoginID { get; set; }

        public string ChartNoteID { get; set; }

        public string ClaimCaseID { get; set; }

        public bool ContainsImage { get; set; }

        public bool ContainsNarrative { get; set; }

        /// <summary>
        /// DateCreated, DateArchived, DateAssigned, DateRestored, DateSigned and PortalDateShared
        /// are non-nullable, so an event that never happened shows DateTimeOffset's default; only
        /// the two follow-up dates can be null.
        /// </summary>
        public DateTimeOffset DateCreated { get; set; }

        public DateTimeOffset DateArchived { get; set; }

        public DateTimeOffset DateAssigned { get; set; }

        public DateTimeOffset? DateFollowUpCompleted { get; set; }

        public DateTimeOffset? DateFollowUpStarted { get; set; }

        public DateTimeOffset DateRestored { get; set; }

        public DateTimeOffset DateSigned { get; set; }

        public int FileSize { get; set; }

        public Guid GUID { get; set; }

        public string DocumentID { get; set; }

        public bool IsReleased { get; set; }

        public bool IsUrgent { get; set; }

        public string Name { get; set; }

        public int PageCount { get; set; }

        public DateTimeOffset PortalDateShared { get; set; }

        public string Summary { get; set; }

        /// <summary>
        /// ThumbnailImage is a Stream rather than a byte array like DocumentFile.FileBinary, so
        /// reading it moves its position.
        /// </summary>
        public Stream ThumbnailImage { get; set; }

        public string DocumentFileID { get; set; }

        public string FileTypeID { get; set; }

        public string FileExtension { get; set; }

        public string FlagSynonymID { get; set; }

        public string ImportFileID { get; set; }

        public string InternalMedicalFacilityID { get; set; }

        public Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents.NormalityStatus NormalityStatus { get; set; }

        public string PatientID { get; set; }

        public string ReviewStatusID { get; set; }

        public string RoutingStatusID { get; set; }

        public string SignedByHealthCareWorkerID { get; set; }
    }
}
