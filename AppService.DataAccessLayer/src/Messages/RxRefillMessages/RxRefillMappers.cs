/*
 * Converts stored refill-request messages and their medication items into API response objects, in
 * two versions (V1 and V2), and also maps visits and prescription sigs. One class implements six
 * mapper interfaces. The message-level mappers map each medication item through the item mappers
 * and the visit through the visit mapper. They then hand the built result to the shared message
 * mapper service, which fills in the common message fields. Provider and service-site values use
 * the injected mappers; the other nested values use the generic Map/MapType extensions.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Messages.RxRefill;
using static AppService.Core.Models.Visits.VisitDetailDto;
using AppService.DataAccessLayer.Messages.Mappers;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Linq;
using AppService.Core.Models.Visits;

namespace AppService.DataAccessLayer.Messages.RxRefillMessages
{
	public class RxRefillMappers :
		ITypeMapper<RxRefillMedicationItem, RefillMedicationDto>,
		ITypeMapper<RxRefillMessageEntity, RxRefillMessageDto>,
		ITypeMapper<RxRefillMedicationItemV2, RefillMedicationDtoV2>,
		ITypeMapper<RxRefillMessageEntity, RxRefillMessageDtoV2>,
		ITypeMapper<VisitValue, RefillVisitDto>,
		ITypeMapper<AppService.DomainLayer.Medications.Entities.SigEntity, PrescriptionDto>
	{
		/// <summary>
		/// Translates the request source into the API enum one value at a time. A stored source
		/// is taken by name; one with no name here (None, Manual, ...) counts as Unknown.
		/// </summary>
		private static readonly EnumMapper<RefillV2RequestSource, RequestSource> RequestSourceMapper = new EnumMapper<RefillV2RequestSource, RequestSource>(
			new Tuple<RefillV2RequestSource, RequestSource>(RefillV2RequestSource.Unknown, RequestSource.Unknown),
			new Tuple<RefillV2RequestSource, RequestSource>(RefillV2RequestSource.Pharmacy, RequestSource.Pharmacy),
			new Tuple<RefillV2RequestSource, RequestSource>(RefillV2RequestSource.Patient, RequestSource.Patient),
			new Tuple<RefillV2RequestSource, RequestSource>(RefillV2RequestSource.eRxRefillRequest, RequestSource.eRxRefillRequest)
		);

		/// <summary>
		/// Refill count reported when a medication has no sig (V1), or when its sig has no refill
		/// quantity.
		/// </summary>
		private const short DefaultRefillQuantity = 0;

		private readonly IMessageMapperService _messageMapperService;
		private readonly IAutoTypeMapper<AppService.DomainLayer.Messages.Common.Values.ProviderValue, AppService.Core.Models.Common.ProviderDto> _messagesProviderValueMapper;
		private readonly IAutoTypeMapper<AppService.DomainLayer.Messages.Common.Values.ServiceSiteValue, AppService.Core.Models.Common.ServiceSiteDto> _messagesServiceSiteValueMapper;

		public RxRefillMappers(
			IMessageMapperService messageMapperService,
			IAutoTypeMapper<AppService.DomainLayer.Messages.Common.Values.ProviderValue, AppService.Core.Models.Common.ProviderDto> messagesProviderValueMapper,
			IAutoTypeMapper<AppService.DomainLayer.Messages.Common.Values.ServiceSiteValue, AppService.Core.Models.Common.ServiceSiteDto> messagesServiceSiteValueMapper)
		{
			_messageMapperService = messageMapperService;
			_messagesProviderValueMapper = messagesProviderValueMapper;
			_messagesServiceSiteValueMapper = messagesServiceSiteValueMapper;
		}

		public RxRefillMessageDto Map(RxRefillMessageEntity entity)
		{
			// The newest note is picked by CreatedDate descending. With no notes, FirstOrDefault
			// passes null, and the null-conditional below leaves LatestNote null if the mapped
			// note is null.
			var latestNote = MessageDetailMapper.MapMessageNote(entity.Notes
				.OrderByDescending(x => x.CreatedDate)
				.FirstOrDefault());

			// Only medications that are RxRefillMedicationItem are kept by OfType; any other item
			// type in the collection is skipped rather than failing the cast.
			var result = new RxRefillMessageDto
			{
				LatestNote = latestNote?.Note,
				Urgency = entity.Urgency.Map<UrgencyDto>(),
				Body = entity.Body,
				Provider = _messagesProviderValueMapper.Map(entity.Provider),
				Pharmacy = entity.Pharmacy.Map<PharmacyDto>(),
				ServiceSite = _messagesServiceSiteValueMapper.Map(entity.ServiceSite),
				RefillQuantity = entity.RefillQuantity,
				DispenseAsWritten = entity.DispenseAsWritten,
				Medications = entity.Medications.OfType<RxRefillMedicationItem>().MapType<RefillMedicationDto>().ToList(),
				CompletionResponseReceiver = entity.CompletionResponseReceiver.Map<MessageUserDto>(),
				Visit = entity.Visit.Map<RefillVisitDto>()
			};

			// This runs after the object is built so the common message fields are written into
			// the same result instance that already holds the refill-specific fields.
			_messageMapperService.MapIntoMessageDetailDtoBase(entity, result);

			return result;
		}

		/// <summary>
		/// A visit is reduced to its Id only; a null visit gives a null RefillVisitDto.
		/// </summary>
		public RefillVisitDto Map(VisitValue source)
		{
			if (source == null) return null;

			return new RefillVisitDto
			{
				Id = source.Id
			};
		}

		/// <summary>
		/// V1 item mapping: basic fields are always copied, and a prescription is attached only
		/// when the item has a sig.
		/// </summary>
		public RefillMedicationDto Map(RxRefillMedicationItem source)
		{
			if (source == null) return null;

			var refillMedicationDto = new RefillMedicationDto
			{
				Id = source.Id,
				MedicationRequested = source.MedicationRequested,
				AcceptRefillRequest = source.AcceptRefillRequest,
				RequestComment = source.RequestComment,
				ResponseComment = source.ResponseComment,
				Description = source.Description,
				PatientMedicationId = source.PatientMedication?.Id,
				IsPatientMedication = source.VisitMedication == null && source.PatientMedication != null,
				TotalExtraRefills = DefaultRefillQuantity,
				Prescription = null,
			};

			var nullableSig = source.Sig;
			// Without a sig, the result keeps Prescription null and TotalExtraRefills at
			// DefaultRefillQuantity.
			if (nullableSig == null) return refillMedicationDto; // its not eRx medication;

			var notes = default(string);
			var eRxStatusId = default(Guid?);
			var eRxStatusName = default(string);
			// The visit medication wins over the patient medication for both the notes and the eRx
			// status. In the patient-medication branch, notes come from the patient medication
			// itself, but the status comes only from its linked visit medication. If that link or
			// its status is null, both status fields stay null.
			if (source.VisitMedication != null)
			{
				notes = source.VisitMedication.Notes;
				if (source.VisitMedication.ERxStatus != null)
				{
					eRxStatusId = source.VisitMedication.ERxStatus.Id;
					eRxStatusName = source.VisitMedication.ERxStatus.Name;
				}
			}
			else if (source.PatientMedication != null)
			{
				notes = source.PatientMedication.Notes;
				if (source.PatientMedication.VisitMedication != null && source.PatientMedication.VisitMedication.ERxStatus != null)
				{
					eRxStatusId = source.PatientMedication.VisitMedication.ERxStatus.Id;
					eRxStatusName = source.PatientMedication.VisitMedication.ERxStatus.Name;
				}
			}

			// Same field set as Map(SigEntity), except that here the eRx status and internal note
			// come from the lookups above instead of being null.
			refillMedicationDto.Prescription = new PrescriptionDto()
			{
				PrescriptionId = nullableSig.Id,
				ERxStatusId = eRxStatusId,
				ERxStatusName = eRxStatusName,
				Instructions = nullableSig.Instructions.MapType<PrescriptionInstructionsDto>().ToList(),
				UnitOfMeasureId = nullableSig.UnitOfMeasure?.Id,
				CategoryId = nullableSig.Category?.Id,
				DispenseAsWritten = nullableSig.DispenseAsWritten,
				Diagnoses = nullableSig.Diagnoses.MapType<PrescriptionDiagnosisDto>().ToList(),
				DrugMedId = nullableSig.Drug.MedId,
				IsMaintenanclanleRiation = nullableSig.IsMaintenanceDrug,
				IsHighRiskMedication = nullableSig.IsHighRiskDrug,
				IsControlledSubstance = nullableSig.GetIsControlledDrug(),
				PharmacyId = nullableSig.Pharmacy?.Id,
				Problems = nullableSig.Problems.MapType<PrescriptionProblemDto>().ToList(),
				InternalNote = notes,
				ScreeningResult = nullableSig.DrugScreeningResult,
				ScreeningOverride = nullableSig.ReasonForOverride,
				IncludeMonograph = nullableSig.IncludeMonograph
			};
			// A null sig refill quantity falls back to the default, e.g. null gives 0 and 3 gives
			// 3.
			refillMedicationDto.TotalExtraRefills = source.Sig.RefillQuantity ?? DefaultRefillQuantity;

			return refillMedicationDto;
		}

		/// <summary>
		/// Explicit interface implementation, so it is reached only through
		/// ITypeMapper&lt;RxRefillMessageEntity, RxRefillMessageDtoV2&gt;. It matches the V1
		/// message mapping except that only RxRefillMedicationItemV2 items are mapped, with the V2
		/// item mapper.
		/// </summary>
		RxRefillMessageDtoV2 ITypeMapper<RxRefillMessageEntity, RxRefillMessageDtoV2>.Map(RxRefillMessageEntity entity)
		{
			var latestNote = MessageDetailMapper.MapMessageNote(entity.Notes
				.OrderByDescending(x => x.CreatedDate)
				.FirstOrDefault());

			var result = new RxRefillMessageDtoV2
			{
				LatestNote = latestNote?.Note,
				Urgency = entity.Urgency.Map<UrgencyDto>(),
				Body = entity.Body,
				Provider = _messagesProviderValueMapper.Map(entity.Provider),
				Pharmacy = entity.Pharmacy.Map<PharmacyDto>(),
				ServiceSite = _messagesServiceSiteValueMapper.Map(entity.ServiceSite),
				RefillQuantity = entity.RefillQuantity,
				DispenseAsWritten = entity.DispenseAsWritten,
				Medications = entity.Medications.OfType<RxRefillMedicationItemV2>().MapType<RefillMedicationDtoV2>().ToList(),
				CompletionResponseReceiver = entity.CompletionResponseReceiver.Map<MessageUserDto>(),
				Visit = entity.Visit.Map<RefillVisitDto>()
			};

			_messageMapperService.MapIntoMessageDetailDtoBase(entity, result);

			return result;
		}

		/// <summary>
		/// V2 item mapping takes the prescription straight from SigwriterResults instead of
		/// building it from a sig, so no eRx status or note lookup happens here.
		/// </summary>
		RefillMedicationDtoV2 ITypeMapper<RxRefillMedicationItemV2, RefillMedicationDtoV2>.Map(RxRefillMedicationItemV2 source)
		{
			if (source == null) return null;

			var sigwriterResults = source.SigwriterResults;
			return new RefillMedicationDtoV2
			{
				Id = source.Index.ToGuid(),
				ItemIndex = source.Index,
				MedicationRequested = source.MedicationRequested,
				AcceptRefillRequest = source.AcceptRefillRequest,
				RequestComment = source.RequestComment,
				ResponseComment = source.ResponseComment,
				Description = source.Description,
				TotalExtraRefills = sigwriterResults?.RefillQuantity ?? default,
				Prescription = sigwriterResults,
				PatientMedicationId = source.PatientMedication?.Id,
				IsPatientMedication = source.PatientMedication != null,
				DenyReason = source.DenyReason,
				RequestSource = RequestSourceMapper.Map(Enum.TryParse(source.SourceRxRefillItem?.RefillRequestSource.ToString(), out RefillV2RequestSource stored) ? stored : RefillV2RequestSource.Unknown),
			};
		}

		/// <summary>
		/// Maps a sig without any medication context, so the eRx status fields and InternalNote are
		/// always null here. A null sig gives a null result.
		/// </summary>
		public PrescriptionDto Map(DomainLayer.Medications.Entities.SigEntity source)
		{
			if (source == null) return null;

			var result = new PrescriptionDto()
			{
				PrescriptionId = source.Id,
				ERxStatusId = null,
				ERxStatusName = null,
				Instructions = source.Instructions.MapType<PrescriptionInstructionsDto>().ToList(),
				UnitOfMeasureId = source.UnitOfMeasure?.Id,
				CategoryId = source.Category?.Id,
				DispenseAsWritten = source.DispenseAsWritten,
				Diagnoses = source.Diagnoses.MapType<PrescriptionDiagnosisDto>().ToList(),
				DrugMedId = source.Drug.MedId,
				IsMaintenanclanleRiation = source.IsMaintenanceDrug,
				IsHighRiskMedication = source.IsHighRiskDrug,
				IsControlledSubstance = source.GetIsControlledDrug(),
				PharmacyId = source.Pharmacy?.Id,
				Problems = source.Problems.MapType<PrescriptionProblemDto>().ToList(),
				InternalNote = null,
				ScreeningResult = source.DrugScreeningResult,
				ScreeningOverride = source.ReasonForOverride,
				IncludeMonograph = source.IncludeMonograph
			};

			return result;
		}
	}
}
