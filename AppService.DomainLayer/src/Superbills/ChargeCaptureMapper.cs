/*
 * Converts charge-capture business objects, incoming command items, and superbill and list entries
 * into the charge-capture domain entity and its diagnosis, procedure, patient and service-site
 * values. Several mappings are explicit interface implementations, so they are reachable only
 * through the ITypeMapper interface for that source type. The others are public methods. The
 * entity mapping builds its patient, diagnosis and procedure parts by mapping to those value
 * types. Stored rows keep their stored uid, command items keep a supplied id or get a new Guid,
 * and history and list entries always get a new Guid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static AppService.DomainLayer.Superbills.Commands.ChargeCaptureCommand;
using AppService.DomainLayer.Superbills.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Superbills
{
    /// <summary>
    /// Every mapping returns null for a null source and otherwise builds a new value, holding no
    /// state between calls.
    /// </summary>
    public class ChargeCaptureMapper : ITypeMapper<SuperbillDiagnosis, DiagnosisValue>,
        ITypeMapper<Commands.ChargeCaptureCommand.ChargeCaptureDiagnosis, DiagnosisValue>,
        ITypeMapper<Commands.ChargeCaptureCommand.ChargeCaptureProcedure, ProcedureValue>,
        ITypeMapper<SuperbillProcedure, ProcedureValue>,
        ITypeMapper<ListProcedure, ProcedureValue>,
        ITypeMapper<Patient, PatientValue>,
        ITypeMapper<ListServiceSite, ServiceSiteValue>,
        ITypeMapper<cyviRix.Prm.BusinessObject.ChargeCapture, ChargeCaptureEntity>,
        ITypeMapper<cyviRix.Prm.BusinessObject.ChargeCaptureDiagnosis, DiagnosisValue>,
        ITypeMapper<cyviRix.Prm.BusinessObject.ChargeCaptureProcedure, ProcedureValue>,
        ITypeMapper<ChargeCapturePatientDiagnosisHistory, DiagnosisValue>
    {
        /// <summary>
        /// Uses the DiagnosisValue overload without an id or applied date, unlike the
        /// charge-capture diagnosis mappings.
        /// </summary>
        public DiagnosisValue Map(SuperbillDiagnosis source)
        {
            return source == null
                ? null
                : new DiagnosisValue(source.FullDescription, source.Code9, source.Code10, source.DisplayOrder);
        }

        /// <summary>
        /// The service site is built from its uid alone rather than mapped from a site object. The
        /// diagnosis and procedure collections are cast to the non-generic IList before MapType,
        /// then copied with ToList into new DomainEntityCollection instances. The hospitalization
        /// dates use their nullable variants, so absent dates stay null.
        /// </summary>
        ChargeCaptureEntity ITypeMapper<cyviRix.Prm.BusinessObject.ChargeCapture, ChargeCaptureEntity>.Map(cyviRix.Prm.BusinessObject.ChargeCapture source)
        {
            return source == null
                ? null
                : new ChargeCaptureEntity(source.ChargeCaptureUid, 
                    new ServiceSiteValue(source.ServiceSiteUid), 
                    source.HospitalizationStartDateNull,
                    source.HospitalizationEndDateNull,
                    source.Notes, 
                    source.ProviderUid,
                    source.IsOpen,
                    source.Patient.Map<PatientValue>(),
                    new DomainEntityCollection<DiagnosisValue>(((IList) source.ChargeCaptureDiagnosisChargeCapture).MapType<DiagnosisValue>()
                                                                                                                   .ToList()),
                    new DomainEntityCollection<ProcedureValue>(
                        ((IList) source.ChargeCaptureProcedureChargeCapture).MapType<ProcedureValue>().ToList()), 
                        source.ExternalId,
                    false);
        }

        /// <summary>
        /// A history entry contributes no stored diagnosis id, so each call creates a fresh Guid.
        /// Mapping the same entry twice gives two different ids, and no applied date is set.
        /// </summary>
        DiagnosisValue ITypeMapper<ChargeCapturePatientDiagnosisHistory, DiagnosisValue>.Map(ChargeCapturePatientDiagnosisHistory source)
        {
            return source == null
                ? null
                : new DiagnosisValue(
                    Guid.NewGuid(),
                    source.CodeDescription,
                    source.Code9,
                    source.Code10,
                    source.DisplayOrder);
        }

        /// <summary>
        /// A stored diagnosis keeps its own uid and applied date, so the value refers back to the
        /// saved row.
        /// </summary>
        DiagnosisValue ITypeMapper<cyviRix.Prm.BusinessObject.ChargeCaptureDiagnosis, DiagnosisValue>.Map(cyviRix.Prm.BusinessObject.ChargeCaptureDiagnosis source)
        {
            return source == null
                ? null
                : new DiagnosisValue(
                    source.ChargeCaptureDiagnosisUid,
                    source.CodeDescription,
                    source.Code9,
                    source.Code10,
                    source.DisplayOrder,
                    source.DateApplied);
        }

        /// <summary>
        /// A stored procedure keeps its uid and applied date. Its display name is read from the
        /// linked Procedure object.
        /// </summary>
        ProcedureValue ITypeMapper<cyviRix.Prm.BusinessObject.ChargeCaptureProcedure, ProcedureValue>.Map(cyviRix.Prm.BusinessObject.ChargeCaptureProcedure source)
        {
            return source == null
                ? null
                : new ProcedureValue(
                    source.ChargeCaptureProcedureUid,
                    source.ProcedureUid,
                    source.DisplayOrder,
                    source.DateApplied,
                    source.Procedure.Name);
        }

        /// <summary>
        /// Guid.Empty marks an item without an id. For example, a new diagnosis sent with an empty
        /// id receives a fresh Guid, while a non-empty id is kept as-is.
        /// </summary>
        DiagnosisValue ITypeMapper<Commands.ChargeCaptureCommand.ChargeCaptureDiagnosis, DiagnosisValue>.Map(Commands.ChargeCaptureCommand.ChargeCaptureDiagnosis source)
        {
            return source == null
                ? null 
                : new DiagnosisValue(
                    source.ChargeCaptureDiagnosisId != Guid.Empty 
                        ? source.ChargeCaptureDiagnosisId 
                        : Guid.NewGuid(),
                    source.Description, 
                    source.Code9, 
                    source.Code10, 
                    source.DisplayOrder, 
                    source.DateApplied);
        }

        /// <summary>
        /// Follows the same id rule as command diagnoses. No procedure name is passed, unlike the
        /// stored-procedure mapping.
        /// </summary>
        ProcedureValue ITypeMapper<Commands.ChargeCaptureCommand.ChargeCaptureProcedure, ProcedureValue>.Map(Commands.ChargeCaptureCommand.ChargeCaptureProcedure source)
        {
            return source == null
                ? null 
                : new ProcedureValue(source.ChargeCaptureProcedureId != Guid.Empty 
                                        ? source.ChargeCaptureProcedureId 
                                        : Guid.NewGuid(), 
                                     source.ProcedureId, 
                                     source.DisplayOrder, 
                                     source.DateApplied);
        }

        /// <summary>
        /// Passes the procedure's uid with its name and display order through a different
        /// ProcedureValue overload than the stored and command mappings.
        /// </summary>
        public ProcedureValue Map(SuperbillProcedure source)
        {
            return source == null
                ? null
                : new ProcedureValue(
                    source.ProcedureUid,
                    source.Procedure.Name,
                    source.DisplayOrder);
        }

        /// <summary>
        /// A list entry always gets a new Guid alongside its procedure uid and name, with a display
        /// order of -1.
        /// </summary>
        public ProcedureValue Map(ListProcedure source)
        {
            return source == null
                ? null
                : new ProcedureValue(
                    Guid.NewGuid(),
                    source.ProcedureUid,
                    source.Name,
                    -1);
        }

        /// <summary>
        /// The gender name becomes null, not an empty string, when the person has no gender. The
        /// other fields are read straight from the patient and its person.
        /// </summary>
        public PatientValue Map(Patient patient)
        {
            return patient == null
                ? null
                : new PatientValue(
                    patient.PersonUid, 
                    patient.Person.Name,
                    patient.Person.Gender != null ? patient.Person.Gender.Name : null,
                    patient.Person.Age, 
                    patient.ExternalID,
                    patient.Person.Birthdate,
                    patient.Person.Deathdate);
        }

        /// <summary>
        /// Carries only the site's name and uid.
        /// </summary>
        public ServiceSiteValue Map(ListServiceSite source)
        {
            return source == null 
                ? null 
                : new ServiceSiteValue(
                    source.Name,
                    source.ServiceSiteUid);
        }
    }
}
