/*
 * Records who viewed which patient data, and when. It writes disclosure audit entries and stamps
 * first-read, last-viewed and last-login dates. Each public method opens its own object context
 * from the injected provider and does its work inside that context's using block. Audit writes
 * load the patient Person with its PatientPerson span through GetPatientRequestDto and map it to
 * an AuditPatientRequestDto. LogAndSave then builds description and purpose text from that DTO,
 * passes the creation data to the injected audit creator and saves. The injected dependencies, set
 * once in the constructor, are the only state the methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Patients;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Users;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using Rec = cyviRix.Prm.BusinessObject.RecordDisclosureAuditBase;
using System.Text;

namespace AppService.DataAccessLayer.Patients
{
    public class AuditPatientRepository : IAuditPatientRepository
    {
        public AuditPatientRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IRecordDisclosureAuditCreator recordDisclosureAuditCreator)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _recordDisclosureAuditCreator = recordDisclosureAuditCreator;
        }

        /// <summary>
        /// Writes one disclosure audit entry for the user in the injected current-user context,
        /// against the patient loaded by patientId.
        /// </summary>
        public void AuditPatientAccess(Guid patientId, Guid visitId, Rec.DisclosureMethods disclosureMethod, Rec.DisclosureTypes disclosureType, Rec.IsPortals isPortal, string optionalDisclosurePurpose = "", string disclosedToOverride = null)
        {
			// The context is tagged "Audit Patient" for the save. It is disposed when the using
			// block ends, after LogAndSave has already saved.
			using (var objectContext = _dbContextProvider
				.GetDefaultObjectContext(nameof(PatientRepository))
				.AuditDescription("Audit Patient"))
			{
				var auditPatient = GetPatientRequestDto(objectContext, patientId);
				// Passes null as the override, so the entry's DisclosedTo is the patient's full
				// name.
				LogAndSave(objectContext, _currentUserContext.CurrentUser, auditPatient, visitId, disclosureMethod, disclosureType, isPortal, optionalDisclosurePurpose, null);
			}
        }

        /// <summary>
        /// Returns this patient's audit entries whose DisclosedTo equals the patient's full name,
        /// newest LastModifiedDate first. The list is built inside the using block, so the rows are
        /// read before the context is disposed.
        /// </summary>
        public IEnumerable<RecordDisclosureAuditDto> GetDisclosureAuditHistoryByPatientId(Guid id)
        {

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientRepository)))
            {
                var patient = GetPatientRequestDto(objectContext, id);
                // When the patient DTO is null, patient?.FullName supplies null as the second
                // filter value.
                return new RecordDisclosureAuditFactory(objectContext)
                            .Find("PatientUid={0} and DisclosedTo={1}", id, patient?.FullName)
                            .MapType<RecordDisclosureAuditDto>().OrderByDescending(x => x.LastModifiedDate).ToList();
            }
        }

        /// <summary>
        /// Builds and saves one audit entry from the given user and patient DTO. DisclosedTo takes
        /// disclosedToOverride when it is non-null; DisclosedToDescription is always the patient's
        /// full name. LastModifiedByUid is the patient id, not the user id.
        /// </summary>
        private void LogAndSave(ObjectContext objectContext, CurrentUser currentUser,
            AuditPatientRequestDto auditPatient, Guid visitUid, Rec.DisclosureMethods disclosureMethod, Rec.DisclosureTypes disclosureType, Rec.IsPortals isPortal, string optionalDisclosurePurpose = "", string disclosedToOverride = null)
        {
            // Keeps only the text after the last backslash, so "DOMAIN\jdoe" becomes "jdoe". A
            // name with no backslash stays whole, and a null Username stays null.
            var userName = currentUser.Username?.Split('\\').Last();
            var userUid = currentUser.UserId;
            var disclosedTo = auditPatient.FullName;
            var disclosureFor = auditPatient.PatientId;
            var disclosureDate = DateTime.UtcNow;
            var disclosureDescription = GetDisclosureDescription(auditPatient, disclosureType);
            // Only IsPortals.Yes adds the login name. AuditLastLogin passes IsPortals.Login, so
            // its entries carry no login name in the description.
            if (isPortal == Rec.IsPortals.Yes && !string.IsNullOrEmpty(userName))
            {
                disclosureDescription += $" Patient Portal Login Name: {userName}";
            }

            var creationData = new RecordDisclosureAuditCreationData(
                userUid,
                userName)
            {
                DisclosureDate = disclosureDate,
                PatientUid = disclosureFor,
                DisclosedTo = disclosedToOverride ?? disclosedTo,
                DisclosedToDescription = disclosedTo,
                DisclosureDescription = disclosureDescription,
                DisclosureReason = GetDisclosurePurpose(disclosureType, optionalDisclosurePurpose),
                DocumentName = disclosureType.ToString(),
                LastModifiedByUid = disclosureFor,
                IsPortal = isPortal,
                DisclosureType = disclosureType,
                DisclosureMethod = disclosureMethod,
                VisitUid = visitUid,
            };

            // CreateAudit adds the entry to this context. Nothing is written until SaveChanges on
            // the next line.
            _recordDisclosureAuditCreator.CreateAudit(objectContext, creationData);
            objectContext.SaveChanges();
        }

        /// <summary>
        /// Does the same work as LogAndSave, but takes the user name and uid as arguments instead
        /// of from a CurrentUser. The name is used as given, with no backslash split, and
        /// DisclosedTo is always the patient's full name.
        /// </summary>
        private void LogAndSaveWithoutCurrentUserContext(ObjectContext objectContext, string username, Guid personUid,
            AuditPatientRequestDto auditPatient, Guid visitUid, Rec.DisclosureMethods disclosureMethod, Rec.DisclosureTypes disclosureType, Rec.IsPortals isPortal, string optionalDisclosurePurpose = "")
        {
            var userName = username;
            var userUid = personUid;
            var disclosedTo = auditPatient.FullName;
            var disclosureFor = auditPatient.PatientId;
            var disclosureDate = DateTime.UtcNow;
            var disclosureDescription = GetDisclosureDescription(auditPatient, disclosureType);
            if (isPortal == Rec.IsPortals.Yes && !string.IsNullOrEmpty(userName))
            {
                disclosureDescription += $" Patient Portal Login Name: {userName}";
            }

            var creationData = new RecordDisclosureAuditCreationData(
                userUid,
                userName)
            {
                DisclosureDate = disclosureDate,
                PatientUid = disclosureFor,
                DisclosedTo = disclosedTo,
                DisclosedToDescription = disclosedTo,
                DisclosureDescription = disclosureDescription,
                DisclosureReason = GetDisclosurePurpose(disclosureType, optionalDisclosurePurpose),
                DocumentName = disclosureType.ToString(),
                LastModifiedByUid = disclosureFor,
                IsPortal = isPortal,
                DisclosureType = disclosureType,
                DisclosureMethod = disclosureMethod,
                VisitUid = visitUid,
            };

            _recordDisclosureAuditCreator.CreateAudit(objectContext, creationData);
            objectContext.SaveChanges();
        }

        /// <summary>
        /// Joins the patient's identifying fields into one line, for example "Patient: Ann Lee
        /// Address: 1 Main St  DOB: ...  MRN: 42   Viewing LabResult". Each value is formatted by
        /// its own ToString.
        /// </summary>
        private static string GetDisclosureDescription(AuditPatientRequestDto auditPatient, Rec.DisclosureTypes disclosureType)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("Patient: {0}", auditPatient.FullName);
            sb.AppendFormat("  Address: {0}", auditPatient.FullAddress);
            sb.AppendFormat("  DOB: {0}", auditPatient.Birthday);
            sb.AppendFormat("  MRN: {0}", auditPatient.MedicalRecordNumber);
            sb.AppendFormat("   Viewing {0}", disclosureType);

            return sb.ToString();
        }

        /// <summary>
        /// Turns the disclosure type into a fixed phrase with a trailing space. Types not listed,
        /// such as None, give an empty prefix.
        /// </summary>
        private static string GetDisclosurePurpose(Rec.DisclosureTypes enumDisclosureType, string optionalDisclosurePurpose)
        {
            var sb = new StringBuilder();

            if (enumDisclosureType == Rec.DisclosureTypes.ClinicalSummary)
            {
                sb.Append("Viewing a Clinical Summary ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.CompleteChart)
            {
                sb.Append("Viewing a Complete Chart ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.Demographics)
            {
                sb.Append("Viewing Patient Demographics ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.EducationMaterial)
            {
                sb.Append("Viewing Educational Material ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.Immunizations)
            {
                sb.Append("Viewing Immunizations ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.LabResult)
            {
                sb.Append("Viewing a Lab Result ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.MedicalHistory)
            {
                sb.Append("Viewing Medical History ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.Medication)
            {
                sb.Append("Viewing Medications ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.MedicationAllergies)
            {
                sb.Append("Viewing Medication Allergies ");
            }
            else if (enumDisclosureType == Rec.DisclosureTypes.Procedures)
            {
                sb.Append("Viewing Procedures ");
            }
			else if (enumDisclosureType == Rec.DisclosureTypes.ContinuityOfCareDocument)
            {
                sb.Append("Continuity of Care Document ");
            }
			// The optional purpose is appended after two spaces, and only while prefix length plus
			// purpose length stays under 248. It is never truncated: with "Viewing a Lab Result "
			// (21 chars), a 226-char purpose is appended and a 227-char one is dropped entirely.
			// For a None type with "Patient Portal Login", the result is "  Patient Portal Login".
			if (!string.IsNullOrWhiteSpace(optionalDisclosurePurpose) && sb.Length + optionalDisclosurePurpose.Length < 248)
			{
				sb.AppendFormat("  {0}", optionalDisclosurePurpose);
			}

			return sb.ToString();
		}

        /// <summary>
        /// Reads the Person whose PersonUid is id, with NoLock and the PatientPerson span loaded in
        /// the same fetch, then maps it to the audit DTO.
        /// </summary>
        private AuditPatientRequestDto GetPatientRequestDto(ObjectContext objectContext, Guid id)
        {
            var qualifier = Qualifier.Format("PersonUid={0}", id);
            FetchSpecification fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Person), true))
            {
                Qualifier = qualifier,
                NoLock = true,
                Spans = new[] { "PatientPerson" },
            };
            var person = objectContext.GetObject<Person>(fetchSpec);
            return person.Map<AuditPatientRequestDto>();
        }

        /// <summary>
        /// Audits generation of a formatting template. The disclosure type is ClinicalSummary only
        /// when the template exists and QualifiesAsClinicalSummary is true; otherwise it is None.
        /// </summary>
        public void AuditFormattingTemplateGeneration(Guid patientId, Guid visitId, Guid templateId, Rec.DisclosureMethods disclosureMethod, Rec.IsPortals isPortal)
        {
			using (var objectContext = _dbContextProvider
				.GetDefaultObjectContext(nameof(PatientRepository))
				.AuditDescription("AuditFormattingTemplateGeneration"))
			{
				var auditPatient = GetPatientRequestDto(objectContext, patientId);
				var formattingTemplate = new ListFormattingTemplateFactory(objectContext).FindObject(templateId);
                Rec.DisclosureTypes disclosureType =
                    formattingTemplate != null && formattingTemplate.QualifiesAsClinicalSummary
                    ? Rec.DisclosureTypes.ClinicalSummary
                    : Rec.DisclosureTypes.None;

				// No optional purpose is passed, so DisclosureReason is "Viewing a Clinical
				// Summary " or an empty string.
				LogAndSave(objectContext, _currentUserContext.CurrentUser, auditPatient, visitId, disclosureMethod, disclosureType, isPortal);
			}
		}

        /// <summary>
        /// Stamps the patient's web record with the login time, then writes a portal login audit
        /// entry. When no web record exists, the method returns with neither the stamp nor the
        /// audit.
        /// </summary>
        public void AuditLastLogin(Guid patientId, CurrentUser currentUser = null)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientRepository)).AuditDescription("AuditLastLogin"))
            {
                var patientWeb = new PersonWebFactory(objectContext).FindObject(patientId);
                if (patientWeb == null)
                {
                    return;
                }

                patientWeb.LastLoginDate = DateTime.UtcNow;
                // The login date is saved before the patient is loaded, so it persists even if the
                // later audit steps throw.
                objectContext.SaveChanges();

                AuditPatientRequestDto auditPatientRequestDto = GetPatientRequestDto(objectContext, patientId);
                // Without a caller-supplied user, the audit is attributed to the web record's user
                // name, with the patient id as the user id.
                if (currentUser == null)
                {
                    currentUser = new CurrentUser
                    {
                        Username = patientWeb.UserName,
                        UserId = patientId
                    };
                }

                // Guid.Empty stands for no visit. IsPortals.Login keeps the login name out of the
                // description, and the purpose text becomes "  Patient Portal Login".
                LogAndSave(objectContext, currentUser, auditPatientRequestDto, Guid.Empty, Rec.DisclosureMethods.Portal, Rec.DisclosureTypes.None, Rec.IsPortals.Login, "Patient Portal Login");
            }
        }

        /// <summary>
        /// Records only the first time a lab result is read. No disclosure audit entry is written
        /// here.
        /// </summary>
        public void AuditLabResult(Guid resultId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientRepository)).AuditDescription("AuditLabResult"))
            {
                var result = new ObservationOrderFactory(objectContext).FindObject(resultId);
                if (result == null)
                {
                    return;
                }

                // A non-null FirstReadDateNull means the result was read before, so the first-read
                // date is left unchanged.
                if (result.FirstReadDateNull != null)
                {
                    return;
                }

                result.FirstReadDate = DateTime.UtcNow;
                objectContext.SaveChanges();
            }
        }

        /// <summary>
        /// Tracks statement views. On the first view, first-viewed and last-viewed get the same
        /// instant; later views move only last-viewed.
        /// </summary>
        public void AuditStatementView(Guid statementId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(PatientRepository)).AuditDescription("AuditStatementView"))
            {
                var statement = new StatementBatchDetailFactory(objectContext).FindObject(statementId);
                if (statement == null)
                {
                    return;
                }

                // A null FirstViewedNull marks a statement never viewed before.
                if (statement.FirstViewedNull == null)
                {
                    statement.LastViewedNull = DateTime.UtcNow;
                    statement.FirstViewedNull = statement.LastViewedNull;
                }
                else
                {
                    statement.LastViewedNull = DateTime.UtcNow;
                }

                objectContext.SaveChanges();
            }
        }

        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IRecordDisclosureAuditCreator _recordDisclosureAuditCreator;
    }
}
