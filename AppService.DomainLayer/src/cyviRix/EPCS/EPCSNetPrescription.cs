/*
 * Turns a visit's prescriptions into EPCS medication records, has them signed through the base
 * class, and checks each returned signature before storing it on its prescription. The constructor
 * converts the prescriptions to EPCSMedicationInfo objects for the base constructor, choosing for
 * each one between visit data and the pharmacy's refill request XML. Sign matches the signatures
 * returned by SignEPCSMedications to the prescriptions marked ready, writes each into
 * DigitalSignatureXml and validates it. Validation checks the signature against its stored digest
 * and then against a hash of medication data rebuilt from the prescription, using the context and
 * visit kept from construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;

using Neo.Core;

using cyviRix.FrameworkBO.Util;

using AppService.DomainLayer.Visits.Entities;
using AppService.Core.Models.EPCS;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.PrmUtilities;
using AppService.DomainLayer.Common.Entities;
using FrameworkBO.MobileLogging;

namespace cyviRix.EPCS
{
	/// <summary>
	/// EPCSNetPrescription
	/// </summary>
	public class EPCSNetPrescription : EPCSNetMedicationBase
	{
		/// <summary>
		/// Holds the caller's list object itself, not a copy, so the signatures Sign writes land on
		/// the caller's prescription entities.
		/// </summary>
		private List<VisitPrescriptionEntity> _prescriptionList = null;
		/// <summary>
		/// Kept with the visit so MedicationDataValue can rebuild a prescription's medication info
		/// after construction.
		/// </summary>
		private ObjectContext _objectContext;
		private VisitEntity _visitEntity;
		/// <summary>
		/// Loaded once in the constructor, separately from the patient lookups the static builder
		/// makes for each prescription.
		/// </summary>
		private cyviRix.Prm.BusinessObject.Patient _patient;

		/// <summary>
		/// The list is rebuilt on every read and keeps the order of the prescription list passed to
		/// the constructor.
		/// </summary>
		public List<VisitPrescriptionEntity> MedicationMarkedReadyList
		{
			get
			{
				// Example: prescriptions A, B, C with only A and C marked ready give a new list
				// [A, C].
				List<VisitPrescriptionEntity> medicationMarkedReadyList = new List<VisitPrescriptionEntity>();

				foreach (VisitPrescriptionEntity rvm in _prescriptionList)
				{
					if (MedicationsMarkedReadyContains(rvm.Id))
					{
						medicationMarkedReadyList.Add(rvm);
					}
				}

				return medicationMarkedReadyList;
			}
		}

		/// <summary>
		/// The base constructor receives the converted list before this body runs, so the static
		/// builder works only from its arguments and never from these fields.
		/// </summary>
		public EPCSNetPrescription(
			ObjectContext objectContext,
			PRMServerContext serverContext,
			string customerNumber,
			string signingInstance,
			PinTypeEnum pinType,
			string loggedOnUserName,
			string loggedOnUserDomain,
			string loggedOnUserWorkstation,
			Guid userPRMUid,
			VisitEntity visitEntity,
			List<VisitPrescriptionEntity> relVisitMedicationList)
			: base(serverContext,
				customerNumber,
				signingInstance,
				pinType,
				loggedOnUserName,
				loggedOnUserDomain,
				loggedOnUserWorkstation,
				userPRMUid,
				VisitPrescriptionEntityToEPCSMedicationInfo(objectContext, visitEntity, relVisitMedicationList))
		{
			_objectContext = objectContext;
			_visitEntity = visitEntity;
			// Visit.Patient must be set here, as it is in every conversion, or the Id access
			// throws.
			_patient = new cyviRix.Prm.BusinessObject.PatientFactory(_objectContext).FindObject(_visitEntity.Patient.Id);
			_prescriptionList = relVisitMedicationList;
			this.CorepointClientUtil = new CorepointDirectClientUtil();
		}

		/// <summary>
		/// Builds the medication info for a single prescription
		/// </summary>
		/// <param name="objectContext"></param>
		/// <param name="visitEntity"></param>
		/// <param name="rvm"></param>
		/// <returns></returns>
		private static EPCSMedicationInfo VisitPrescriptionEntityToEPCSMedicationInfo(
			ObjectContext objectContext,
			VisitEntity visitEntity,
			VisitPrescriptionEntity rvm)
		{
			// Left unassigned on purpose, because each branch of the if below assigns it exactly
			// once.
			EPCSMedicationInfo epcsMedicationInfo;
			// Looks up the prescribing provider's directory entry for the visit's service site.
			// Guid.Empty is used when the visit has no site.
			cyviRix.Prm.BusinessObject.ProviderDirectory providerDirectory = cyviRix.Prm.BusinessObject.ProviderDirectory.GetProviderDirectory(new cyviRix.Prm.BusinessObject.ProviderFactory(objectContext).FindObject(rvm.Sig.PrescribingProvider.Id), visitEntity.ServiceSite != null ? visitEntity.ServiceSite.Id : Guid.Empty);

			// The patient is fetched again for every prescription, so a visit with n prescriptions
			// costs n patient lookups during conversion.
			cyviRix.Prm.BusinessObject.Patient patient = new cyviRix.Prm.BusinessObject.PatientFactory(objectContext).FindObject(visitEntity.Patient.Id);

			// Every value other than Accept takes this branch, including requests that were never
			// refill requests, and all fields come from the visit, the sig and the provider
			// directory.
			if (rvm.AcceptRefillRequest != AcceptRefillRequestType.Accept)
			{
				// Quantity, instructions and notes call Instructions.First(), so a sig with no
				// instructions throws here. EarliestFillDate is the first instruction's StartDate
				// as yyyyMMdd, or empty when StartDate is null.
				epcsMedicationInfo = new EPCSMedicationInfo
				{
					Context = objectContext,

					ProviderUid = rvm.Sig.PrescribingProvider.Id,
					ServiceSiteUid = visitEntity.ServiceSite != null ? visitEntity.ServiceSite.Id : Guid.Empty,
					PharmacyUid = rvm.Sig.Pharmacy.Id,
					PatientUid = visitEntity.Patient.Id,
					VisitId = visitEntity.Id,
					RelVisitMedicationId = rvm.Id,
					DigitalSignatureXML = rvm.DigitalSignatureXml,
					eRxRefillAccept = false,

					medid = rvm.Sig.Drug.MedId,
					ndc = rvm.Sig.Drug.Ndc,
					ScheduleEPCS = rvm.Sig.GetScheduleEpcs(),
					ControlledScheduleTag = rvm.Sig.GetControlledScheduleTag(visitEntity.Patient),

					#region Prescriber

					PrescriberDEANumber = providerDirectory.DEANumber,
					PrescriberSocialSecurity = (providerDirectory.SocialSecurityStripDashes),
					PrescriberLastName = providerDirectory.LastName,
					PrescriberFirstName = providerDirectory.FirstName,
					PrescriberAddressLine1 = providerDirectory.Address.Address1,
					PrescriberAddressLine2 = providerDirectory.Address.Address2,
					PrescriberCity = providerDirectory.Address.City,
					PrescriberState = providerDirectory.Address.State,
					PrescriberZipCode = providerDirectory.Address.Zip,

					#endregion

					#region Patient

					PatientLastName = patient.Person.LastName,
					PatientFirstName = patient.Person.FirstName,
					PatientAddressLine1 = patient.Person.Address1.Address1,
					PatientAddressLine2 = patient.Person.Address1.Address2,
					PatientCity = patient.Person.Address1.City,
					PatientState = patient.Person.Address1.State,
					PatientZipCode = patient.Person.Address1.Zip,

					#endregion

					DrugDescription = rvm.Sig.Name,
					DrugStrength = rvm.Sig.Drug.Strength,
					Quantity = rvm.Sig.Instructions.First().TotalQuantity,
					PatientInstructions = rvm.Sig.Instructions.First().DirectionEPrescribe,
					WrittenDate = rvm.Sig.CreatedDate.ToString("yyyyMMdd"),

					EarliestFillDate = (rvm.AcceptRefillRequest == AcceptRefillRequestType.Accept || rvm.Sig.Instructions.First().StartDate == null) ? string.Empty : ((DateTime) rvm.Sig.Instructions.First().StartDate).ToString("yyyyMMdd"),
					RefillQualifier = "R",
					RefillQuantity = rvm.Sig.RefillQuantity,
					PharmacyNotes = rvm.Sig.Instructions.First().Comment
				};
			}
			else
			{
				// Only accepted refill requests reach this branch, so the prescriber, patient,
				// drug and note fields come from the pharmacy's request XML rather than the visit.
				// ERxRequestXml must hold parseable XML, or Parse throws and the whole batch fails
				// to build.
				XDocument xDocument = XDocument.Parse(rvm.ERxRequestXml);
				// Every XPath below qualifies its elements with the prefix x registered here, and
				// each lookup passes string.Empty as its default, so a missing element yields an
				// empty field instead of an error.
				XmlNamespaceManager xNamespaceManager = XUtil.GetDefaultNamespaceManager(xDocument, "x");

				// The DEA number, ids, written date and schedule still come from the visit and
				// sig. In this branch the EarliestFillDate condition is always true, so that field
				// is always empty and Instructions.First() is not reached for it. RefillQuantity
				// is one more than the sig's: a sig with 2 refills produces 3.
				epcsMedicationInfo = new EPCSMedicationInfo
				{
					Context = objectContext,

					ProviderUid = rvm.Sig.PrescribingProvider.Id,
					ServiceSiteUid = visitEntity.ServiceSite != null ? visitEntity.ServiceSite.Id : Guid.Empty,
					PharmacyUid = rvm.Sig.Pharmacy.Id,
					PatientUid = visitEntity.Patient.Id,
					VisitId = visitEntity.Id,
					RelVisitMedicationId = rvm.Id,
					DigitalSignatureXML = rvm.DigitalSignatureXml,
					eRxRefillAccept = true,

					medid = rvm.Sig.Drug.MedId,
					ndc = rvm.Sig.Drug.Ndc,
					ScheduleEPCS = rvm.Sig.GetScheduleEpcs(),
					ControlledScheduleTag = rvm.Sig.GetControlledScheduleTag(visitEntity.Patient),

					#region Prescriber

					PrescriberDEANumber = providerDirectory.DEANumber,
					PrescriberSocialSecurity = (!string.IsNullOrEmpty(providerDirectory.SocialSecurityStripDashes) ?
							providerDirectory.SocialSecurityStripDashes :
							XUtil.GetElementValue(xDocument, "//x:Prescriber/x:Identification/x:SocialSecurity", xNamespaceManager, string.Empty)),
					PrescriberLastName = XUtil.GetElementValue(xDocument, "//x:Prescriber/x:Name/x:LastName", xNamespaceManager, string.Empty),
					PrescriberFirstName = XUtil.GetElementValue(xDocument, "//x:Prescriber/x:Name/x:FirstName", xNamespaceManager, string.Empty),
					PrescriberAddressLine1 = XUtil.GetElementValue(xDocument, "//x:Prescriber/x:Address/x:AddressLine1", xNamespaceManager, string.Empty),
					PrescriberAddressLine2 = XUtil.GetElementValue(xDocument, "//x:Prescriber/x:Address/x:AddressLine2", xNamespaceManager, string.Empty),
					PrescriberCity = XUtil.GetElementValue(xDocument, "//x:Prescriber/x:Address/x:City", xNamespaceManager, string.Empty),
					PrescriberState = XUtil.GetElementValue(xDocument, "//x:Prescriber/x:Address/x:State", xNamespaceManager, string.Empty),
					PrescriberZipCode = XUtil.GetElementValue(xDocument, "//x:Prescriber/x:Address/x:ZipCode", xNamespaceManager, string.Empty),

					#endregion

					#region Patient

					PatientLastName = XUtil.GetElementValue(xDocument, "//x:Patient/x:Name/x:LastName", xNamespaceManager, string.Empty),
					PatientFirstName = XUtil.GetElementValue(xDocument, "//x:Patient/x:Name/x:FirstName", xNamespaceManager, string.Empty),
					PatientAddressLine1 = XUtil.GetElementValue(xDocument, "//x:Patient/x:Address/x:AddressLine1", xNamespaceManager, string.Empty),
					PatientAddressLine2 = XUtil.GetElementValue(xDocument, "//x:Patient/x:Address/x:AddressLine2", xNamespaceManager, string.Empty),
					PatientCity = XUtil.GetElementValue(xDocument, "//x:Patient/x:Address/x:City", xNamespaceManager, string.Empty),
					PatientState = XUtil.GetElementValue(xDocument, "//x:Patient/x:Address/x:State", xNamespaceManager, string.Empty),
					PatientZipCode = XUtil.GetElementValue(xDocument, "//x:Patient/x:Address/x:ZipCode", xNamespaceManager, string.Empty),

					#endregion

					DrugDescription = XUtil.GetElementValue(xDocument, "//x:MedicationPrescribed/x:DrugDescription", xNamespaceManager, string.Empty),
					DrugStrength = XUtil.GetElementValue(xDocument, "//x:MedicationPrescribed/x:DrugCoded/x:Strength", xNamespaceManager, string.Empty),
					Quantity = XUtil.GetElementValue(xDocument, "//x:MedicationPrescribed/x:Quantity/x:Value", xNamespaceManager, string.Empty),
					PatientInstructions = XUtil.GetElementValue(xDocument, "//x:MedicationPrescribed/x:Directions", xNamespaceManager, string.Empty),
					WrittenDate = rvm.Sig.CreatedDate.ToString("yyyyMMdd"),

					EarliestFillDate = (rvm.AcceptRefillRequest == AcceptRefillRequestType.Accept || rvm.Sig.Instructions.First().StartDate == null) ? string.Empty : ((DateTime) rvm.Sig.Instructions.First().StartDate).ToString("yyyyMMdd"),
					RefillQualifier = "A",
					RefillQuantity = rvm.Sig.RefillQuantity + 1,
					PharmacyNotes = XUtil.GetElementValue(xDocument, "//x:MedicationPrescribed/x:Note", xNamespaceManager, string.Empty)
				};
			}

			return epcsMedicationInfo;
		}

		/// <summary>
		/// VisitPrescriptionEntityToEPCSMedicationInfo
		/// </summary>
		/// <param name="objectContext"></param>
		/// <param name="visitEntity"></param>
		/// <param name="relVisitMedicationList"></param>
		/// <returns></returns>
		private static List<EPCSMedicationInfo> VisitPrescriptionEntityToEPCSMedicationInfo(
			ObjectContext objectContext,
			VisitEntity visitEntity,
			List<VisitPrescriptionEntity> relVisitMedicationList)
		{
			// A null list passes null to the base constructor. An empty list passes an empty list.
			if (relVisitMedicationList == null)
			{
				return null;
			}

			// Produces one info per prescription in list order. Any failing lookup or parse aborts
			// the whole conversion.
			return relVisitMedicationList.Select(x => VisitPrescriptionEntityToEPCSMedicationInfo(objectContext, visitEntity, x)).ToList();
		}

		/// <summary>
		/// MedicationDataValue
		/// </summary>
		/// <param name="rvm"></param>
		/// <returns></returns>
		private string MedicationDataValue(VisitPrescriptionEntity rvm)
		{
			// Rebuilds the info from the entity's current fields, so the result reflects the
			// prescription as it is now, not as it was when the base list was built.
			return MedicationDataValue(VisitPrescriptionEntityToEPCSMedicationInfo(_objectContext, _visitEntity, rvm));
		}

		/// <summary>
		/// ValidatePrescription
		/// </summary>
		/// <param name="rvm"></param>
		/// <returns></returns>
		public bool ValidatePrescriptionSignature(VisitPrescriptionEntity rvm)
		{
			// Make sure we have a signature to validate against
			if (string.IsNullOrEmpty(rvm.DigitalSignatureXml))
			{
				return false;
			}

			// Non-empty text that is not well-formed XML throws here rather than returning false.
			XDocument xDocument = XDocument.Parse(rvm.DigitalSignatureXml);

			// The certificate, signature value and digest must all be present and non-empty, or
			// validation fails before any cryptographic check.
			string certificateData = XUtil.GetElementValue(xDocument, "//DigitalSignature/X509Data", string.Empty);

			if (string.IsNullOrEmpty(certificateData))
			{
				return false;
			}

			string signatureValue = XUtil.GetElementValue(xDocument, "//DigitalSignature/SignatureValue", string.Empty);

			if (string.IsNullOrEmpty(signatureValue))
			{
				return false;
			}

			string digestValue = XUtil.GetElementValue(xDocument, "//DigitalSignature/DigestValue", string.Empty);

			if (string.IsNullOrEmpty(digestValue))
			{
				return false;
			}
			
			// Verify that the Certificate info in the signature matches the stored certificate info, meaning the signature matched the hash
			if (!EPCSNet.VerifySignature(digestValue, certificateData, signatureValue, _serverContext, true))
			{
				return false;
			}

			// Verify that the hash of the header data matches the signed hash
			if (!EPCSNet.VerifySignature(EPCSNet.HashValue(MedicationDataValue(rvm)), certificateData, signatureValue, _serverContext, true))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Sign
		/// </summary>
		public override XElement Sign()
		{
			// Called before the try, so an exception from signing itself skips the audit entry
			// written in the catch below.
			Dictionary<Guid, string> signedSignatureBagXML = SignEPCSMedications();

			try
			{
				// Keyed by prescription id, so each signature can be matched to its entity in one
				// lookup.
				Dictionary<Guid, VisitPrescriptionEntity> tmpPrescriptionList = new Dictionary<Guid, VisitPrescriptionEntity>();

				// Get the list of prescriptions that match the marked list
				foreach (VisitPrescriptionEntity rvm in _prescriptionList)
				{
					// Nested scan: a prescription is kept only if some marked-ready info carries
					// its id, and the inner loop stops at the first match.
					foreach (EPCSMedicationInfo epcsMedicationInfo in EPCSMedicationInfoMarkedReadyList)
					{
						if (rvm.Id == epcsMedicationInfo.RelVisitMedicationId)
						{
							// Add throws on a duplicate id, so the prescription list must not
							// repeat an id.
							tmpPrescriptionList.Add(rvm.Id, rvm);
							break;
						}
					}
				}

				if (tmpPrescriptionList.Count == 0)
				{
					// No medications to prescribe
					throw new EPCSNetSignatureException("No medications marked ready to prescribe");
				}

				// Now the list matches the map, we can load the medications that are signed
				foreach (KeyValuePair<Guid, string> kvp in signedSignatureBagXML)
				{
					// Every signed id must be one of the marked prescriptions, so a signature for
					// anything else aborts the whole call.
					if (!tmpPrescriptionList.ContainsKey(kvp.Key))
					{
						// We signed something that is not in the list!
						throw new EPCSNetSignatureException("Internal error looking up identifier");
					}

					// Assign certificate info and make sure it's valid
					tmpPrescriptionList[kvp.Key].DigitalSignatureXml = kvp.Value;

					// The signature is written to the entity before this check, so when validation
					// fails that entity keeps the rejected XML, and entities handled earlier keep
					// theirs.
					if (!ValidatePrescriptionSignature(tmpPrescriptionList[kvp.Key]))
					{
						throw new EPCSNetSignatureException("Error validating medication signature");
					}

					// Removing each handled entry lets the count check below find marked
					// prescriptions that received no signature. Example: marked A and B, signed
					// only A, leaves B and throws.
					tmpPrescriptionList.Remove(kvp.Key);
				}

				if (tmpPrescriptionList.Count > 0)
				{
					// Some marked medications were not signed
					throw new EPCSNetSignatureException("Internal error looking up identifier");
				}

				// Success is signalled by not throwing. The signatures end up on the prescription
				// entities, not in a return value.
				return null;
			}
			catch (Exception ex)
			{
				// Every failure inside the try, including the checks above, is written to the
				// audit with its message before the exception propagates to the caller.
				AuditEntry(AuditLabel, EPCSNet.AuditSubTypeEnum.PrepareForMarkReady.ToString(), "Exception in attempting to mark ready/sign: " + ex.Message);
				throw ex;
			}
		}
	}
}
