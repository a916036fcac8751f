/*
 * Converts the directory parts of NCPDP SCRIPT 2017071 messages into the program's own Rx business
 * objects. These parts are organization and provider-location lookups, disable requests, directory
 * download requests and responses, and RxFill. Each RxMap overload takes one source type and
 * returns its target, and the C# compiler picks the overload from the static parameter type. Every
 * mapper that takes a reference type returns null for null input, so the calls nest safely: a
 * response maps its item array, each item maps its organization or provider location, and that
 * maps its identification. Target fields the source does not carry are set to null explicitly.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
	public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
	{
		#region Single

		/// <summary>
		/// Maps each use-case entry to a string through the per-element overload, keeping order and
		/// length. A null array stays null rather than becoming empty, and an empty array gives an
		/// empty array.
		/// </summary>
		private static String[] RxMap(V2017071SCRIPT.UseCaseType[] ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return ss.Select(x => RxMap(x)).ToArray();
		}
		
		#endregion Single
		
		#region RxDirectoryOrganizations
		
		/// <summary>
		/// A null response gives null, while a response with no items gives an empty directory, so
		/// callers can tell the two apart.
		/// </summary>
		private static RxDirectoryOrganizations RxMap(V2017071SCRIPT.GetOrganizationResponse ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			// A response object with no item array gives an empty directory.
			return new RxDirectoryOrganizations 
			{
				RxDirectoryOrganization = ss.GetOrganizationResponseItem == null
					? new RxDirectoryOrganization[0]
					: ss.GetOrganizationResponseItem.Select(x => RxMap(x)).ToArray()
			};
		}
		
		#endregion RxDirectoryOrganizations
		
		/// <summary>
		/// Translates the choice tag that says which kind of identifier an organization's Item
		/// holds, for example ItemChoiceType8.NPI to RxIdentificationType.NPI. Any value not listed
		/// falls back to OrganizationID instead of throwing.
		/// </summary>
		private static RxIdentification.RxIdentificationType RxMap(V2017071SCRIPT.ItemChoiceType8 ss)
		{
			switch (ss) 
			{
				case V2017071SCRIPT.ItemChoiceType8.DEANumber:
				    return RxIdentification.RxIdentificationType.DEANumber;
				case V2017071SCRIPT.ItemChoiceType8.NCPDPID:
				    return RxIdentification.RxIdentificationType.NCPDPID;
				case V2017071SCRIPT.ItemChoiceType8.NPI:
				    return RxIdentification.RxIdentificationType.NPI;
				case V2017071SCRIPT.ItemChoiceType8.OrganizationID:
				    return RxIdentification.RxIdentificationType.OrganizationID;
				case V2017071SCRIPT.ItemChoiceType8.PayerID:
				    return RxIdentification.RxIdentificationType.PayerID;
				default: 
				    return RxIdentification.RxIdentificationType.OrganizationID;
			}
		}
		
		/// <summary>
		/// The source is an XML choice: ItemElementName names the kind and Item holds the value.
		/// Both are read together, so Type and Identifier always describe the same entry.
		/// </summary>
		private static RxIdentification RxMap(V2017071SCRIPT.GetOrganizationOrganizationIdentification ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return new RxIdentification 
			{
				Identifier = RxMap(ss.Item), Type = RxMap(ss.ItemElementName)
			};
		}

		/// <summary>
		/// Only the identification is carried into the organization. The array always has length
		/// one, and it holds a null element when Identification is null, because the mapper above
		/// returns null for null.
		/// </summary>
		private static RxDirectoryOrganization RxMap(V2017071SCRIPT.GetOrganizationOrganization ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return 
				new RxDirectoryOrganization 
				{
					Organization = new RxOrganization 
					{ 
						Identifications = new [] { RxMap(ss.Identification) }
					}
				};
		}

		/// <summary>
		/// Unwraps the lookup request down to its organization, so the request and its inner
		/// organization map to the same result shape.
		/// </summary>
		private static RxDirectoryOrganization RxMap(V2017071SCRIPT.GetOrganization ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return RxMap(ss.Organization);
		}

		#region RxDirectoryProvider

		/// <summary>
		/// Pairs the directory metadata with the mapped provider location. Either half may be null
		/// on its own without affecting the other.
		/// </summary>
		private static RxDirectoryProvider RxMap(V2017071SCRIPT.DirectoryProviderLocationItemType ss)
		{
			if (ss == null)
			{
				return null;
			}
			
			return new RxDirectoryProvider() 
			{
				DirectoryInformation = RxMap(ss.DirectoryInformation),
				RxProvider = RxMap(ss.ProviderLocation)
			};
		}
		
		/// <summary>
		/// Fills the person part of the provider from the location's address, communication
		/// numbers, names and identifications, and also maps the practice location and specialty.
		/// PrescriberAgent and PrescriberPlaceOfService have no source here and are left null.
		/// </summary>
		private static RxProvider RxMap(V2017071SCRIPT.DirectoryProviderLocationType ss)
		{	
			if (ss == null)
			{
				return null;
			}
			
			return new RxProvider()
			{ 
				Person = new RxPerson() 
				{ 
					Address = RxMap((V2017071SCRIPT.AddressType) ss.Address),
					CommunicationNumbers = RxMap(ss.CommunicationNumbers),
					FormerName = RxMap(ss.FormerName),
					Identifications = RxMap(ss.Identification),
					Name = RxMap(ss.Name)
				},
				PracticeLocation = RxMap(ss.PracticeLocation),
				PrescriberAgent = null,
				PrescriberPlaceOfService = null,
				Specialty = RxMap(ss.Specialty)
			};
		}
		
		#endregion RxDirectoryProvider
		
		#region RxFacility
		
		/// <summary>
		/// Only the business name and the identifications are carried over; every other facility
		/// field is set to null.
		/// </summary>
		private static RxFacility RxMap(V2017071SCRIPT.DirectoryPracticeLocationType ss)
		{	
			if (ss == null) 
			{ 
				return null; 
			}
			
			return new RxFacility() 
			{		
				Address = null,
				CommunicationNumbers = null,		
				FacilityName = RxMap(ss.BusinessName),
				FormerName = null,		
				Identifications = RxMap(ss.Identification),		
				PracticeLocation = null,		
				Specialty = null
			};
		}
		
		#endregion RxFacility
		
		#region RxIdentification
		
		/// <summary>
		/// Gathers every identifier that is present into one array, in the fixed order of the
		/// checks below, and skips absent ones. For example, with only DEANumber and NPI set, the
		/// result has two entries with DEANumber first. A location with no identifiers gives an
		/// empty array, not null.
		/// </summary>
		private static RxIdentification[] RxMap(V2017071SCRIPT.DirectoryProviderLocationIDType ss)
		{	
			if (ss == null) 
			{ 
				return null; 
			}
			
			System.Collections.Generic.List<RxIdentification> rxIDs 
			= new System.Collections.Generic.List<RxIdentification>();
			
			if (ss.CertificateToPrescribe != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe)); 
			}
			
			if (ss.Data2000WaiverID != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID)); 
			}
			
			if (ss.DEANumber != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); 
			}
			
			if (ss.HIN != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN)); 
			}
			
			if (ss.MedicaidNumber != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); 
			}
			
			if (ss.MedicareNumber != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); 
			}
			
			if (ss.MutuallyDefined != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); 
			}
			
			if (ss.NPI != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI)); 
			}
			
			if (ss.REMSHealthcareProviderEnrollmentID != null)
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID)); 
			}
			
			if (ss.SocialSecurity != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity)); 
			}
			
			if (ss.SPI != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.SPI, ss.SPI)); 
			}
			
			if (ss.StateControlSubstanceNumber != null)
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber)); 
			}
			
			if (ss.StateLicenseNumber != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); 
			}
			
			if (ss.UPIN != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); 
			}
			
			if (ss.Veterinarian != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.Veterinarian, ss.Veterinarian)); 
			}
			
			return rxIDs.ToArray();
		}
		
		/// <summary>
		/// Only OrganizationID is read, so the result has zero or one element.
		/// </summary>
		private static RxIdentification[] RxMap(V2017071SCRIPT.DirectoryPracticeLocationIDType ss)
		{
			if (ss == null) 
			{ 
				return null; 
			}
			
			System.Collections.Generic.List<RxIdentification> rxIDs 
			= new System.Collections.Generic.List<RxIdentification>();
			
			if (ss.OrganizationID != null) 
			{ 
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.OrganizationID, ss.OrganizationID)); 
			}
			
			return rxIDs.ToArray();
		}

		#endregion

		/// <summary>
		/// Unwraps the lookup request to its provider location.
		/// </summary>
		private static RxDirectoryProvider RxMap(V2017071SCRIPT.GetProviderLocation ss)
		{
			if (ss == null) {
				return null;
			}
			return RxMap(ss.ProviderLocation);
		}

		/// <summary>
		/// Only the identifications are filled in; all other provider, person and directory fields
		/// are null.
		/// </summary>
		private static RxDirectoryProvider RxMap(V2017071SCRIPT.GetProviderLocationProviderLocation ss)
		{
			if (ss == null) {
				return null;
			}
			
			return new RxDirectoryProvider() 
			{ 
				DirectoryInformation = null,
				RxProvider = new RxProvider() 
				{ 
					Person = new RxPerson() 
					{ 
						Address = null,
						CommunicationNumbers = null,
						FormerName = null,
						Identifications = RxMap(ss.Identification),
						Name = null
					},
					PracticeLocation = null,
					PrescriberAgent = null,
					PrescriberPlaceOfService = null,
					Specialty = null
				}
			};
		}
		
		/// <summary>
		/// Another XML choice: ItemElementName decides the type and Item holds the value. Only
		/// DEANumber, NPI and SPI add an entry, so any other tag gives an empty array.
		/// </summary>
		private static RxIdentification[] RxMap(V2017071SCRIPT.GetProviderLocationProviderLocationIdentification ss)
		{	
			if (ss == null) 
			{ 
				return null; 
			}
			
			System.Collections.Generic.List<RxIdentification> rxIDs 
			= new System.Collections.Generic.List<RxIdentification>();
			
			switch(ss.ItemElementName)
			{
			case V2017071SCRIPT.ItemChoiceType9.DEANumber:
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.Item));
				break;
			case V2017071SCRIPT.ItemChoiceType9.NPI:
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.Item));
				break;
			case V2017071SCRIPT.ItemChoiceType9.SPI:
				rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.SPI, ss.Item));
				break;
			}
			
			return rxIDs.ToArray();
		}
		
		/// <summary>
		/// A null response stays null, which keeps it distinct from a response with no items.
		/// </summary>
		private static RxDirectoryProviders RxMap(V2017071SCRIPT.GetProviderLocationResponse ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			// As with organizations, a null GetProviderLocationResponseItem or an empty array gives
			// an empty provider list.
			return new RxDirectoryProviders 
			{
				RxDirectoryProvider = ss.GetProviderLocationResponseItem == null
					? new RxDirectoryProvider[0]
					: ss.GetProviderLocationResponseItem.Select(x => RxMap(x)).ToArray()
			};
		}
	
		#region DisableOrganization
		
		/// <summary>
		/// Has the same shape as the ItemChoiceType8 mapper but with fewer choices (no DEANumber or
		/// NPI). Unlisted values again fall back to OrganizationID.
		/// </summary>
		private static RxIdentification.RxIdentificationType RxMap(V2017071SCRIPT.ItemChoiceType7 ss)
		{
			switch (ss) 
			{
				case V2017071SCRIPT.ItemChoiceType7.NCPDPID:
				    return RxIdentification.RxIdentificationType.NCPDPID;
				case V2017071SCRIPT.ItemChoiceType7.OrganizationID:
				    return RxIdentification.RxIdentificationType.OrganizationID;
				case V2017071SCRIPT.ItemChoiceType7.PayerID:
				    return RxIdentification.RxIdentificationType.PayerID;
				default: 
				    return RxIdentification.RxIdentificationType.OrganizationID;
			}
		}
		
		private static RxIdentification RxMap(V2017071SCRIPT.DisableOrganizationOrganizationIdentification ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return new RxIdentification 
			{
				Identifier = RxMap(ss.Item), Type = RxMap(ss.ItemElementName)
			};
		}

		/// <summary>
		/// Builds the same one-element identification array as the lookup version, including a null
		/// element when Identification is null.
		/// </summary>
		private static RxDirectoryOrganization RxMap(V2017071SCRIPT.DisableOrganizationOrganization ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return 
				new RxDirectoryOrganization 
				{
					Organization = new RxOrganization 
					{ 
						Identifications = new [] { RxMap(ss.Identification) }
					}
				};
		}

		/// <summary>
		/// Unwraps the disable request to its organization.
		/// </summary>
		private static RxDirectoryOrganization RxMap(V2017071SCRIPT.DisableOrganization ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return RxMap(ss.Organization);
		}
		
		#endregion DisableOrganization
		
		#region DisableProviderLocation
		
		/// <summary>
		/// Unwraps the disable request to its provider location.
		/// </summary>
		private static RxDirectoryProvider RxMap(V2017071SCRIPT.DisableProviderLocation ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return RxMap(ss.ProviderLocation);
		}
		
		/// <summary>
		/// As in the lookup mapper, only the identifications are filled in and everything else is
		/// null.
		/// </summary>
		private static RxDirectoryProvider RxMap(V2017071SCRIPT.DisableProviderLocationProviderLocation ss)
		{
			if (ss == null) {
				return null;
			}
			
			return new RxDirectoryProvider() 
			{ 
				DirectoryInformation = null,
				RxProvider = new RxProvider() 
				{ 
					Person = new RxPerson() 
					{
						Address = null,
						CommunicationNumbers = null,					
						FormerName = null,
						Identifications = RxMap(ss.Identification),
						Name = null
					},
					PracticeLocation = null,
					PrescriberAgent = null,
					PrescriberPlaceOfService = null,
					Specialty = null
				}
			
			};
		}
		
		/// <summary>
		/// Unlike the other identification mappers, SPI is added without a null check. The array
		/// therefore always has exactly one element, whatever ss.SPI holds.
		/// </summary>
		private static RxIdentification[] RxMap(V2017071SCRIPT.DisableProviderLocationProviderLocationIdentification ss)
		{	
			if (ss == null) 
			{ 
				return null; 
			}
			
			System.Collections.Generic.List<RxIdentification> rxIDs 
			= new System.Collections.Generic.List<RxIdentification>();
			
			rxIDs.Add(RxMap(RxIdentification.RxIdentificationType.SPI, ss.SPI));
			
			return rxIDs.ToArray();
		}
		
		#endregion DisableProviderLocation
		
		#region Others
		/// <summary>
		/// DirectoryDate is passed together with DirectoryDateSpecified, the flag XML serialization
		/// uses to mark whether the element was present. This lets the conversion separate an
		/// absent date from a default one.
		/// </summary>
		private static RxDirectoryDownloadRequest RxMap(V2017071SCRIPT.DirectoryDownload ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return new RxDirectoryDownloadRequest 
			{
				AccountID = RxMap(ss.AccountID),
				DirectoryDate = RxMap(ss.DirectoryDateSpecified, ss.DirectoryDate),
				DownloadType = RxMap(ss.DownloadType),
				VersionID = RxMap(ss.VersionID)
			};
		}

		/// <summary>
		/// Only the download URL is carried over.
		/// </summary>
		private static RxDirectoryDownloadResponse RxMap(V2017071SCRIPT.DirectoryDownloadResponse ss)
		{
			if (ss == null) 
			{
				return null;
			}
			
			return new RxDirectoryDownloadResponse
			{
				URL = RxMap(ss.URL)
			};
		}

		/// <summary>
		/// Most members go through RxMapSingle. MessageRequestCode and ProhibitRenewalRequest are
		/// passed with their Specified flags, and DispensingRequestCode is always null.
		/// ReturnReceipt is mapped by RxMapSingle first and then converted as RxExtractType.Bool,
		/// so that order must be kept.
		/// </summary>
		private static RxFill RxMap(V2017071SCRIPT.RxFill ss)
		{
			if (ss == null)
			{
				return null;
			}
			
			return new RxFill()
			{
				AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
				BenefitsCoordination = RxMapSingle(ss.BenefitsCoordination),
				ChangeOfPrescriptionStatusFlag = RxMapSingle(ss.ChangeOfPrescriptionStatusFlag),
				ChangeReasonText = RxMap(ss.ChangeReasonText),
				DispensingRequestCode = null,
				DrugAdministrationRequest = RxMapSingle(ss.DrugAdministrationRequest),
				Facility = RxMapSingle(ss.Facility),
				FillStatus = RxMapSingle(ss.FillStatus),
				FollowUpRequest = RxMapSingle(ss.FollowUpRequest),
				MedicationDispensed = RxMapSingle(ss.MedicationDispensed),
				MedicationPrescribed = RxMapSingle(ss.MedicationPrescribed),
				MedicationRequested = RxMapSingle(ss.MedicationRequested),
				MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
				Observation = RxMapSingle(ss.Observation),
				Patient = RxMapSingle(ss.Patient),
				Pharmacy = RxMapSingle(ss.Pharmacy),
				Prescriber = RxMapSingle(ss.Prescriber),
				ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
				RequestedDates = RxMapSingle(ss.RequestedDates),
				RequestReferenceNumber = RxMapSingle(ss.RequestReferenceNumber),
				ReturnReceipt = RxMap(RxExtractType.Bool, RxMapSingle(ss.ReturnReceipt)),
				Supervisor = RxMapSingle(ss.Supervisor)
			};
		}
		#endregion Others
	}
}
