/*
 * Flattens parallel NCPDP SCRIPT message parts into comparison rows. Each list passed in holds the
 * same part taken from several compared items, one entry per item. Each emitted
 * RxMessageCompareDto carries a Section, an optional Number, a Caption and a Value array whose
 * positions line up with those items. Overloads taking lists of arrays transpose them by index and
 * hand each slice to the matching single-element overload, so repeated elements are compared slot
 * by slot. Element overloads add a row for a field only when at least one item has it. Benefits
 * coordination and its prior period correction call each other, so nested coordination blocks are
 * flattened under a correction section.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
	public partial class RxMessageCompare<T> where T : RxMessageBody
	{
		#region MapTo

		/// <summary>
		/// Transposes per-item arrays of maximum dose restrictions into one list per index and maps
		/// each list; a null or empty outer list yields no rows.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxMaximumDoseRestriction[]> x, string section, int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			// GetMax reduces the per-item lengths, null for a missing array, to the loop bound.
			// The condition is re-evaluated on each pass, but it reads only those lengths, so the
			// bound does not change inside the loop.
			for (int i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
			{
				// Items whose array is null or shorter contribute null at this index, which keeps
				// positions aligned. For lengths 2 and 3 and a bound of 3, the slice at i = 2 is
				// [null, third element of the second array]. Number passes through unchanged, so
				// rows from different indices share the same Number.
				result.AddRange(MapToRxMessageCompare(x.Select(t => (t == null || i >= t.Length) ? null : t[i]).ToList(), section, number));
			}

			return result;
		}

		/// <summary>
		/// Emits at most one row. Its Value holds the rendered restriction of each item in order,
		/// including the result for items that have none.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxMaximumDoseRestriction> x, string section, int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			#region MaximumDoseRestriction
			// The row is added only when some item renders to a non-empty string, so a slice of
			// all-null entries produces nothing.
			if (x.Exists(t => !string.IsNullOrEmpty(RxMaximumDoseRestrictionToString(t))))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Maximum Dose Restriction",
					Value = x.Select(t => RxMaximumDoseRestrictionToString(t)).ToArray()
				});
			}
			#endregion MaximumDoseRestriction

			return result;
		}

		/// <summary>
		/// Applies the same index-by-index transposition as the dose restriction arrays, here to
		/// timing and duration.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxTimingAndDuration[]> x, string section, int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			for (int i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
			{
				result.AddRange(MapToRxMessageCompare(x.Select(t => (t == null || i >= t.Length) ? null : t[i]).ToList(), section, number));
			}

			return result;
		}

		/// <summary>
		/// Emits a single Timing And Duration row, and only when at least one item's rendered text
		/// is non-empty.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxTimingAndDuration> x, string section, int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			#region TimingAndDuration
			if (x.Exists(t => !string.IsNullOrEmpty(TimingAndDurationToString(t))))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Timing And Duration",
					Value = x.Select(t => TimingAndDurationToString(t)).ToArray()
				});
			}
			#endregion TimingAndDuration

			return result;
		}

		/// <summary>
		/// Applies the same transposition to indication-for-use arrays; shorter arrays are padded
		/// with null at each missing index.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxIndicationForUse[]> x, string section, int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			for (int i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
			{
				result.AddRange(MapToRxMessageCompare(x.Select(t => (t == null || i >= t.Length) ? null : t[i]).ToList(), section, number));
			}

			return result;
		}

		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxIndicationForUse> x, string section, int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			#region IndicationForUse
			if (x.Exists(t => !string.IsNullOrEmpty(IndicationForUseToString(t))))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Indication For Use",
					Value = x.Select(t => IndicationForUseToString(t)).ToArray()
				});
			}
			#endregion IndicationForUse

			return result;
		}

		/// <summary>
		/// Section defaults to Benefits Coordination when the caller gives none, and each index of
		/// the coordination arrays becomes its own slice.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxBenefitsCoordination[]> x, string section = "Benefits Coordination", int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			for (int i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
			{
				result.AddRange(MapToRxMessageCompare(x.Select(t => (t == null || i >= t.Length) ? null : t[i]).ToList(), section, number));
			}

			return result;
		}

		/// <summary>
		/// Builds one row for each coordination field that at least one item fills, then appends
		/// date rows and the nested prior period correction rows. The order of the blocks here sets
		/// the order of rows in the result.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxBenefitsCoordination> x, string section, int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			#region PayerType
			// Plain text fields are tested with IsNullOrEmpty on the raw value, and Value copies
			// the raw strings, with null for items that are missing.
			if (x.Exists(t => !string.IsNullOrEmpty(t?.PayerType)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Payer Type",
					Value = x.Select(t => t?.PayerType).ToArray()
				});
			}
			#endregion PayerType

			#region PayerName
			if (x.Exists(t => !string.IsNullOrEmpty(t?.PayerName)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Payer Name",
					Value = x.Select(t => t?.PayerName).ToArray()
				});
			}
			#endregion PayerName

			#region GroupID
			if (x.Exists(t => !string.IsNullOrEmpty(t?.GroupID)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "GroupID",
					Value = x.Select(t => t?.GroupID).ToArray()
				});
			}
			#endregion GroupID

			#region GroupName
			if (x.Exists(t => !string.IsNullOrEmpty(t?.GroupName)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "GroupName",
					Value = x.Select(t => t?.GroupName).ToArray()
				});
			}
			#endregion GroupName

			// Availability and responsibility dates go through the date-range mapping with a
			// caption prefix, keeping the same section and number as the fields above.
			result.AddRange(MapToRxMessageCompare(x.Select(t => t?.AvailabilityDate).ToList(), section, number, "Availibility"));
			result.AddRange(MapToRxMessageCompare(x.Select(t => t?.ResponsibilityDate).ToList(), section, number, "Responsibility"));

			#region ResponsibleParty
			// Object-valued fields are tested for non-null rather than for non-empty text. A party
			// that is present but blank therefore still yields a row, with its values taken from
			// PersonNameToString.
			if (x.Exists(t => t?.ResponsibleParty != null))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Responsible Party",
					Value = x.Select(t => PersonNameToString(t?.ResponsibleParty)).ToArray()
				});
			}
			#endregion ResponsibleParty

			#region CardHolderName
			if (x.Exists(t => t?.CardHolderName != null))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Cardholder Name",
					Value = x.Select(t => PersonNameToString(t?.CardHolderName)).ToArray()
				});
			}
			#endregion CardHolderName

			#region Consent
			// Coded fields are checked on the raw code but shown through RxMessageCodes, so Value
			// holds the lookup result rather than the code itself.
			if (x.Exists(t => !string.IsNullOrEmpty(t?.Consent)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Consent",
					Value = x.Select(t => RxMessageCodes.Consent(t?.Consent)).ToArray()
				});
			}
			#endregion Consent

			#region PatientRelationship
			if (x.Exists(t => !string.IsNullOrEmpty(t?.PatientRelationship)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Patient Relationship",
					Value = x.Select(t => RxMessageCodes.PatientRelationship(t?.PatientRelationship)).ToArray()
				});
			}
			#endregion PatientRelationship

			#region PersonCode
			if (x.Exists(t => !string.IsNullOrEmpty(t?.PersonCode)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Person Code",
					Value = x.Select(t => t?.PersonCode).ToArray()
				});
			}
			#endregion PersonCode

			#region CardholderID
			if (x.Exists(t => !string.IsNullOrEmpty(t?.CardholderID)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "CardholderID",
					Value = x.Select(t => t?.CardholderID).ToArray()
				});
			}
			#endregion CardholderID

			#region PBMMemberID
			if (x.Exists(t => !string.IsNullOrEmpty(t?.PBMMemberID)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "PBMMemberID",
					Value = x.Select(t => t?.PBMMemberID).ToArray()
				});
			}
			#endregion PBMMemberID

			#region Address
			if (x.Exists(t => t?.Address != null))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Address",
					Value = x.Select(t => AddressToString(t?.Address)).ToArray()
				});
			}
			#endregion Address

			#region CommunicationNumbers
			if (x.Exists(t => t?.CommunicationNumbers != null))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Communication",
					Value = x.Select(t => CommunicationNumbersToString(t?.CommunicationNumbers)).ToArray()
				});
			}
			#endregion CommunicationNumbers

			#region PayerIdentification
			if (x.Exists(t => t?.PayerIdentification != null))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Payer Id",
					Value = x.Select(t => IdentificationsToString(t?.PayerIdentification)).ToArray()
				});
			}
			#endregion PayerIdentification

			#region PayerResponsibilityCode
			if (x.Exists(t => !string.IsNullOrEmpty(t?.PayerResponsibilityCode)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Payer Responsibility",
					Value = x.Select(t => RxMessageCodes.PayerResponsibilityCode(t?.PayerResponsibilityCode)).ToArray()
				});
			}
			#endregion PayerResponsibilityCode

			#region ServiceTypeCoded
			if (x.Exists(t => !string.IsNullOrEmpty(t?.ServiceTypeCoded)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Service Type",
					Value = x.Select(t => RxMessageCodes.ServiceTypeCoded(t?.ServiceTypeCoded)).ToArray()
				});
			}
			#endregion ServiceTypeCoded

			#region InterchangeControlNumber
			if (x.Exists(t => !string.IsNullOrEmpty(t?.InterchangeControlNumber)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Interchange Control Number",
					Value = x.Select(t => t?.InterchangeControlNumber).ToArray()
				});
			}
			#endregion InterchangeControlNumber

			// Prior period corrections are mapped under their own section with no Number, whatever
			// number this call received. That overload then maps the corrections' nested
			// coordination blocks, so the two overloads recurse into each other as deep as the
			// data goes.
			result.AddRange(MapToRxMessageCompare(x.Select(t => t?.PriorPeriodCorrection).ToList(), "Correction Benefits Coordination"));

			return result;
		}

		/// <summary>
		/// Maps correction type and correction dates, then maps each index of the nested
		/// coordination arrays, numbering those rows by index.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxBenefitsCoordination.RxPriorPeriodCorrection> x, string section, int? number = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			#region CorrectionType
			if (x.Exists(t => !string.IsNullOrEmpty(t?.CorrectionType)))
			{
				result.Add(new RxMessageCompareDto
				{
					Section = section,
					Number = number,
					Caption = "Correction Type",
					Value = x.Select(t => t?.CorrectionType).ToArray()
				});
			}
			#endregion CorrectionType

			// Correction dates reuse the date-range mapping with the Correction caption prefix and
			// keep this call's section and number.
			result.AddRange(MapToRxMessageCompare(x.Select(t => t?.CorrectionDate).ToList(), section, number, "Correction"));

			// The loop bound comes from the nested BenefitsCoordination lengths, which are null
			// where an item has no correction or no nested array.
			for (int i = 0; i < GetMax(x.Select(t => t?.BenefitsCoordination?.Length).ToList()); i++)
			{
				// Here the index i becomes the row Number and the section is fixed. Nested
				// coordination rows therefore read as entries 0, 1 and so on under Correction
				// Benefits Coordination, and each of them maps its own prior period corrections in
				// turn.
				result.AddRange(MapToRxMessageCompare(x.Select(t => (t?.BenefitsCoordination == null || i >= t.BenefitsCoordination.Length) ? null : t.BenefitsCoordination[i]).ToList(), "Correction Benefits Coordination", i));
			}

			return result;
		}

		/// <summary>
		/// Transposes per-item date-range arrays by index and carries the caption prefix through to
		/// the element mapping; null or empty input yields no rows.
		/// </summary>
		private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxDateRange[]> x, string section, int? number = null, string captionPrefix = null)
		{
			List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

			if (x == null || x.Count == 0)
			{
				return result;
			}

			for (int i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
			{
				// Each slice keeps the caller's section, number and caption prefix, and the index
				// itself is not passed on.
				result.AddRange(MapToRxMessageCompare(x.Select(t => (t == null || i >= t.Length) ? null : t[i]).ToList(), section, number, captionPrefix));
			}

			return result;
		}
		#endregion MapTo
	}
}
