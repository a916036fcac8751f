/*
 * Converts patient data in both directions. Domain entities and values, plus records such as
 * VisitEduForm and PatientHistoryDetail, become DTOs. Client DTOs for insurance, lookup lists and
 * insurance images become domain values again. The class implements many ITypeMapper interfaces,
 * each served by one Map overload, and the patient entity overload is implemented explicitly, so
 * it is reached only through its interface. Sub-objects such as gender, address, phone type and
 * language go to injected IAutoTypeMapper instances, while simple pairs are copied inline. Every
 * overload returns null for null input, and the only state is the read-only injected mappers, so
 * calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients;
using AppService.DataAccessLayer.Common.Mappers;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AddressValue = AppService.DomainLayer.Common.Values.AddressValue;
using ContactPersonValue = AppService.DomainLayer.Patients.Values.ContactPersonValue;
using InsuranceCarrierValue = AppService.DomainLayer.Patients.Values.InsuranceCarrierValue;
using InsurancePlanValue = AppService.DomainLayer.Patients.Values.InsurancePlanValue;
using PatientInsuranceValue = AppService.DomainLayer.Patients.Values.PatientInsuranceValue;

namespace AppService.DataAccessLayer.Patients.PatientDetails
{
    /// <summary>
    /// Each ITypeMapper pair listed here is served by the Map overload whose parameter type
    /// matches, chosen by the compiler from the argument's static type, so adding a pair means
    /// adding a matching overload below.
    /// </summary>
    public class PatientDetailsMapper : ITypeMapper<PatientEntity, PatientDetailsDto>,
		ITypeMapper<VaccineValue, VaccineDto>,
		ITypeMapper<VaccineTypeValue, VaccineTypeDto>,
		ITypeMapper<InsuranceDto, PatientInsuranceValue>,
		ITypeMapper<DominantHandDto, DominantHandValue>,
		ITypeMapper<GenderDto, GenderValue>,
		ITypeMapper<EthnicityDto, EthnicityValue>,
		ITypeMapper<LanguageDto, LanguageValue>,
		ITypeMapper<MaritalStatusDto, MaritalStatusValue>,
		ITypeMapper<RelationshipDto, RelationshipValue>,
		ITypeMapper<InsuranceCarrierValue, InsuranceCarrierDto>,
		ITypeMapper<InsurancePlanValue, InsurancePlanDto>,
		ITypeMapper<InsuranceCarrierDto, InsuranceCarrierValue>,
		ITypeMapper<InsurancePlanDto, InsurancePlanValue>,
		ITypeMapper<InsuranceImageDto, DemographicsMessageSurveyValue.InsuranceImageValue>,
		ITypeMapper<VisitEduForm, EduFormDto>,
		ITypeMapper<PatientHistoryDetail, PatientMedicationAllergyDto>
	{
		/// <summary>
		/// These injected mappers serve only the patient entity, contact and edu form conversions;
		/// the DTO-to-value overloads construct their results directly and use none of them.
		/// </summary>
		private readonly IAutoTypeMapper<AddressValue, AddressDto> _addressValueMapper;
		private readonly IAutoTypeMapper<DominantHandValue, DominantHandDto> _dominantHandMapper;
		private readonly IAutoTypeMapper<IEnumerable<EthnicityValue>, IEnumerable<EthnicityDto>> _ethnicitiesMapper;
		private readonly IAutoTypeMapper<GenderValue, GenderDto> _genderValueMapper;
		private readonly IAutoTypeMapper<LanguageValue, LanguageDto> _languageValueMapper;
		/// <summary>
		/// _languageMapper converts ListLanguage list rows for edu forms, whereas
		/// _languageValueMapper converts the patient's LanguageValue; their source types differ, so
		/// one cannot stand in for the other.
		/// </summary>
		private readonly IAutoTypeMapper<ListLanguage, LanguageDto> _languageMapper;
		private readonly IAutoTypeMapper<MaritalStatusValue, MaritalStatusDto> _maritalStatusMapper;
		private readonly IAutoTypeMapper<DomainLayer.Common.Values.PhoneNumberValue, PhoneNumberDto> _phoneNumberMapper;
		/// <summary>
		/// _phoneTypeMapper receives the whole PhoneNumberValue but yields only a PhoneTypeDto, so
		/// the patient mapping reads the number string separately, whereas contacts get complete
		/// PhoneNumberDto objects from _phoneNumberMapper.
		/// </summary>
		private readonly IAutoTypeMapper<DomainLayer.Common.Values.PhoneNumberValue, PhoneTypeDto> _phoneTypeMapper;
		private readonly IAutoTypeMapper<RaceValue, RaceDto> _raceMapper;

		public PatientDetailsMapper(
			IAutoTypeMapper<AddressValue, AddressDto> addressValueMapper,
			IAutoTypeMapper<DominantHandValue, DominantHandDto> dominantHandMapper,
			IAutoTypeMapper<IEnumerable<EthnicityValue>, IEnumerable<EthnicityDto>> ethnicitiesMapper,
			IAutoTypeMapper<GenderValue, GenderDto> genderValueMapper,
			IAutoTypeMapper<LanguageValue, LanguageDto> languageValueMapper,
			IAutoTypeMapper<ListLanguage, LanguageDto> languageMapper,
			IAutoTypeMapper<MaritalStatusValue, MaritalStatusDto> maritalStatusMapper,
			IAutoTypeMapper<DomainLayer.Common.Values.PhoneNumberValue, PhoneNumberDto> phoneNumberMapper,
			IAutoTypeMapper<DomainLayer.Common.Values.PhoneNumberValue, PhoneTypeDto> phoneTypeMapper,
			IAutoTypeMapper<RaceValue, RaceDto> raceMapper
		)
		{
			_addressValueMapper = addressValueMapper;
			_dominantHandMapper = dominantHandMapper;
			_ethnicitiesMapper = ethnicitiesMapper;
			_genderValueMapper = genderValueMapper;
			_languageValueMapper = languageValueMapper;
			_languageMapper = languageMapper;
			_maritalStatusMapper = maritalStatusMapper;
			_phoneNumberMapper = phoneNumberMapper;
			_phoneTypeMapper = phoneTypeMapper;
			_raceMapper = raceMapper;
		}

        /// <summary>
        /// Returns null for a null entity. Scalar fields are copied first and the list-valued
        /// members are filled afterwards, because they are built by loops rather than inside the
        /// initializer.
        /// </summary>
        PatientDetailsDto ITypeMapper<PatientEntity, PatientDetailsDto>.Map(PatientEntity model)
        {
            if (model == null)
            {
                return null;
            }

            // For each of the four phones, the type comes from _phoneTypeMapper and the number
            // from the value, and the number is null when that phone is missing. Provider text is
            // built by interpolation, so with no provider PrimaryProviderName is a single space
            // and the location is two spaces, not null. IsInvalid turns a null
            // HasInitialRuleViolations into false.
            var result = new PatientDetailsDto
            {
				Id = model.Id,
				PendingMessage = model.PendingUpdateRequest,
                LastName = model.LastName,
                FirstName = model.FirstName,
                ExternalId = model.ExternalId,
                DateOfBirth = model.BirthDate,
                Gender = _genderValueMapper.Map(model.Gender),
                SocialSecurityNumber = model.SSN,
                Address1 = _addressValueMapper.Map(model.Address1),
                Address2 = _addressValueMapper.Map(model.Address2),
                PhoneNumber1Type = _phoneTypeMapper.Map(model.Phone1),
                PhoneNumber1 = model.Phone1?.PhoneNumber,
                PhoneNumber2Type = _phoneTypeMapper.Map(model.Phone2),
                PhoneNumber2 = model.Phone2?.PhoneNumber,
                PhoneNumber3Type = _phoneTypeMapper.Map(model.Phone3),
                PhoneNumber3 = model.Phone3?.PhoneNumber,
                PhoneNumber4Type = _phoneTypeMapper.Map(model.Phone4),
                PhoneNumber4 = model.Phone4?.PhoneNumber,
                EmailAddress1 = model.Email1,
                EmailAddress2 = model.Email2,
                MaritalStatus = _maritalStatusMapper.Map(model.MaritalStatus),
                Race = _raceMapper.Map(model.Race),
                Language = _languageValueMapper.Map(model.Language),
                Ethnicity = _ethnicitiesMapper.Map(model.Ethnicity),
                DriversLicenseNumber = model.DriversLicenseNumber,
                DriversLicenseState = model.DriversLicenseState,
                DominantHand = _dominantHandMapper.Map(model.DominantHand),
                Age = model.Age,
                PrimaryProviderName = $"{model.Provider?.FirstName} {model.Provider?.LastName}",
                PrimaryProviderServiceSite = model.Provider?.CommonServiceSite?.Name,
                PrimaryProviderServiceSiteAddress1 = model.Provider?.CommonServiceSite?.Address?.Address1,
                PrimaryProviderServiceSiteAddress2 = model.Provider?.CommonServiceSite?.Address?.Address2,
                PrimaryProviderServiceSitePhoneNumber = model.Provider?.CommonServiceSite?.PhoneNumber?.PhoneNumber,
                PrimaryProviderServiceSiteLocation = $"{model.Provider?.CommonServiceSite?.Address?.City} {model.Provider?.CommonServiceSite?.Address?.State} {model.Provider?.CommonServiceSite?.Address?.Zip}",
                IsInvalid = model.HasInitialRuleViolations.GetValueOrDefault()
            };

            var pharmacies = new Collection<PharmacyDto>();
            // Pharmacies, Insurance and Contacts are read through .Value with no null check, so
            // all three must be populated before this mapper runs; a null Value throws here rather
            // than yielding an empty list.
            foreach (var pharmacy in model.Pharmacies.Value)
            {
                pharmacies.Add(pharmacy.Map<PharmacyDto>());
            }

            result.Pharmacies = pharmacies;

            // Insurance is handed to the static InsuranceMapper, not to Map(InsuranceDto) in this
            // class, which converts in the opposite direction, from client DTO to domain value.
            result.Insurance = InsuranceMapper.Map(model.Insurance.Value);

            var contacts = new Collection<ContactPersonDto>();
            foreach (var contact in model.Contacts.Value)
            {
                // Each contact goes through the private mapper below, which returns null for a
                // null entry, so a null contact becomes a null element in the list instead of
                // being dropped.
                contacts.Add(Map(contact));
            }

            result.Contacts = contacts;

			return result;
        }

		/// <summary>
		/// Private overload used only for contacts; it is not exposed through any ITypeMapper
		/// interface this class declares.
		/// </summary>
		private ContactPersonDto Map(ContactPersonValue contactPerson)
		{
			if (contactPerson == null)
			{
				return null;
			}

			// Relationship is copied as it stands rather than mapped, unlike the insurance path,
			// which maps AccountHolderRelationship. Each of the four phone numbers becomes a full
			// PhoneNumberDto through _phoneNumberMapper. EmergencyContact, PowerOfAttorney and
			// AuthorizedToMakzenmeRiaDecisions are copied unchanged.
			var result = new ContactPersonDto
			{
				FirstName = contactPerson.FirstName,
				LastName = contactPerson.LastName,
				DisplayOrder = contactPerson.DisplayOrder,
				EmergencyContact = contactPerson.EmergencyContact,
				Id = contactPerson.Id,
				PhoneNumber1 = _phoneNumberMapper.Map(contactPerson.PhoneNumber1),
				PhoneNumber2 = _phoneNumberMapper.Map(contactPerson.PhoneNumber2),
				PhoneNumber3 = _phoneNumberMapper.Map(contactPerson.PhoneNumber3),
				PhoneNumber4 = _phoneNumberMapper.Map(contactPerson.PhoneNumber4),
				Relationship = contactPerson.Relationship,
				PowerOfAttorney = contactPerson.PowerOfAttorney,
				AuthorizedToMakzenmeRiaDecisions = contactPerson.AuthorizedToMakzenmeRiaDecisions,
			};

			return result;
		}

		public VaccineDto Map(VaccineValue source)
		{
			if (source == null)
			{
				return null;
			}

			// ToList materializes the converted immunizations at map time, so the DTO holds a
			// concrete list rather than a deferred sequence that would run again on each
			// enumeration.
			return new VaccineDto
			{
				Name = source.Name,
				Id = source.Id,
				RoutineDoses = source.RoutineDoses,
				Immunizations = source.Immunizations.MapType<VaccineTypeDto>().ToList(),
			};
		}

		public VaccineTypeDto Map(VaccineTypeValue source)
		{
			if (source == null)
			{
				return null;
			}

			// A date that is not after DateTime.MinValue is sent as null, so an unset default date
			// never reaches the client, while any later date passes through. VaccineRefused is
			// true exactly when a refusal record is attached. ImmunizationHistoryId is exposed
			// under the name ImmunizationAdminId.
			var result = new VaccineTypeDto
			{
				Name = source.Name,
				Details = source.Details,
				AdministeredDate = source.AdministeredDate > DateTime.MinValue ? source.AdministeredDate : null,
				Id = source.Id,
				ImmunizationAdminId = source.ImmunizationHistoryId,
				VisitId = source.VisitId,
				VisitTypeId = source.VisitTypeId,
				VisitIsCompleted = source.VisitIsCompleted,
                VaccineRefused = source.ImmzRefusal != null
			};

			return result;
		}

		/// <summary>
		/// This mapper converts incoming client insurance data back into a domain value. Carrier,
		/// plan and relationship go through their own mappers, each of which returns null for a
		/// null input.
		/// </summary>
		public PatientInsuranceValue Map(InsuranceDto source)
		{
			if (source == null)
			{
				return null;
			}

			// The account, holder and plan identifier strings are assigned straight from the DTO
			// with no trimming or validation. Only the three nested objects are converted.
			return new PatientInsuranceValue
			{
				AccountName = source.AccountName,
				AccountUid = source.AccountUid,
				InsuranceCarrier = source.InsuranceCarrier.Map<InsuranceCarrierValue>(),
				InsurancePlan = source.InsurancePlan.Map<InsurancePlanValue>(),
				PrimaryAccountHolderFirstName = source.PrimaryAccountHolderFirstName,
				PrimaryAccountHolderLastName = source.PrimaryAccountHolderLastName,
				AccountHolderRelationship = source.AccountHolderRelationship.Map<RelationshipValue>(),
				PlanGroupId = source.PlanGroupId,
				PlanMemberId = source.PlanMemberId,
			};
		}

		/// <summary>
		/// Copies the base64 photo payload and its metadata unchanged; no decoding or size check is
		/// done here.
		/// </summary>
		public DemographicsMessageSurveyValue.InsuranceImageValue Map(InsuranceImageDto source)
		{
			if (source == null)
			{
				return null;
			}

			return new DemographicsMessageSurveyValue.InsuranceImageValue
			{
				PatientPhotoBase64 = source.PatientPhotoBase64,
				PatientPhotoFileDate = source.PatientPhotoFileDate,
				PatientPhotoFileName = source.PatientPhotoFileName,
				PatientPhotoFileExtension = source.PatientPhotoFileExtension,
				PatientPhotoAttachmentContentType = source.PatientPhotoAttachmentContentType,
				PatientPhotoContentType = source.PatientPhotoContentType,
				PatientPhotoContentSize = source.PatientPhotoContentSize,
			};
		}

		/// <summary>
		/// The lookup-list overloads from here on rebuild domain values from client DTOs, keeping
		/// Id and ExternalId so the value can be matched back to its list entry. A null DTO maps to
		/// null.
		/// </summary>
		public DominantHandValue Map(DominantHandDto source)
		{
			if (source == null)
			{
				return null;
			}

			// Id, Description and ExternalId are passed by position, so their order must match the
			// DominantHandValue constructor; the ethnicity, language and marital status overloads
			// below follow the same order.
			return new DominantHandValue(source.Id, source.Description, source.ExternalId);
		}

		public GenderValue Map(GenderDto source)
		{
			if (source == null)
			{
				return null;
			}

			// GenderValue takes ExternalId before Name, unlike the other lookup constructors,
			// which take Description before ExternalId.
			return new GenderValue(source.Id, source.ExternalId, source.Name, source.AnsiCode);
		}

		public EthnicityValue Map(EthnicityDto source)
		{
			if (source == null)
			{
				return null;
			}

			// Maps a single ethnicity. The patient entity mapping instead converts the whole
			// collection at once through _ethnicitiesMapper.
			return new EthnicityValue(source.Id, source.Description, source.ExternalId);
		}

		public LanguageValue Map(LanguageDto source)
		{
			if (source == null)
			{
				return null;
			}

			// Rebuilds the domain language from a client DTO. Edu forms take the opposite route,
			// from ListLanguage rows through _languageMapper.
			return new LanguageValue(source.Id, source.Description, source.ExternalId);
		}

		public MaritalStatusValue Map(MaritalStatusDto source)
		{
			if (source == null)
			{
				return null;
			}

			return new MaritalStatusValue(source.Id, source.Description, source.ExternalId);
		}

		public RelationshipValue Map(RelationshipDto source)
		{
			if (source == null)
			{
				return null;
			}

			// Relationships carry only Id and Name; there is no ExternalId to preserve.
			return new RelationshipValue(source.Id, source.Name);
		}

		/// <summary>
		/// Carrier and plan conversions in both directions carry only Id and Name. A value sent to
		/// the client and mapped back therefore keeps exactly those two fields, and anything else
		/// on the original value is not carried over.
		/// </summary>
		public InsuranceCarrierDto Map(InsuranceCarrierValue source)
		{
			if (source == null)
			{
				return null;
			}

			return new InsuranceCarrierDto
			{
				Id = source.Id,
				Name = source.Name
			};
		}

		public InsurancePlanDto Map(InsurancePlanValue source)
		{
			if (source == null)
			{
				return null;
			}

			return new InsurancePlanDto
			{
				Id = source.Id,
				Name = source.Name
			};
		}

		public InsuranceCarrierValue Map(InsuranceCarrierDto source)
		{
			if (source == null)
			{
				return null;
			}

			return new InsuranceCarrierValue
			{
				Id = source.Id,
				Name = source.Name
			};
		}

		public InsurancePlanValue Map(InsurancePlanDto source)
		{
			if (source == null)
			{
                return null;
			}

			return new InsurancePlanValue
			{
				Id = source.Id,
				Name = source.Name
			};
		}

		/// <summary>
		/// Only the VisitEduForm itself is null-checked; EduForm and Visit are dereferenced
		/// directly, so both must be loaded.
		/// </summary>
		public EduFormDto Map(VisitEduForm source)
		{
			if (source == null)
			{
				return null;
			}

			// The form and visit identifiers come from the link row itself (EduFormUid, VisitUid).
			// Attachment, name and language come from the loaded EduForm, and the visit type comes
			// from the loaded Visit.
			return new EduFormDto
			{
				AttachmentId = source.EduForm.AttachmentUid,
				EduFormId = source.EduFormUid,
				Language = _languageMapper.Map(source.EduForm.Language),
				Name = source.EduForm.Name,
				VisitId = source.VisitUid,
				VisitTypeId = source.Visit.VisitTypeUid,
			};
		}

		/// <summary>
		/// Maps a history detail row to an allergy entry: the question is the allergen and the
		/// answer is the reaction. PatientHistory must be loaded, and so must Visit whenever
		/// VisitUid is non-empty.
		/// </summary>
		public PatientMedicationAllergyDto Map(PatientHistoryDetail source)
		{
			if (source == null)
			{
				return null;
			}

			// Every visit field depends on PatientHistory.VisitUid. When it is Guid.Empty, VisitId
			// and VisitTypeId are null, VisitIsCompleted is false, and the && short-circuits so
			// Visit is never read. With a non-empty VisitUid but an empty VisitTypeUid, VisitId is
			// set while VisitTypeId stays null. RecordDateTimeNull is copied as it stands.
			var result = new PatientMedicationAllergyDto
			{
				PatientHistoryDetailId = source.PatientHistoryDetailUid,
				PatientHistoryId = source.PatientHistoryUid,
				Allergen = source.QuestionName,
				Reaction = source.AnswerName,
				Notes = source.PatientHistory.Notes,
				RecordDateTime = source.RecordDateTimeNull,

				VisitId = source.PatientHistory.VisitUid != Guid.Empty ? source.PatientHistory.VisitUid : (Guid?) null,
				VisitTypeId = source.PatientHistory.VisitUid != Guid.Empty && source.PatientHistory.Visit.VisitTypeUid != Guid.Empty ? source.PatientHistory.Visit.VisitTypeUid : (Guid?) null,
				VisitIsCompleted = source.PatientHistory.VisitUid != Guid.Empty && source.PatientHistory.Visit.IsCompleted,
			};

			return result;
		}
    }
}
