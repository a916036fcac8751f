/*
 * Converts NCPDP SCRIPT directory, provider-location and history message objects (alias X) into
 * the internal Rx message model (alias Y) as part of the partial mapper class. Each RxMap overload
 * takes one source type, returns null for a null input, and builds the matching target, handing
 * nested members to whichever overload their static type selects; that is why some arguments are
 * cast first. Provider and organization identifiers are flattened into RxIdentification arrays
 * tagged with an identification type. Target members with no source counterpart are set to null
 * explicitly. Optional values travel with their Specified flags, and the requestor role is kept
 * only when its flag is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using N = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;
using X = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using Y = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {

        /// <summary>
        /// Builds an RxProvider from a directory provider location: name, former name, address,
        /// phone numbers and identifiers go into Person, and practice location and specialty are
        /// mapped too. Prescriber agent and place of service have no source here and stay null. The
        /// cast on Address picks the AddressType overload, which would otherwise not be chosen for
        /// the declared property type.
        /// </summary>
        static Y.RxProvider RxMap(X.DirectoryProviderLocationType ss)
        {
            if (ss == null) { return null; }
            return new Y.RxProvider() 
            {
                Person = new Y.RxPerson() {
                    Address = RxMap((X.AddressType)ss.Address ) 
                    , CommunicationNumbers = RxMap(ss.CommunicationNumbers ) 
                    , FormerName = RxMap(ss.FormerName ) 
                    , Identifications = RxMap(ss.Identification ) 
                    , Name = RxMap(ss.Name ) 
                } 
                , PracticeLocation = (RxMap(ss.PracticeLocation ) ) 
                , PrescriberAgent = null
                , PrescriberPlaceOfService = null 
                ,Specialty = (RxMap(ss.Specialty ) ) 
            };

        }

        /// <summary>
        /// Only the business name, which becomes FacilityName, and the identification block are
        /// carried into the RxFacility; every other facility member is left null.
        /// </summary>
        static Y.RxFacility RxMap(X.DirectoryPracticeLocationType ss)
        {
            if (ss == null) { return null; }
            return new Y.RxFacility() {
                Address = null
                , CommunicationNumbers = null
                , FacilityName = RxMap(ss.BusinessName ) 
                , FormerName = null
                , Identifications = RxMap(ss.Identification ) 
                , PracticeLocation = null
                , Specialty = null
            };
        }

        /// <summary>
        /// Flattens the provider identification block into one RxIdentification per non-null
        /// identifier, tagged with its type, in the fixed order of the checks below. For example, a
        /// source with NPI and DEANumber set yields two entries, DEANumber first, because its check
        /// comes before NPI. A block with every identifier null gives an empty array; null comes
        /// back only when the block itself is null.
        /// </summary>
        static Y.RxIdentification[] RxMap(X.DirectoryProviderLocationIDType ss)
        {
            if (ss == null) { return null; }
            List<Y.RxIdentification> list = new List<Y.RxIdentification>();
            {
                if (ss.CertificateToPrescribe != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.CertificateToPrescribe , ss.CertificateToPrescribe )) ;
                }
            }
            {
                if (ss.Data2000WaiverID != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.Data2000WaiverID , ss.Data2000WaiverID )) ;
                }
            }
            {
                if (ss.DEANumber != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.DEANumber , ss.DEANumber )) ;
                }
            }
            {
                if (ss.HIN != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.HIN , ss.HIN )) ;
                }
            }
            {
                if (ss.MedicaidNumber != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.MedicaidNumber , ss.MedicaidNumber )) ;
                }
            }
            {
                if (ss.MedicareNumber != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.MedicareNumber , ss.MedicareNumber )) ;
                }
            }
            {
                if (ss.MutuallyDefined != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.MutuallyDefined , ss.MutuallyDefined )) ;
                }
            }
            {
                if (ss.NPI != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.NPI , ss.NPI )) ;
                }
            }
            {
                if (ss.REMSHealthcareProviderEnrollmentID != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID , ss.REMSHealthcareProviderEnrollmentID )) ;
                }
            }
            {
                if (ss.SocialSecurity != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.SocialSecurity , ss.SocialSecurity )) ;
                }
            }
            {
                if (ss.SPI != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.SPI , ss.SPI )) ;
                }
            }
            {
                if (ss.StateControlSubstanceNumber != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.StateControlSubstanceNumber , ss.StateControlSubstanceNumber )) ;
                }
            }
            {
                if (ss.StateLicenseNumber != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.StateLicenseNumber , ss.StateLicenseNumber )) ;
                }
            }
            {
                if (ss.UPIN != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.UPIN , ss.UPIN )) ;
                }
            }
            {
                if (ss.Veterinarian != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.Veterinarian , ss.Veterinarian )) ;
                }
            }
            // ToArray on an empty list yields an empty array, so callers can tell "no identifiers"
            // (empty) from "no block" (null).
            return list.ToArray() ;
        }

        /// <summary>
        /// The practice-location identification block only has OrganizationID here, so the result
        /// has zero or one element.
        /// </summary>
        static Y.RxIdentification[] RxMap(X.DirectoryPracticeLocationIDType ss)
        {
            if (ss == null) { return null; }
            List<Y.RxIdentification> list = new List<Y.RxIdentification>();
            {
                if (ss.OrganizationID != null)
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.OrganizationID , ss.OrganizationID )) ;
                }
            }
            return list.ToArray() ;
        }

        /// <summary>
        /// Unwraps the request to its ProviderLocation; a null at either level gives null.
        /// </summary>
        static Y.RxDirectoryProvider RxMap(X.GetProviderLocation ss)
        {
            if (ss == null) { return null; }
            return RxMap(ss.ProviderLocation ) ;
        }

        /// <summary>
        /// Only the identifiers are known for this request, but the full RxProvider and RxPerson
        /// objects are still created. This lets RxProvider.Person.Identifications be read without
        /// null checks on the objects in between.
        /// </summary>
        static Y.RxDirectoryProvider RxMap(X.GetProviderLocationProviderLocation ss)
        {
            if (ss == null) { return null; }
            return new Y.RxDirectoryProvider() 
            {
                DirectoryInformation = null
                , RxProvider = new Y.RxProvider() {
                    Person = new Y.RxPerson() {
                        Address = null
                        , CommunicationNumbers = null
                        , FormerName = null
                        , Identifications = RxMap(ss.Identification ) 
                        , Name = null
                    } 
                    , PracticeLocation = null
                    , PrescriberAgent = null
                    , PrescriberPlaceOfService = null
                    , Specialty = null
                } 
            };
        }

        /// <summary>
        /// The source holds a single identifier in Item, and ItemElementName says which kind it is.
        /// That kind decides the tag: for example ItemElementName NPI produces one entry tagged NPI
        /// carrying Item. Any ItemChoiceType8 value not listed adds nothing, so an empty array
        /// comes back.
        /// </summary>
        static Y.RxIdentification[] RxMap(X.GetProviderLocationProviderLocationIdentification ss)
        {
            if (ss == null) { return null; }
            List<Y.RxIdentification> list = new List<Y.RxIdentification>();
            switch (ss.ItemElementName)
            {
                case X.ItemChoiceType8.DEANumber :
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.DEANumber , ss.Item )) ;
                }
                break;
                case X.ItemChoiceType8.NPI :
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.NPI , ss.Item )) ;
                }
                break;
                case X.ItemChoiceType8.SPI :
                {
                    list.Add( RxMap(Y.RxIdentification.RxIdentificationType.SPI , ss.Item )) ;
                }
                break;
            }
            return list.ToArray();
        }

        /// <summary>
        /// Each response item is mapped on its own. When the item list is null, the ?? gives an
        /// empty RxDirectoryProvider array instead of null.
        /// </summary>
        static Y.RxDirectoryProviders RxMap(X.GetProviderLocationResponse ss)
        {
            if (ss == null) { return null; }
            return new Y.RxDirectoryProviders() 
            {
                RxDirectoryProvider = ss.GetProviderLocationResponseItem?.Select(x =>
                {
                    return RxMap(x);
                }).ToArray() ?? new Y.RxDirectoryProvider[0]
            };
        }

        /// <summary>
        /// Translates the ItemChoiceType7 element kind into the internal identification type.
        /// Values not listed fall through to OrganizationID.
        /// </summary>
        static Y.RxIdentification.RxIdentificationType RxMap(X.ItemChoiceType7 ss)
        {
            switch (ss)
            {
                case X.ItemChoiceType7.DEANumber : { return Y.RxIdentification.RxIdentificationType.DEANumber ;  }
                case X.ItemChoiceType7.NCPDPID : { return Y.RxIdentification.RxIdentificationType.NCPDPID ;  }
                case X.ItemChoiceType7.OrganizationID : { return Y.RxIdentification.RxIdentificationType.OrganizationID ;  }
                case X.ItemChoiceType7.PayerID : { return Y.RxIdentification.RxIdentificationType.PayerID ;  }
            }
            return Y.RxIdentification.RxIdentificationType.OrganizationID; ;
        }

        /// <summary>
        /// ItemChoiceType6 maps only NCPDPID and PayerID by name; any other value falls back to
        /// OrganizationID, as in the overload above.
        /// </summary>
        static Y.RxIdentification.RxIdentificationType RxMap(X.ItemChoiceType6 ss)
        {
            switch (ss)
            {
                case X.ItemChoiceType6.NCPDPID : { return Y.RxIdentification.RxIdentificationType.NCPDPID ;  }
                case X.ItemChoiceType6.PayerID : { return Y.RxIdentification.RxIdentificationType.PayerID ;  }
            }
            return Y.RxIdentification.RxIdentificationType.OrganizationID; ;
        }

        /// <summary>
        /// Builds one identification: the identifier comes from Item, and the type comes from
        /// ItemElementName through the element-kind overload its declared type selects.
        /// </summary>
        static Y.RxIdentification RxMap(X.DisableOrganizationOrganizationIdentification ss)
        {
            if (ss == null) { return null; }
            return new Y.RxIdentification() 
            {
                Identifier = RxMap(ss.Item )
                , Type = RxMap(ss.ItemElementName)
            };
        }

        /// <summary>
        /// The Identifications array always has exactly one slot, filled with whatever the
        /// identification overload returns for the single source identification.
        /// </summary>
        static Y.RxDirectoryOrganization RxMap(X.DisableOrganizationOrganization ss)
        {
            if (ss == null) { return null; }
            return new Y.RxDirectoryOrganization() 
            {
                Organization = new Y.RxOrganization() {
                    Identifications = new Y.RxIdentification[]{
                        RxMap(ss.Identification )
                    }
                } 
            };
        }

        /// <summary>
        /// Unwraps the disable request to its organization, which carries the identifier that is
        /// mapped.
        /// </summary>
        static Y.RxDirectoryOrganization RxMap(X.DisableOrganization ss)
        {
            if (ss == null) { return null; }
            return RxMap(ss.Organization ) ;
        }

        /// <summary>
        /// Unwraps the disable request to its provider location; a null at either level gives null.
        /// </summary>
        static Y.RxDirectoryProvider RxMap(X.DisableProviderLocation ss)
        {
            if (ss == null) { return null; }
            return RxMap(ss.ProviderLocation ) ;
        }

        /// <summary>
        /// As with GetProviderLocation, only identifiers are filled, inside a complete RxProvider
        /// and RxPerson chain.
        /// </summary>
        static Y.RxDirectoryProvider RxMap(X.DisableProviderLocationProviderLocation ss)
        {
            if (ss == null) { return null; }
            return new Y.RxDirectoryProvider() 
            {
                DirectoryInformation = null
                , RxProvider = new Y.RxProvider() {
                    Person = new Y.RxPerson() {
                        Address = null
                        , CommunicationNumbers = null
                        , FormerName = null
                        , Identifications = RxMap(ss.Identification ) 
                        , Name = null
                    } 
                    , PracticeLocation = null
                    , PrescriberAgent = null
                    , PrescriberPlaceOfService = null
                    , Specialty = null
                } 
            };
        }

        /// <summary>
        /// The SPI entry is added with no null test, unlike the other identification overloads. The
        /// array therefore always holds exactly one SPI-tagged element for a non-null block.
        /// </summary>
        static Y.RxIdentification[] RxMap(X.DisableProviderLocationProviderLocationIdentification ss)
        {
            if (ss == null) { return null; }
            List<Y.RxIdentification> list = new List<Y.RxIdentification>();
            {
                list.Add( RxMap(Y.RxIdentification.RxIdentificationType.SPI , ss.SPI )) ;
            }
            return list.ToArray() ;
        }

        /// <summary>
        /// DirectoryDate is passed together with DirectoryDateSpecified, so the date overload
        /// receives the flag that says whether the date was present.
        /// </summary>
        static Y.RxDirectoryDownloadRequest RxMap(X.DirectoryDownload ss)
        {
            if (ss == null) { return null; }
            return new Y.RxDirectoryDownloadRequest() 
            {
                AccountID = RxMap(ss.AccountID )
                , DirectoryDate = RxMap(ss.DirectoryDateSpecified, ss.DirectoryDate )
                , DownloadType = RxMap(ss.DownloadType )
                , VersionID = RxMap(ss.VersionID )
            };
        }

        static Y.RxDirectoryDownloadResponse RxMap(X.DirectoryDownloadResponse ss)
        {
            if (ss == null) { return null; }
            return new Y.RxDirectoryDownloadResponse() 
            {
                URL = RxMap(ss.URL )
            };
        }

        /// <summary>
        /// Maps a fill message. Patient and Pharmacy are cast so that the PatientFullTypeAbstract
        /// and Pharmacy overloads are chosen. FillStatus is taken from the source StatusType.
        /// Optional coded values (status flag, dispensing and message request codes, renewal
        /// prohibition) are passed with their Specified flags.
        /// </summary>
        static Y.RxFill RxMap(X.RxFill ss)
        {
            if (ss == null) { return null; }
            return new Y.RxFill() 
            {
                AllergyOrAdverseEvent = null
                , BenefitsCoordination = (RxMap(ss.BenefitsCoordination ) ) 
                , ChangeOfPrescriptionStatusFlag = (RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag)) 
                , ChangeReasonText = RxMap(ss.ChangeReasonText )
                , DispensingRequestCode = (RxMap(ss.DispensingRequestCodeSpecified, ss.DispensingRequestCode)) 
                , DrugAdministrationRequest = null
                , Extension = RxMap(ss.Extension )
                , Facility = RxMap(ss.Facility )
                , FillStatus = RxMap(ss.StatusType )
                , FollowUpRequest = (RxMap(ss.FollowUpRequest ) ) 
                , MedicationDispensed = RxMap(ss.MedicationDispensed )
                , MedicationPrescribed = RxMap(ss.MedicationPrescribed )
                , MedicationRequested = null
                , MessageRequestCode = (RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode)) 
                , Observation = RxMap(ss.Observation )
                , Patient = RxMap((X.PatientFullTypeAbstract)ss.Patient )
                , Pharmacy = RxMap((X.Pharmacy)ss.Pharmacy )
                , Prescriber = RxMap(ss.Prescriber )
                , ProhibitRenewalRequest = (RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest)) 
                , RequestedDates = RxMap(ss.RequestedDates )
                , RequestReferenceNumber = RxMap(ss.RequestReferenceNumber )
                , ReturnReceipt = null
                , Supervisor = RxMap(ss.Supervisor )
            };
        }

        /// <summary>
        /// Maps a history request much like RxFill, adding requestor, drug administration request,
        /// requested medication and PDMP states. BenefitsCoordination goes through RxMapSingle
        /// instead of RxMap.
        /// </summary>
        static Y.RxHistoryRequest RxMap(X.RxHistoryRequest ss)
        {
            if (ss == null) { return null; }
            return new Y.RxHistoryRequest() 
            {
                AllergyOrAdverseEvent = null
                , BenefitsCoordination = RxMapSingle( ss.BenefitsCoordination )
                , ChangeOfPrescriptionStatusFlag = (RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag)) 
                , ChangeReasonText = RxMap(ss.ChangeReasonText )
                , DispensingRequestCode = null
                , DrugAdministrationRequest = RxMap(ss.DrugAdministrationRequest )
                , Extension = RxMap(ss.Extension )
                , Facility = RxMap(ss.Facility )
                , FillStatus = RxMap(ss.StatusType ) 
                , FollowUpRequest = RxMap(ss.FollowUpRequest )
                , MedicationDispensed = RxMap(ss.MedicationDispensed )
                , MedicationPrescribed = RxMap(ss.MedicationPrescribed )
                , MedicationRequested = RxMap(ss.MedicationRequested )
                , MessageRequestCode = (RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode)) 
                , Observation = RxMap(ss.Observation )
                , Patient = RxMap((X.PatientFullTypeAbstract)ss.Patient )
                , Pharmacy = RxMap(ss.Pharmacy )
                , PDMPStatesRequested = RxMap(ss.PDMPStatesRequested )
                , Prescriber = RxMap(ss.Prescriber )
                , ProhibitRenewalRequest  = (RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest)) 
                , RequestedDates = RxMap(ss.RequestedDates )
                , Requestor = RxMap(ss.Requestor )
                , RequestorRole = (RxMap(ss.Requestor?.RequestorRoleSpecified  , ss.Requestor?.RequestorRole) ) 
                , RequestReferenceNumber = RxMap(ss.RequestReferenceNumber )
                , ReturnReceipt = null 
                , Supervisor = RxMap(ss.Supervisor )
            };
        }

        /// <summary>
        /// Returns the role's enum member name only when the Specified flag is true.
        /// </summary>
        static string RxMap(bool? specified, X.RequestorRole? ss )
        {
            // All three tests pass only for a flag that holds true; a null flag or false skips to
            // the final null.
            if (specified == true && specified != null && specified.Value == true ) 
            {
                if (ss == null) { return null; }
                // ToString on an enum value gives its member name, so the role is stored as text
                // rather than as the enum.
                return ss.ToString();
            }
            return null;
        }

        /// <summary>
        /// Unlike the other overloads this one is public. The role string is produced by the
        /// flag-guarded overload above, so an unspecified role stays null.
        /// </summary>
        public static Y.RxHistoryRequest.RxRequestor RxMap(X.RequestorType ss)
        {
            if (ss == null) { return null; }
            return new Y.RxHistoryRequest.RxRequestor() {
                Extension = RxMap(ss.Extension )
                , RequestorName = RxMap(ss.RequestorName )
                , RequestorRole = RxMap(ss.RequestorRoleSpecified, ss.RequestorRole)
            };
        }

        /// <summary>
        /// Translates the medication choice kind into the internal medication type. Any value not
        /// listed, including any added to ItemsChoiceType3 later, gives None.
        /// </summary>
        static Y.RxMedicationWithType.RxMedicationTypeEnum RxMap(X.ItemsChoiceType3 typ)
        {
            switch (typ)
            {
                case X.ItemsChoiceType3.MedicationDispensed:
                        return Y.RxMedicationWithType.RxMedicationTypeEnum.MedicationDispensed;
                case X.ItemsChoiceType3.MedicationDispensedAdministered: 
                    return Y.RxMedicationWithType.RxMedicationTypeEnum.MedicationDispensedAdministered;
                case X.ItemsChoiceType3.MedicationPrescribed: 
                    return Y.RxMedicationWithType.RxMedicationTypeEnum.MedicationPrescribed;
            }
            return Y.RxMedicationWithType.RxMedicationTypeEnum.None;
        }

    } // end RxMessageMapFromNCPDP
}// end namespace 
