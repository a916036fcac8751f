/*
 * Converts list and lookup records, both the Dto models and the cyviRix business objects, into the
 * domain layer's immutable value objects. Each Map overload passes the source's fields straight
 * into the value's constructor and returns null for a null source, so callers can map optional
 * references without checking first. The two static overloads for appointment status and type sit
 * outside the ITypeMapper interfaces and are called directly on the class; both wrap the raw Color
 * in a ColorValue.
 */
using AppService.Core.Models.Lists;
using AppService.Core.Models.Lists.Medications;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Medications.Values;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common
{
	/// <summary>
	/// One instance serves nine ITypeMapper pairings, and the overload is picked by source type, so
	/// two different source types can yield the same value type.
	/// </summary>
	public class CommonMapper : ITypeMapper<Phone, PhoneNumberValue>,
		ITypeMapper<MedicationRouteDto, MedicationRouteValue>,
		ITypeMapper<MedicationFrequencyDto, MedicationFrequencyValue>,
		ITypeMapper<MedicationBririrenReasonDto, BririrenReasonValue>,
		ITypeMapper<UnitOfMeasureDto, UnitOfMeasureValue>,
		ITypeMapper<ListSIGQuantityUnitOfMeasure, UnitOfMeasureValue>,
		ITypeMapper<ListDiscontinueReason, DiscontinueReasonValue>,
		ITypeMapper<MedicationCategoryDto, MedicationCategoryValue>,
		ITypeMapper<ListMedicationCategory, MedicationCategoryValue>
	{
		public static AppointmentStatusValue Map(ListAppointmentStatus source)
		{
			return source == null
				? null
				: new AppointmentStatusValue(source.AppointmentStatusUid, source.Name, source.ExternalID, new ColorValue(source.Color), source.IsCanceledStatus);
		}

		public static AppointmentTypeValue Map(ListAppointmentType source)
		{
			return source == null
				? null
				: new AppointmentTypeValue(source.AppointmentTypeUid, source.Name, source.ExternalID, new ColorValue(source.Color), source.Duration, source.GroupVisit, source.Description);
		}

		public PhoneNumberValue Map(Phone source)
		{
			return source == null
				? null
				: new PhoneNumberValue(source.PhoneNumber, source.PhoneTypeUid, source.PhoneType);
		}

		public MedicationRouteValue Map(MedicationRouteDto source)
		{
			return source == null
				? null
				: new MedicationRouteValue(source.Id, source.Name, source.PatientInstructions);
		}

		public MedicationFrequencyValue Map(MedicationFrequencyDto source)
		{
			return source == null
				? null
				: new MedicationFrequencyValue(source.Id, source.Name, source.Notes, source.PatientInstructions, source.DosesPerDay, source.NumericValue);
		}

		public BririrenReasonValue Map(MedicationBririrenReasonDto source)
		{
			return source == null
				? null
				: new BririrenReasonValue(source.Id, source.Name, source.SnomedConceptId);
		}

		public UnitOfMeasureValue Map(UnitOfMeasureDto source)
		{
			return source == null
				? null
				: new UnitOfMeasureValue(source.Id, source.Name, source.PrescriptionText);
		}

		/// <summary>
		/// The list record's SIGQuantityUnitOfMeasureUid fills the Id slot, so the resulting
		/// UnitOfMeasureValue has the same shape as one built from UnitOfMeasureDto.
		/// </summary>
		public UnitOfMeasureValue Map(ListSIGQuantityUnitOfMeasure source)
		{
			return source == null
				? null
				: new UnitOfMeasureValue(source.SIGQuantityUnitOfMeasureUid, source.Name, source.PrescriptionText);
		}

		public DiscontinueReasonValue Map(ListDiscontinueReason source)
		{
			return source == null
				? null
				: new DiscontinueReasonValue(source.DiscontinueReasonUid, source.Name);
		}

		public MedicationCategoryValue Map(MedicationCategoryDto source)
		{
			return source == null
				? null
				: new MedicationCategoryValue(source.Id, source.Name, source.Notes);
		}

		/// <summary>
		/// MedicationCategoryUid becomes the value's Id, in the same slot as the Id taken from
		/// MedicationCategoryDto above.
		/// </summary>
		public MedicationCategoryValue Map(ListMedicationCategory source)
		{
			return source == null
				? null
				: new MedicationCategoryValue(source.MedicationCategoryUid, source.Name, source.Notes);
		}
	}
}
