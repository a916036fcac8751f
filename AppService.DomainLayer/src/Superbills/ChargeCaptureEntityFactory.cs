/*
 * Builds ChargeCaptureEntity instances from three persisted sources (a superbill, a charge capture
 * record, or a patient's diagnosis history list), and can also return an empty new entity. The
 * injected mappers turn each source's child rows into DiagnosisValue and ProcedureValue, with one
 * mapper for each source row type. The mapped rows are turned into lists before the entity wraps
 * them. The superbill path uses the constructor that leaves site, patient, notes and provider
 * unset, while the charge capture path fills all of them. The history path gives an open entity
 * flagged as history, with empty ids and no procedures.
 */
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Superbills.Interfaces;
using AppService.DomainLayer.Superbills.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using AppService.Frameworks.DomainModels.DomainModels;
using SuperbillBase = cyviRix.Prm.BusinessObject.SuperbillBase;

namespace AppService.DomainLayer.Superbills
{
    public class ChargeCaptureEntityFactory : IChargeCaptureEntityFactory
    {
        /// <summary>
        /// Each mapper converts one source row type to a domain value; the constructor assigns them
        /// once and they are never replaced.
        /// </summary>
        private readonly IAutoTypeMapper<ChargeCaptureDiagnosis, DiagnosisValue> _chargeCaptureDiagnosisValueMapper;
        private readonly IAutoTypeMapper<ChargeCapturePatientDiagnosisHistory, DiagnosisValue> _chargeCapturePatientDiagnosisValueMapper;
        private readonly IAutoTypeMapper<ChargeCaptureProcedure, ProcedureValue> _chargeCaptureProcedureValueMapper;
        private readonly IAutoTypeMapper<Patient, PatientValue> _patientValueMapper;
        private readonly IAutoTypeMapper<ListServiceSite, ServiceSiteValue> _serviceSiteValueMapper;
        private readonly IAutoTypeMapper<SuperbillDiagnosis, DiagnosisValue> _superbillDiagnosisValueMapper;
        private readonly IAutoTypeMapper<SuperbillProcedure, ProcedureValue> _superbillProcedureValueMapper;

        public ChargeCaptureEntityFactory(
            IAutoTypeMapper<ChargeCaptureDiagnosis, DiagnosisValue> chargeCaptureDiagnosisValueMapper,
            IAutoTypeMapper<ChargeCapturePatientDiagnosisHistory, DiagnosisValue> chargeCapturePatientDiagnosisValueMapper,
            IAutoTypeMapper<ChargeCaptureProcedure, ProcedureValue> chargeCaptureProcedureValueMapper,
            IAutoTypeMapper<Patient, PatientValue> patientValueMapper,
            IAutoTypeMapper<ListServiceSite, ServiceSiteValue> serviceSiteValueMapper,
            IAutoTypeMapper<SuperbillDiagnosis, DiagnosisValue> superbillDiagnosisValueMapper,
            IAutoTypeMapper<SuperbillProcedure, ProcedureValue> superbillProcedureValueMapper)
        {
            _chargeCaptureDiagnosisValueMapper = chargeCaptureDiagnosisValueMapper;
            _chargeCapturePatientDiagnosisValueMapper = chargeCapturePatientDiagnosisValueMapper;
            _chargeCaptureProcedureValueMapper = chargeCaptureProcedureValueMapper;
            _patientValueMapper = patientValueMapper;
            _serviceSiteValueMapper = serviceSiteValueMapper;
            _superbillDiagnosisValueMapper = superbillDiagnosisValueMapper;
            _superbillProcedureValueMapper = superbillProcedureValueMapper;
        }

        /// <summary>
        /// Returns the parameterless entity, whose diagnosis and procedure collections start empty.
        /// </summary>
        public ChargeCaptureEntity New()
        {
            return new ChargeCaptureEntity();
        }

        public ChargeCaptureEntity FromSuperbill(Superbill superbill)
        {
            // AsNullable turns the hospitalization dates into nullable values; the mapped lists
            // are copied into new collections by the constructor.
            return new ChargeCaptureEntity(superbill.SuperbillUid,
                                           superbill.HospitalizationStartDate.AsNullable(),
                                           superbill.HospitalizationEndDate.AsNullable(),
                                           MapDiagnoses(superbill),
                                           MapProcedures(superbill),
                                           superbill.ExternalID);
        }

        public ChargeCaptureEntity FromChargeCapture(ChargeCapture source)
        {
            // A null record yields a null entity rather than an exception.
            if (source == null) return null;

            // ToList runs each mapper once here, so the collections hold fixed mapped values
            // rather than a deferred query over the source rows.
            return new ChargeCaptureEntity(
                source.ChargeCaptureUid,
                _serviceSiteValueMapper.Map(source.ServiceSite),
                source.HospitalizationStartDateNull,
                source.HospitalizationEndDateNull,
                source.Notes,
                source.ProviderUid,
                source.IsOpen,
                _patientValueMapper.Map(source.Patient),
                new DomainEntityCollection<DiagnosisValue>(source.ChargeCaptureDiagnosisChargeCapture.Select(x => _chargeCaptureDiagnosisValueMapper.Map(x)).ToList()),
                new DomainEntityCollection<ProcedureValue>(source.ChargeCaptureProcedureChargeCapture.Select(x => _chargeCaptureProcedureValueMapper.Map(x)).ToList()),
                source.ExternalId
                );
        }

        public ChargeCaptureEntity FromHistory(IEntityObjectList<ChargeCapturePatientDiagnosisHistory> source)
        {
            // A null or empty list yields null; a list with even one row produces an entity.
            if (source == null || source.Count <= 0)
                return null;

            // Id and provider are Guid.Empty, and site, dates, notes and external id are null; the
            // entity is open and flagged as history.
            return new ChargeCaptureEntity(
                Guid.Empty,
                null, null, null, null, Guid.Empty,
                true,
                _patientValueMapper.Map(source[0].Patient),
                new DomainEntityCollection<DiagnosisValue>(source.Select(x => _chargeCapturePatientDiagnosisValueMapper.Map(x)).ToList()),
                new DomainEntityCollection<ProcedureValue>(),
                null,
                true
                );
        }

        private IEnumerable<ProcedureValue> MapProcedures(Superbill superbill)
        {
            // Cast throws if any item is not a SuperbillProcedure; ToList makes the mapping run
            // now rather than when the entity enumerates it.
            return superbill.SuperbillProcedureSuperbill.Cast<SuperbillProcedure>().Select(x => _superbillProcedureValueMapper.Map(x)).ToList();
        }

        private IEnumerable<DiagnosisValue> MapDiagnoses(Superbill superbill)
        {
            // Same as the procedure path: cast, map each diagnosis row, and materialize the
            // result.
            return superbill.SuperbillDiagnosisSuperbill.Cast<SuperbillDiagnosis>().Select(x => _superbillDiagnosisValueMapper.Map(x)).ToList();
        }
    }
}
