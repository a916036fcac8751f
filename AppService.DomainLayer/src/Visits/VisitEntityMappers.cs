/*
 * Turns business objects from the PRM library into this layer's value objects and entities. One
 * class holds all twelve conversions, each as a Map method of ITypeMapper for one source and
 * target pair. Most conversions copy fields into a constructor and return null for a null source.
 * Nested addresses, phone numbers and accounts are passed to the generic Map<T> extension instead
 * of being copied field by field. Two methods behave differently: the VisitDiagnosis mapping needs
 * a non-null source, and the FormularyData mapping never returns null.
 */
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Properties;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Visits
{
    /// <summary>
    /// Nine mappings are explicit interface implementations, so they can only be called through an
    /// ITypeMapper reference. The VisitDiagnosis, FormularyData and ListeRxStatus mappings are
    /// public overloads that can also be called on the class directly.
    /// </summary>
    public class VisitEntityMappers :
        ITypeMapper<ListServiceSite, ServiceSiteValue>,
        ITypeMapper<Appointment, AppointmentValue>,
        ITypeMapper<ListClinicalNoteType, ClinicalNoteTypeValue>,
        ITypeMapper<FinancialCenter, FinancialCenterValue>,
        ITypeMapper<Core.Models.Appointments.SubTypes.FinancialCenterDto, FinancialCenterValue>,
        ITypeMapper<Patient, PatientValue>,
        ITypeMapper<ListProviderCareType, ProviderCareTypeValue>,
        ITypeMapper<Provider, ProviderValue>,
        ITypeMapper<PatientCase, PatientCaseValue>,
        ITypeMapper<VisitDiagnosis, VisitDiagnosisEntity>,
        ITypeMapper<FormularyData, FormularyInformation>,
        ITypeMapper<ListeRxStatus, ERxStatusValue>
    {
        ServiceSiteValue ITypeMapper<ListServiceSite, ServiceSiteValue>.Map(ListServiceSite source)
        {
            if (source == null)
                return null;

            return new ServiceSiteValue(
                source.ServiceSiteUid,
                source.Name,
                source.ExternalID,                
                source.Address.Map<AddressValue>(),
                source.Phone1.Map<PhoneNumberValue>(),
                source.Phone2.Map<PhoneNumberValue>(),
                source.Phone3.Map<PhoneNumberValue>(),
                source.Phone4.Map<PhoneNumberValue>());
        }

        AppointmentValue ITypeMapper<Appointment, AppointmentValue>.Map(Appointment source)
        {
            if (source == null)
                return null;

            return new AppointmentValue(
                source.AppointmentUid,
                source.Reason,
                source.AppointmentTypeUid.AsNullable(),                
                source.PatientUid.AsNullable());
        }

        ClinicalNoteTypeValue ITypeMapper<ListClinicalNoteType, ClinicalNoteTypeValue>.Map(ListClinicalNoteType source)
        {
            if (source == null)
                return null;

            return new ClinicalNoteTypeValue(source.ClinicalNoteTypeUid, source.Name, source.ExternalID);
        }

        FinancialCenterValue ITypeMapper<FinancialCenter, FinancialCenterValue>.Map(FinancialCenter source)
        {
            if (source == null)
                return null;

            return new FinancialCenterValue(source.FinancialCenterUid, source.Name, source.ExternalID);
        }

        /// <summary>
        /// The DTO source gives the same FinancialCenterValue as the business object, matching Id
        /// and ExternalId to FinancialCenterUid and ExternalID. Both sources therefore end up in
        /// one shape.
        /// </summary>
        FinancialCenterValue ITypeMapper<Core.Models.Appointments.SubTypes.FinancialCenterDto, FinancialCenterValue>.Map(Core.Models.Appointments.SubTypes.FinancialCenterDto source)
        {
            if (source == null)
                return null;

            return new FinancialCenterValue(source.Id, source.Name, source.ExternalId);
        }

        PatientValue ITypeMapper<Patient, PatientValue>.Map(Patient source)
        {
            if (source == null)
                return null;

            // Only the source is null-checked. Name, main account and first address are all read
            // through source.Person, so Person must be set.
            return new PatientValue(source.PersonUid, source.Person.FullName, source.Person.MainAccount.Map<AccountValue>(), source.Person.Address1.Map<AddressValue>());
        }

        ProviderCareTypeValue ITypeMapper<ListProviderCareType, ProviderCareTypeValue>.Map(ListProviderCareType source)
        {
            if (source == null)
                return null;

            return new ProviderCareTypeValue(source.ProviderCareTypeUid, source.Name, source.ExternalID);
        }

        ProviderValue ITypeMapper<Provider, ProviderValue>.Map(Provider source)
        {
            if (source == null)
                return null;

            // The clinic name comes from the first clearinghouse link only, and only when the list
            // exists and has at least one entry. For example, with two links the first link's
            // PharmacyClearinghouse.ClinicName is used. With a null or empty list the value gets
            // null. FinancialCenterUid is cast to Guid? to fit the constructor.
            return new ProviderValue(source.Inactive, source.PersonUid, source.Person.FirstName, source.Person.MiddleName, source.Person.LastName, source.Person.Prefix, source.Person.Suffix, source.DEA, source.CTP, source.NPI, source.SPI, source.ParticipantID, source.DefaultServiceSiteUid, (Guid?)source.FinancialCenterUid, source.DefaultProviderCareTypeUid, source.Person.Name, source.ExternalID, source.IsFaxPrescribingEnabled, source.IsePrescribingEnabled, source.SuperbillStatusID, source.RelProviderPharmacyClearinghouseProvider != null && source.RelProviderPharmacyClearinghouseProvider.Count > 0 ? source.RelProviderPharmacyClearinghouseProvider[0].PharmacyClearinghouse.ClinicName : null, source.DefaultSupervisingProviderUid);
        }

        PatientCaseValue ITypeMapper<PatientCase, PatientCaseValue>.Map(PatientCase source)
        {
            if (source == null)
                return null;

            return new PatientCaseValue(source.PatientCaseUid, source.PatientUid, source.Name);
        }

        /// <summary>
        /// Unlike the mappers above, this method has no null guard: source is dereferenced at once,
        /// so callers must pass a non-null diagnosis. The entity is built from VisitDiagnosisUid,
        /// and the remaining fields are then assigned one by one.
        /// </summary>
        public VisitDiagnosisEntity Map(VisitDiagnosis source)
        {
            var visitDiagnosisEntity = new VisitDiagnosisEntity(source.VisitDiagnosisUid);

            visitDiagnosisEntity.AddendumNotes = source.AddendumNotes;
            visitDiagnosisEntity.Name = source.Name;
            visitDiagnosisEntity.Notes = source.Notes;
            visitDiagnosisEntity.DisplayOrder = source.DisplayOrder;
            visitDiagnosisEntity.LastModifiedDate = source.LastModifiedDate;
            visitDiagnosisEntity.DiagnosisPanelId = source.DiagnosisPanelUid;
            visitDiagnosisEntity.DsmAxis = source.DSMAxis;
            visitDiagnosisEntity.IsAddendum = source.IsAddendum;
            visitDiagnosisEntity.IsDeleted = source.IsDelete;
            visitDiagnosisEntity.LastModifiedBy = source.LastModifiedByUid;

            // The diagnosis value is built only when the source has one. Otherwise the entity's
            // Diagnosis property keeps whatever the entity gives it by default.
            if (source.Diagnosis != null)
            {
                // The diagnosis is rebuilt from both code sets, Code9 and Code10, and both
                // descriptions. It does not reuse the source's own identifier.
                visitDiagnosisEntity.Diagnosis =
                    new DiagnosisValue(
                        Guid.Empty,
                        source.Diagnosis.Code9,
                        source.Diagnosis.Code10,
                        source.Diagnosis.CodeDescription,
                        source.Diagnosis.FullDescription);
            }
            return visitDiagnosisEntity;
        }

        /// <summary>
        /// A null source still produces a FormularyInformation, with every property left at its
        /// default. Callers therefore never get null back.
        /// </summary>
        public FormularyInformation Map(FormularyData source)
        {
            var entity = new FormularyInformation();
            if (source != null)
            {
                entity.CopayTier = source.CopayTier;
                entity.CoverageRestrictions = source.CoverageRestrictions;
                entity.DeliveryMethod = source.DeliveryMethod;
                entity.DurIndicator = source.DURIndicator;
                entity.FirstCopayTerm = source.FirstCopayTerm;
                entity.FlatCopayAmount = source.FlatCopayAmount;
                entity.FormularyAlternativeId = source.AlternativeID;
                entity.FormularyId = source.FormularyID;
                entity.FormularyStatus = source.FormularyStatus;
                entity.Initiative = source.Initiative;
                entity.MailOrderUtilized = source.MailOrderUtilized;
                // Source fields with the OS prefix go to the matching Original* properties.
                // OSInitialFormularyStatus goes to OriginalFormularyStatus.
                entity.OriginalCopayTier = source.OSCopayTier;
                entity.OriginalCoverageRestrictions = source.OSCoverageRestrictions;
                entity.OriginalDrugName = source.OSDrugName;
                entity.OriginalFirstCopayTerm = source.OSFirstCopayTerm;
                entity.OriginalFlatCopayAmount = source.OSFlatCopayAmount;
                entity.OriginalFormularyStatus = source.OSInitialFormularyStatus;
                entity.OriginalNdc = source.OSNDC;
                entity.OriginalPercentCopayRate = source.OSPercentCopayRate;
                entity.OriginalRxNormCode = source.OSRXNORMCode;
                entity.PercentCopayRate = source.PercentCopayRate;
                // The nullable specialty flag is flattened, so a missing value is stored as false.
                entity.IsSpecialtySureScripts = source.IsSpecialtySureScripts.GetValueOrDefault();
            }

            return entity;
        }

        public ERxStatusValue Map(ListeRxStatus source)
        {
            // A null status maps to null, the same as most mappers in this class.
            if(source == null) return null;
            return new ERxStatusValue(source.eRxStatusUid, source.Name);
        }
    }
}
