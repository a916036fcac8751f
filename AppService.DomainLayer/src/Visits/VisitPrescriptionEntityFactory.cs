/*
 * Builds VisitPrescriptionEntity instances, each given the visit services facade: blank ones for
 * new prescriptions, and ones filled from a stored RelVisitMedication record. The record mapping
 * copies status, flags, audit fields and notes. It reads the optional parts (eRx status,
 * previous-prescription data and the sig) only when they are present, and builds the sig through
 * the sig entity factory.
 */
using System;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Interfaces;
using AppService.DomainLayer.Visits.Properties;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Visits
{
    public class VisitPrescriptionEntityFactory : IVisitPrescriptionEntityFactory
    {
        private readonly IDrugCommonUtility _drugCommonUtility;
        private readonly ISigEntityFactory _sigFactory;
        private readonly IVisitServicesFacade _visitServicesFacade;

        public VisitPrescriptionEntityFactory(ISigEntityFactory sigFactory, IVisitServicesFacade visitServicesFacade, IDrugCommonUtility drugCommonUtility)
        {
            _sigFactory = sigFactory;
            _visitServicesFacade = visitServicesFacade;
            _drugCommonUtility = drugCommonUtility;
        }

        /// <summary>
        /// Takes no id, leaving the id to the entity constructor; used when a prescription command
        /// carries no id.
        /// </summary>
        public VisitPrescriptionEntity New()
        {
            return new VisitPrescriptionEntity(_visitServicesFacade);
        }

        /// <summary>
        /// The supplied id is kept, and the entity is explicitly marked EntityState.New.
        /// </summary>
        public VisitPrescriptionEntity New(Guid id)
        {
            return new VisitPrescriptionEntity(id, EntityState.New, _visitServicesFacade);
        }

        public VisitPrescriptionEntity FromRelVisitMedication(RelVisitMedication relVisitMedication)
        {
            // A null record yields null rather than an entity.
            if (relVisitMedication == null) return null;

            // The entity takes the record's RelVisitMedicationUid as its id.
            var entity = new VisitPrescriptionEntity(relVisitMedication.RelVisitMedicationUid, _visitServicesFacade)
            {
                ERxRequestXml         = relVisitMedication.eRxRequest.MessageXML
            };

            // The eRx status is mapped only when the record has one; otherwise the entity keeps
            // its default.
            if (relVisitMedication.eRxStatus != null)
            {
                entity.ERxStatus = relVisitMedication.eRxStatus.Map<ERxStatusValue>();
            }
            entity.ElgibilityDownloadDate = relVisitMedication.eRxEligibilityDownLoadDateNull;
            // The formulary XML is mapped to FormularyInformation without a presence check.
            entity.Formulary = relVisitMedication.FormularyXML.Map<FormularyInformation>();
            entity.IsDelete  = relVisitMedication.IsDelete;
            entity.IsPrescribed   = relVisitMedication.Prescribed;
            entity.IsReadyToPrescribe = relVisitMedication.ReadyToPrescribe;
            entity.LastModifiedBy            = relVisitMedication.LastModifiedByUid;
            entity.LastModifiedDate          = relVisitMedication.LastModifiedDate;
            entity.Notes                   = relVisitMedication.Notes;
            entity.ReprintReason           = relVisitMedication.ReprintReason;
            entity.DigitalSignatureXml     = relVisitMedication.DigitalSignatureXML;
            // The previous-prescription fields are set only when the record carries previous data.
            if (relVisitMedication.PreviousData != null)
            {
                entity.PreviousDiscontinueId = relVisitMedication.PreviousData.DiscontinueReasonUid;
                entity.PreviousPatientPrescriptionId = relVisitMedication.PreviousData.RelPatientMedicationUid;
                entity.PreviousStopDate = relVisitMedication.PreviousData.StopDate;

                entity.PreviousMedicationName = relVisitMedication.PreviousData.Name;
                entity.PreviousRmId = relVisitMedication.PreviousData.RMID;
            }
            // The sig is built through the sig factory only when the record has a MedicationSIG.
            if (relVisitMedication.MedicationSIG != null)
            {
                entity.Sig = _sigFactory.FromMedicationSig(relVisitMedication.MedicationSIG);
            }

            return entity;
        }
    }
}
