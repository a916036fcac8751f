/*
 * Converts deserialized SCRIPT message parts (diagnoses, allergies, prior dispensing, validation
 * reasons, transfer responses and benefits coordination) into the Rx business objects under the
 * Script namespace. Each RxMap overload handles one source type, and the compiler picks the
 * overload from the argument's static type, so nested fields convert by calling RxMap again.
 * Overloads that take a reference type return null for null input, so optional elements pass
 * straight through. Enum fields paired with a "Specified" flag go through two-argument overloads
 * that return null when the flag is false. Array overloads map element by element and keep length
 * and order.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using System;
using System.Linq;
using RxAddress = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxAddress;
using RxAllergy = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxAllergy;
using RxBenefitsCoordination = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxBenefitsCoordination;
using RxPriorDispensing = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPriorDispensing;
using RxTransferResponse = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxTransferResponse;
using RxValidatedReason = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxValidatedReason;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
	public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
	{
		/// <summary>
		/// A null array stays null; otherwise the result has one entry per source element, in the
		/// same order, and a null element becomes a null entry through the single-item overload.
		/// </summary>
		private static RxDiagnosis[] RxMap(V2023011SCRIPT.Diagnosis[] ss)
		{
			if (ss == null) return null;
			return ss.Select(x => RxMap(x)).ToArray();
		}
		/// <summary>
		/// The flat source fields are folded into Primary.Code plus DateOfLastOfficeVisit.
		/// Secondary and the code parts with no source field (Modifier, Text, UnitOfMeasure, Value)
		/// are always left null.
		/// </summary>
		private static RxDiagnosis RxMap(V2023011SCRIPT.Diagnosis ss)
		{
			if (ss == null) return null;
			return new RxDiagnosis()
			{
				ClinicalInformationQualifier = RxMap(ss.ClinicalInformationQualifier),
				EffectiveDate = RxMap(ss.EffectiveDate),
				ExpirationDate = RxMap(ss.ExpirationDate),
				Extension = RxMap(ss.Extension),
				Primary = new RxDiagnosis.RxDiagnosisInfo()
				{
					Code = new RxCode()
					{
						Code = RxMap(ss.Value),
						Description = RxMap(ss.Description),
						Modifier = null,
						Qualifier = RxMap(ss.Qualifier),
						Text = null,
						UnitOfMeasure = null,
						Value = null
					},
					DateOfLastOfficeVisit = RxMap(ss.DateOfLastOfficeVisit),
				},
				Secondary = null
			};
		}
		/// <summary>
		/// The result is the enum member name as text, with no translation table.
		/// </summary>
		private static string RxMap(DiagnosisCodeQualifierCode ss)
		{
			return ss.ToString();
		}
		/// <summary>
		/// Enum member names cannot start with a digit, so ItemN members are mapped back to their
		/// digit strings; for example, Item3 gives "3". Any other value falls back to its member
		/// name.
		/// </summary>
		private static string RxMap(ClinicalInformationQualifier ss)
		{
			switch (ss)
			{
				case ClinicalInformationQualifier.Item1:
					return "1";
				case ClinicalInformationQualifier.Item2:
					return "2";
				case ClinicalInformationQualifier.Item3:
					return "3";
				case ClinicalInformationQualifier.Item4:
					return "4";
				default:
					return ss.ToString();
			}
		}
		/// <summary>
		/// An enum field always holds a value even when the XML omitted it, so the Specified flag
		/// decides the result. When the flag is false, the result is null rather than the name of
		/// the default member.
		/// </summary>
		private static string RxMap(bool specified, V2023011SCRIPT.ChangeOfPrescriptionStatusCode ss)
		{
			if (!specified) return null;
			return ss.ToString();
		}
		private static string RxMap(bool specified, V2023011SCRIPT.DispensingRequestCode ss)
		{
			if (!specified) return null;
			return ss.ToString();
		}
		private static string RxMap(V2023011SCRIPT.MessageRequestSubCode ss)
		{
			return ss.ToString();
		}
		/// <summary>
		/// A null array stays null; otherwise each code is turned into its member-name string, in
		/// order.
		/// </summary>
		private static string[] RxMap(V2023011SCRIPT.MessageRequestSubCode[] ss)
		{
			if (ss == null) return null;
			return ss.Select(x => RxMap(x)).ToArray();
		}
		private static string RxMap(bool specified, V2023011SCRIPT.UrgencyIndicatorCode ss)
		{
			if (!specified) return null;
			return ss.ToString();
		}
		/// <summary>
		/// Item holds one of two choice types. A DateType sets LastFillDate and a bool sets
		/// NoPriorDispensing, so at most one of them is non-null. Any other runtime type, or null,
		/// leaves both null.
		/// </summary>
		private static RxPriorDispensing RxMap(PriorDispensingType ss)
		{
			if (ss == null) return null;
			return new RxPriorDispensing()
			{
				LastFillDate = ss.Item is DateType ? RxMap((DateType)ss.Item) : (DateTime?)null,
				NoPriorDispensing = ss.Item is bool ? (bool?)ss.Item : (bool?)null,
			};
		}
		/// <summary>
		/// Each field is converted by the overload that matches its source type, and a null source
		/// gives a null result.
		/// </summary>
		private static RxValidatedReason RxMap(ValidatedReasonType ss)
		{
			if (ss == null) return null;
			return new RxValidatedReason()
			{
				ReasonCode = RxMap(ss.ReasonCode),
				ValidatedElement = RxMap(ss.ValidatedElement),
				Extension = RxMap(ss.Extension)
			};
		}
		/// <summary>
		/// A missing choice Item gives a null result instead of an empty object. Each property is
		/// filled only when Item has the matching runtime type, so at most one of Date,
		/// Identifications, Specialty and Supervisor is set.
		/// </summary>
		private static RxTransferResponse RxMap(TransferRxResponseType ss)
		{
			if (ss == null) return null;
			if (ss.Item == null) return null;
			return new RxTransferResponse()
			{
				Date = ss.Item is DateTime ? (DateTime?)ss.Item : null,
				Identifications = ss.Item is NonVeterinarianID ? RxMap((NonVeterinarianID)ss.Item) : null,
				Specialty = ss.Item is string ? RxMap((string)ss.Item) : null,
				Supervisor = ss.Item is SupervisorOptionalType ? RxMap((SupervisorOptionalType)ss.Item) : null,
			};
		}

		/// <summary>
		/// This is the detailed-allergy path. The caller's type is stored as given,
		/// NoKnownAllergies stays null, and SourceOfInformation is null unless its Specified flag
		/// is set.
		/// </summary>
		private static RxAllergy RxMap(RxAllergy.RxAllergyItemType type, AllergyOptional ss)
		{
			if (ss == null) return null;
			return new RxAllergy()
			{
				Type = type,
				AdverseEvent = RxMap(ss.AdverseEvent),
				DrugProductCoded = RxMap(ss.DrugProductCoded),
				EffectiveDate = RxMap(ss.EffectiveDate),
				ExpirationDate = RxMap(ss.ExpirationDate),
				Extension = RxMap(ss.Extension),
				NoKnownAllergies = null,
				ReactionCoded = RxMap(ss.ReactionCoded),
				SeverityCoded = RxMap(ss.SeverityCoded),
				SourceOfInformation = RxMap(ss.SourceOfInformationSpecified, ss.SourceOfInformation)
			};
		}
		/// <summary>
		/// This overload is chosen only when the argument's static type is object. It ignores the
		/// content of ss and always builds a marker entry with NoKnownAllergies = true and every
		/// detail field null. It has no null check of its own, and both callers filter out nulls
		/// before calling it.
		/// </summary>
		private static RxAllergy RxMap(RxAllergy.RxAllergyItemType type, object ss)
		{
			return new RxAllergy()
			{
				Type = type,
				AdverseEvent = null,
				DrugProductCoded = null,
				EffectiveDate = null,
				ExpirationDate = null,
				Extension = null,
				NoKnownAllergies = true,
				ReactionCoded = null,
				SeverityCoded = null,
				SourceOfInformation = null
			};
		}
		/// <summary>
		/// Items mixes allergy details with a no-known-allergies marker. AllergyOptional entries
		/// keep their details, any other non-null item becomes a marker entry, and null items stay
		/// null, so the output lines up index for index with Items.
		/// </summary>
		private static RxAllergy[] RxMap(AllergyRestrictedChoice ss)
		{
			if (ss == null) return null;
			return ss.Items.Select(x =>
			{
				if (x is AllergyOptional)
				{
					// The cast makes the compiler pick the AllergyOptional overload rather than
					// the object overload.
					return (RxMap(RxAllergy.RxAllergyItemType.Allergies, (AllergyOptional)x));
				}
				else
				{
					return x == null ? null : RxMap(RxAllergy.RxAllergyItemType.NoKnownAllergies, x);
				}
			}).ToArray();
		}

		/// <summary>
		/// This is the same per-item logic as the AllergyRestrictedChoice overload. The two source
		/// types are separate classes, so each needs its own overload, and a change to one should
		/// be made to the other.
		/// </summary>
		private static RxAllergy[] RxMap(AllergyChoice ss)
		{
			if (ss == null) return null;
			return ss.Items.Select(x =>
			{
				if (x is AllergyOptional)
				{
					return RxMap(RxAllergy.RxAllergyItemType.Allergies, (AllergyOptional)x);
				}
				else
				{
					return x == null ? null : RxMap(RxAllergy.RxAllergyItemType.NoKnownAllergies, x);
				}
			}).ToArray();
		}
		/// <summary>
		/// When SourceOfInformationSpecified is false, the result is null; otherwise it is the enum
		/// member name.
		/// </summary>
		private static string RxMap(bool specified, SourceOfInformation ss)
		{
			if (!specified) return null;
			return ss.ToString();
		}
		/// <summary>
		/// Code, Extension and Text each go through their own overloads. Qualifier is not set here.
		/// </summary>
		private static RxCode RxMap(SNOMEDCode ss)
		{
			if (ss == null) return null;
			return new RxCode()
			{
				Code = RxMap(ss.Code),
				Extension = RxMap(ss.Extension),
				Text = RxMap(ss.Text)
			};
		}
		/// <summary>
		/// Unlike SNOMEDCode, the code is an enum, so it is passed with CodeSpecified and becomes
		/// null when unset.
		/// </summary>
		private static RxCode RxMap(SNOMEDAdverseEventCode ss)
		{
			if (ss == null) return null;
			return new RxCode()
			{
				Code = RxMap(ss.CodeSpecified, ss.Code),
				Extension = RxMap(ss.Extension),
				Text = RxMap(ss.Text)
			};
		}

		/// <summary>
		/// Member names carry an "Item" prefix because identifiers cannot start with a digit. The
		/// switch strips it back to the numeric code string; for example, Item59037007 gives
		/// "59037007". An unlisted value falls back to its member name, and an unset flag gives
		/// null.
		/// </summary>
		private static string RxMap(bool specified, eclSNOMEDAdverseEventCode ss)
		{
			if (!specified) return null;
			switch (ss)
			{
				case eclSNOMEDAdverseEventCode.Item235719002:
					return "235719002";
				case eclSNOMEDAdverseEventCode.Item414285001:
					return "414285001";
				case eclSNOMEDAdverseEventCode.Item416098002:
					return "416098002";
				case eclSNOMEDAdverseEventCode.Item418038007:
					return "418038007";
				case eclSNOMEDAdverseEventCode.Item418471000:
					return "418471000";
				case eclSNOMEDAdverseEventCode.Item419199007:
					return "419199007";
				case eclSNOMEDAdverseEventCode.Item419511003:
					return "419511003";
				case eclSNOMEDAdverseEventCode.Item420134006:
					return "420134006";
				case eclSNOMEDAdverseEventCode.Item59037007:
					return "59037007";
				default:
					return ss.ToString();
			}
		}
		/// <summary>
		/// The qualifier text is the enum member name, or null when the Specified flag is false.
		/// </summary>
		private static string RxMap(bool specified, AllergyDrugProductCodedQualifier ss)
		{
			if (!specified) return null;
			return ss.ToString();
		}
		/// <summary>
		/// Qualifier is an enum gated by QualifierSpecified, so a drug product with no qualifier
		/// gets a null Qualifier while Code and Text are still mapped.
		/// </summary>
		private static RxCode RxMap(DrugProductEldeNorhText ss)
		{
			if (ss == null) return null;
			return new RxCode()
			{
				Code = RxMap(ss.Code),
				Extension = RxMap(ss.Extension),
				Qualifier = RxMap(ss.QualifierSpecified, ss.Qualifier),
				Text = RxMap(ss.Text)
			};
		}
		/// <summary>
		/// The four benefits-coordination overloads have the same body because each source type is
		/// a separate class with the same field set. A field added or changed in one mapping should
		/// be mirrored in the other three. Consent, PatientRelationship, PayerResponsibilityCode,
		/// PayerType and ServiceTypeCoded are enums, so each is passed with its Specified flag.
		/// </summary>
		private static RxBenefitsCoordination RxMap(BaseBenefitsCoordination ss)
		{
			if (ss == null) return null;
			return new RxBenefitsCoordination()
			{
				Address = RxMap(ss.Address),
				AvailabilityDate = RxMap(ss.AvailabilityDate),
				CardholderID = RxMap(ss.CardholderID),
				CardHolderName = RxMap(ss.CardHolderName),
				CommunicationNumbers = RxMap(ss.CommunicationNumbers),
				Consent = RxMap(ss.ConsentSpecified, ss.Consent),
				DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
				Extension = RxMap(ss.Extension),
				GroupID = RxMap(ss.GroupID),
				GroupName = RxMap(ss.GroupName),
				InterchangeControlNumber = RxMap(ss.InterchangeControlNumber),
				PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
				PayerIdentification = RxMap(ss.PayerIdentification),
				PayerName = RxMap(ss.PayerName),
				PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
				PayerType = RxMap(ss.PayerTypeSpecified, ss.PayerType),
				PBMMemberID = RxMap(ss.PBMMemberID),
				PersonCode = RxMap(ss.PersonCode),
				PriorPeriodCorrection = RxMap(ss.PriorPeriodCorrection),
				ResponsibilityDate = RxMap(ss.ResponsibilityDate),
				ResponsibleParty = RxMap(ss.ResponsibleParty),
				ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded)
			};
		}
		/// <summary>
		/// This has the same field mapping as the BaseBenefitsCoordination overload, for the
		/// restricted variant.
		/// </summary>
		private static RxBenefitsCoordination RxMap(BenefitsCoordinationRestricted ss)
		{
			if (ss == null) return null;
			return new RxBenefitsCoordination()
			{
				Address = RxMap(ss.Address),
				AvailabilityDate = RxMap(ss.AvailabilityDate),
				CardholderID = RxMap(ss.CardholderID),
				CardHolderName = RxMap(ss.CardHolderName),
				CommunicationNumbers = RxMap(ss.CommunicationNumbers),
				Consent = RxMap(ss.ConsentSpecified, ss.Consent),
				DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
				Extension = RxMap(ss.Extension),
				GroupID = RxMap(ss.GroupID),
				GroupName = RxMap(ss.GroupName),
				InterchangeControlNumber = RxMap(ss.InterchangeControlNumber),
				PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
				PayerIdentification = RxMap(ss.PayerIdentification),
				PayerName = RxMap(ss.PayerName),
				PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
				PayerType = RxMap(ss.PayerTypeSpecified, ss.PayerType),
				PBMMemberID = RxMap(ss.PBMMemberID),
				PersonCode = RxMap(ss.PersonCode),
				PriorPeriodCorrection = RxMap(ss.PriorPeriodCorrection),
				ResponsibilityDate = RxMap(ss.ResponsibilityDate),
				ResponsibleParty = RxMap(ss.ResponsibleParty),
				ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded)
			};
		}
		/// <summary>
		/// This has the same field mapping as the BaseBenefitsCoordination overload, for the
		/// unrestricted type.
		/// </summary>
		private static RxBenefitsCoordination RxMap(BenefitsCoordination ss)
		{
			if (ss == null) return null;
			return new RxBenefitsCoordination()
			{
				Address = RxMap(ss.Address),
				AvailabilityDate = RxMap(ss.AvailabilityDate),
				CardholderID = RxMap(ss.CardholderID),
				CardHolderName = RxMap(ss.CardHolderName),
				CommunicationNumbers = RxMap(ss.CommunicationNumbers),
				Consent = RxMap(ss.ConsentSpecified, ss.Consent),
				DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
				Extension = RxMap(ss.Extension),
				GroupID = RxMap(ss.GroupID),
				GroupName = RxMap(ss.GroupName),
				InterchangeControlNumber = RxMap(ss.InterchangeControlNumber),
				PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
				PayerIdentification = RxMap(ss.PayerIdentification),
				PayerName = RxMap(ss.PayerName),
				PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
				PayerType = RxMap(ss.PayerTypeSpecified, ss.PayerType),
				PBMMemberID = RxMap(ss.PBMMemberID),
				PersonCode = RxMap(ss.PersonCode),
				PriorPeriodCorrection = RxMap(ss.PriorPeriodCorrection),
				ResponsibilityDate = RxMap(ss.ResponsibilityDate),
				ResponsibleParty = RxMap(ss.ResponsibleParty),
				ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded)
			};
		}
		/// <summary>
		/// This has the same field mapping as the BaseBenefitsCoordination overload, for the census
		/// variant.
		/// </summary>
		private static RxBenefitsCoordination RxMap(BenefitsCoordinationForCensus ss)
		{
			if (ss == null) return null;
			return new RxBenefitsCoordination()
			{
				Address = RxMap(ss.Address),
				AvailabilityDate = RxMap(ss.AvailabilityDate),
				CardholderID = RxMap(ss.CardholderID),
				CardHolderName = RxMap(ss.CardHolderName),
				CommunicationNumbers = RxMap(ss.CommunicationNumbers),
				Consent = RxMap(ss.ConsentSpecified, ss.Consent),
				DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
				Extension = RxMap(ss.Extension),
				GroupID = RxMap(ss.GroupID),
				GroupName = RxMap(ss.GroupName),
				InterchangeControlNumber = RxMap(ss.InterchangeControlNumber),
				PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
				PayerIdentification = RxMap(ss.PayerIdentification),
				PayerName = RxMap(ss.PayerName),
				PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
				PayerType = RxMap(ss.PayerTypeSpecified, ss.PayerType),
				PBMMemberID = RxMap(ss.PBMMemberID),
				PersonCode = RxMap(ss.PersonCode),
				PriorPeriodCorrection = RxMap(ss.PriorPeriodCorrection),
				ResponsibilityDate = RxMap(ss.ResponsibilityDate),
				ResponsibleParty = RxMap(ss.ResponsibleParty),
				ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded)
			};
		}
	}
}
