/*
 * Defines migration request validation and the response shape. MigrationRequest holds the
 * customer, clinic and person identity and a virtual CheckInput. DocumentMigrationRequest
 * overrides CheckInput, runs the base checks first, then checks its own fields and normalizes the
 * extension. Each check throws MigrationException at the first failure. MigrationResponse offers
 * factory methods for success, partial success and failure, and UploadedChartNote and
 * UploadedDocument extend the requests with a file path and an attempt count.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Document
{
    [DataContract]
    public class DocumentMigrationRequest : MigrationRequest, IMigrationDocument
    {
        /// <summary>
        /// Id for the document in legacy system.
        /// </summary>
		[DataMember]
        public string LegacyDocumentID { get; set; }
        /// <summary>
        /// Name of the document file
        /// </summary>
		[DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// Document Type
        /// </summary>
		[DataMember]
        public string FileExtension { get; set; }
        /// <summary>
        /// Document File
        /// </summary>
		[DataMember]
        public byte[] FileBytes { get; set; }
        /// <summary>
        /// Custom Document Category ID
        /// </summary>
		[DataMember]
        public string DocumentCategoryID { get; set; }
        /// <summary>
        /// CCDA Compatible document category as per
        /// http://www.hl7.org/memonstore/memodetail.cfm?CommitteeId=0&MemoId=117
        /// </summary>
		[DataMember]
        public string DocumentCategory { get; set; }
        /// <summary>
        /// An abstraction of clinical meaning and significance for a given filed result or reported document.
        /// </summary>
		[DataMember]
        public string DocumentSummary { get; set; }
        /// <summary>
        /// Normality Status
        /// </summary>
		[DataMember]
        public NormalityStatus Normality { get; set; }
        /// <summary>
        /// Cerated Date
        /// </summary>
		[DataMember]
        public DateTime DateCreated { get; set; }

		/// <summary>
		/// Checks stop at the first failure. Because the base runs first, a request with CustomerID
		/// 0 and no FileName reports only "CustomerID is required".
		/// </summary>
		public override void CheckInput()
		{
			base.CheckInput();
            // dr is this same instance, so the extension trim below changes the request itself.
            // CheckInput therefore has a side effect as well as validating.
            DocumentMigrationRequest dr = this;
            if (string.IsNullOrEmpty(dr.LegacyDocumentID))
                throw new MigrationException("LegacyDocumentID is required");
            if (string.IsNullOrEmpty(dr.FileName))
                throw new MigrationException("File name is required");
            if (string.IsNullOrEmpty(dr.FileExtension))
                throw new MigrationException("File extention is required");
            // TrimStart removes every leading dot: ".pdf" and "..pdf" both become "pdf", while
            // "tar.gz" is unchanged. A value made only of dots passes the empty check above and
            // ends as an empty string.
            dr.FileExtension = dr.FileExtension.TrimStart('.'); // Trim dot from extension for consistency
            // Only null is rejected; an empty array passes.
            if (dr.FileBytes == null)
                throw new MigrationException("FileBytes is required.");
        }
    }
    [DataContract]
    public class MigrationRequest : IMigrationRequest
    {
        /// <summary>
        /// Id of the client.
        /// </summary>
		[DataMember]
        public int CustomerID { get; set; }
        /// <summary>
        /// Id of the facility.
        /// </summary>
		[DataMember]
        public string ClinicOID { get; set; }
        /// <summary>
        /// Id of the person (patient or provider).
        /// </summary>
		[DataMember]
        public string PersonEntityID { get; set; }

        /// <summary>
        /// Checks run in the order shown, so the first missing value sets the message. CustomerID
        /// rejects only 0, and the string checks use IsNullOrEmpty, so whitespace passes.
        /// </summary>
        public virtual void CheckInput()
		{
            MigrationRequest mr = this;
            if (mr.CustomerID == 0)
                throw new MigrationException("CustomerID is required");
			if (string.IsNullOrEmpty(mr.ClinicOID))
				throw new MigrationException("ClinicOID is required");
			if (string.IsNullOrEmpty(mr.PersonEntityID))
				throw new MigrationException("PersonEntityID is required");
		}

	}
    [DataContract]
    public class MigrationResponse
    {
        [DataMember]
        public ResponseStatus ResponseStatus { get; set; }
        [DataMember]
        public string ResponseMessage { get; set; }

        [DataMember]
        public System.Collections.Generic.IEnumerable<RuleViolation> RuleViolations { get; set; }
        /// <summary>
        /// The message defaults to null, and RuleViolations stays null.
        /// </summary>
        public static MigrationResponse Success(string message = null)
        {
            return new MigrationResponse { ResponseStatus = ResponseStatus.Success, ResponseMessage = message };
        }
        /// <summary>
        /// Passes an empty string, so this overload yields ResponseMessage "" rather than the null
        /// that Success gives by default.
        /// </summary>
        public static MigrationResponse PartialSuccess(System.Collections.Generic.IEnumerable<RuleViolation> ruleViolations)
        {
            return PartialSuccess("", ruleViolations);
        }
        public static MigrationResponse PartialSuccess(string message, System.Collections.Generic.IEnumerable<RuleViolation> ruleViolations)
        {
            return new MigrationResponse { ResponseStatus = ResponseStatus.PartialSuccess, ResponseMessage = message, RuleViolations = ruleViolations };
        }

        /// <summary>
        /// Uses the fixed message "Validation Rules Failed".
        /// </summary>
        public static MigrationResponse Failure(System.Collections.Generic.IEnumerable<RuleViolation> ruleViolations)
        {
            return Failure("Validation Rules Failed", ruleViolations);
        }
        public static MigrationResponse Failure(string message, System.Collections.Generic.IEnumerable<RuleViolation> ruleViolations = null)
        {
            return new MigrationResponse { ResponseStatus = ResponseStatus.Failure, ResponseMessage = message, RuleViolations = ruleViolations };
        }
    }
    /// <summary>
    /// CheckInput is inherited from ChartNoteMigrationRequest, so ProviderName, EncounterDate,
    /// FileBytes and at least one assessment are still required. The fields added here are not
    /// checked.
    /// </summary>
    public class UploadedChartNote : ChartNoteMigrationRequest, IMigrated
    {
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FileExtension { get; set; }
        [DataMember]
        public string DocumentCategoryID { get; set; }
        [DataMember]
        public string DocumentID { get; set; }
        [DataMember]
        public int AttemptCount { get; set; }
    }
    /// <summary>
    /// CheckInput is inherited unchanged from DocumentMigrationRequest, and FilePath and
    /// AttemptCount are not validated.
    /// </summary>
    public class UploadedDocument : DocumentMigrationRequest, IMigrated
    {
        [DataMember]
        public string FilePath { get; set; }
        /// <summary>
        /// Number of times attempted to migrate this document
        /// </summary>
        [DataMember]
        public int AttemptCount { get; set; }
    }
}
