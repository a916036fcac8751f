/*
 * Builds NCPDP SCRIPT change, renewal and cancel messages, either from a patient medication record
 * or, for renewals, from raw ids. Each public method first settles the party ids through a
 * fallback chain. It then loads the patient, pharmacy, prescriber, supervisor and service site
 * through factories on a single object context. Last, it fills the message body through overloaded
 * private RxMap methods, one per source type. Those mappers return null for null input and turn an
 * empty result list into null, so missing data drops a message section instead of sending an empty
 * one. Every method is static and no state is kept between calls; each call builds a fresh
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    /// <summary>
    /// provide methods mapping to NCPDP Script XML.
    /// </summary>
    public class RxMessageMapFromRelPatientMedication
    {

        #region public actions

        /// <summary>
        /// map to Change Rx message
        /// </summary>
        /// <param name="rpm"></param>
        /// <returns></returns>
        public static RxMessage<RxChangeRequest> MapToChangeRxMessage(RelPatientMedication rpm)
        {
            // A null record gives a null message rather than an exception, so a caller must check
            // the result before using it.
            if (rpm == null)
            {
                return null;
            }

            // The patient id comes straight from the record and has no fallback. The other four
            // ids are read from DataXML, which is dereferenced without a check and so must be
            // present on the record.
            Guid patientUid = rpm.PatientUid;
            Guid pharmacyUid = rpm.DataXML.PharmacyUid;
            Guid providerUid = rpm.DataXML.ProviderUid;
            Guid supervisingProviderUid = rpm.DataXML.SupervisingProviderUid;
            // The service site chosen here decides both the practice location and which provider
            // directory entry supplies the prescriber's identifications, because both are built
            // from it in the provider mapper.
            Guid serviceSiteUid = rpm.DataXML.ServiceSiteUid;
            // Each id is taken from the record's own data first; only an empty id falls back to
            // the medication record or the visit, and stays empty if those are missing too.
            if (pharmacyUid == Guid.Empty)
            {
                // Example: if the DataXML pharmacy id is Guid.Empty and the medication record
                // holds a pharmacy id, that id is used. If there is no medication record, the id
                // stays Guid.Empty and no pharmacy lookup is made further down.
                pharmacyUid = rpm.MedicationSIG?.PharmacyUid ?? Guid.Empty;
            }
            // A non-empty provider id in DataXML always wins, even when the medication record
            // names a different provider.
            if (providerUid == Guid.Empty)
            {
                providerUid = rpm.MedicationSIG?.ProviderUid ?? Guid.Empty;
            }

            if (supervisingProviderUid == Guid.Empty)
            {
                // The supervising provider and service site fall back to the visit, not to the
                // medication record. Both links in RelVisitMedication?.Visit are null-checked, so
                // a record with no visit just leaves these ids empty.
                supervisingProviderUid = rpm.RelVisitMedication?.Visit?.SupervisingProviderUid ?? Guid.Empty;
            }
            if (serviceSiteUid == Guid.Empty)
            {
                // An empty service site here still lets the prescriber section be built, but with
                // no practice location, and the directory entry is then looked up with an empty
                // site id.
                serviceSiteUid = rpm.RelVisitMedication?.Visit?.ServiceSiteUid ?? Guid.Empty;
            }

            // An empty id skips the lookup and leaves the party null, which makes the matching
            // message section null.
            Patient patient = patientUid != Guid.Empty ? new PatientFactory(rpm.Context).FindObject(patientUid) : null;
            // Each factory is created on rpm.Context, so every lookup runs against the same
            // context the record came from.
            ListPharmacy pharmacy = pharmacyUid != Guid.Empty ? new ListPharmacyFactory(rpm.Context).FindObject(pharmacyUid) : null;
            Provider provider = providerUid != Guid.Empty ? new ProviderFactory(rpm.Context).FindObject(providerUid) : null;
            // The supervisor is looked up through its own ProviderFactory call, independent of the
            // prescriber, even when both ids are the same.
            Provider supervisingProvider = supervisingProviderUid != Guid.Empty ? new ProviderFactory(rpm.Context).FindObject(supervisingProviderUid) : null;
            // A site id that is set but matches no row gives null here, with the same effect on
            // the prescriber section as an empty id.
            ListServiceSite serviceSite = serviceSiteUid != Guid.Empty ? new ListServiceSiteFactory(rpm.Context).FindObject(serviceSiteUid) : null;

            // Version info and header come from their default constructors; this method sets no
            // header fields itself. BenefitsCoordination in the body is always a one-element
            // array, and when the medication record or its eligibility is missing that single
            // element is null rather than the array itself.
            RxMessage<RxChangeRequest> message = new RxMessage<RxChangeRequest>
            {
                VersionInfo = new RxVersionInfo(),
                Header = new RxMessageHeader(),

                Body = new RxChangeRequest
                {

                    /****************************************************
                     * 
                     * UnSupported fields:                                                               
                     *                                                                         
                     *  - AllergyOrAdverseEvent                             
                     *  - ChangeOfPrescriptionStatusFlag                    
                     *  - ChangeReasonText                                  
                     *  - ChangeRequestType                                 
                     *  - DispensingRequestCode                             
                     *  - DrugAdministrationRequest                         
                     *  - Facility                                          
                     *  - FillStatus                                        
                     *  - FollowUpPrescriber                                
                     *  - FollowUpRequest                                   
                     *  - MedicationDispensed                               
                     *  - MedicationRequested                               
                     *  - MessageRequestCode                                
                     *  - MessageRequestSubCode                       
                     *  - Observation                                       
                     *  - ProhibitRenewalRequest                            
                     *  - RequestedDates                                    
                     *  - RequestReferenceNumber                            
                     *  - ReturnReceipt                                     
                     *  - UrgencyIndicatorCode                              
                     * 
                     ****************************************************/


                    AllergyOrAdverseEvent               = null
                    ,BenefitsCoordination               = new RxBenefitsCoordination[] { RxMap(rpm.Context, rpm.MedicationSIG?.PatienteRxEligibility) }
                    ,ChangeOfPrescriptionStatusFlag     = null                                                              
                    ,ChangeReasonText                   = null                                                              
                    ,ChangeRequestType                  = null                                                              
                    ,DispensingRequestCode              = null                                                              
                    ,DrugAdministrationRequest          = null                                                              
                    ,Facility                           = null                                                              
                    ,FillStatus                         = null                                                              
                    ,FollowUpPrescriber                 = null                                                              
                    ,FollowUpRequest                    = null                                                              
                    ,MedicationDispensed                = null                                                              
                    ,MedicationPrescribed               = RxMap(rpm.Context, rpm.MedicationSIG)
                    ,MedicationRequested                = null                                                              
                    ,MessageRequestCode                 = null                                                              
                    ,MessageRequestSubCode              = null                                                              
                    ,Observation                        = null                                                              
                    ,Patient                            = RxMap(rpm.Context, patient)
                    ,Pharmacy                           = RxMap(rpm.Context, pharmacy)
                    ,Prescriber                         = RxMap(rpm.Context, provider, serviceSite)
                    ,ProhibitRenewalRequest             = null                                                              
                    ,RequestedDates                     = null                                                              
                    ,RequestReferenceNumber             = null                                                              
                    ,ReturnReceipt                      = null                                                              
                    ,Supervisor                         = RxMap(rpm.Context, supervisingProvider)
                    ,UrgencyIndicatorCode               = null
                }

            };

            // Sections whose source id was empty or whose lookup found nothing are null in the
            // returned message.
            return message;
        }

        /// <summary>
        /// map to RxRenewalRequest
        /// </summary>
        /// <param name="rpm"></param>
        /// <returns></returns>
        public static RxMessage<RxRenewalRequest> MapToRxRefillMessage(RelPatientMedication rpm)
        {
            // Null input gives null, the same as in the change request.
            if (rpm == null)
            {
                return null;
            }

            // Only the patient id is read from the record directly; it is never taken from
            // DataXML.
            Guid patientUid = rpm.PatientUid;
            // Same fallback order as the change request: record data first, then medication
            // record, then visit.
            Guid pharmacyUid = rpm.DataXML.PharmacyUid;
            // The provider id falls back only to the medication record, exactly as in the change
            // request, so both message types name the same prescriber for the same record.
            Guid providerUid = rpm.DataXML.ProviderUid;
            Guid supervisingProviderUid = rpm.DataXML.SupervisingProviderUid;
            Guid serviceSiteUid = rpm.DataXML.ServiceSiteUid;
            if (pharmacyUid == Guid.Empty)
            {
                pharmacyUid = rpm.MedicationSIG?.PharmacyUid ?? Guid.Empty;
            }
            if (providerUid == Guid.Empty)
            {
                providerUid = rpm.MedicationSIG?.ProviderUid ?? Guid.Empty;
            }

            if (supervisingProviderUid == Guid.Empty)
            {
                // A record with no linked visit leaves the supervisor and site ids empty, and the
                // overload then omits the supervisor and practice location.
                supervisingProviderUid = rpm.RelVisitMedication?.Visit?.SupervisingProviderUid ?? Guid.Empty;
            }
            if (serviceSiteUid == Guid.Empty)
            {
                serviceSiteUid = rpm.RelVisitMedication?.Visit?.ServiceSiteUid ?? Guid.Empty;
            }
            
            // Passes ids rather than objects so that callers without a patient medication record
            // can build a renewal request through the overload, including a free-text medication.
            return MapToRxRefillMessage(rpm.Context, patientUid, pharmacyUid, providerUid, supervisingProviderUid, serviceSiteUid, rpm.MedicationSIG?.PatienteRxEligibilityUid ?? Guid.Empty, rpm.MedicationSIGUid, null);
        }

        /// <summary>
        /// map to RxRenewalRequest
        /// </summary>
        public static RxMessage<RxRenewalRequest> MapToRxRefillMessage(ObjectContext oc, Guid patientUid, Guid pharmacyUid, Guid providerUid, Guid supervisingProviderUid, Guid serviceSiteUid, Guid patienteRxEligibilityUid, Guid MedicationSIGUid, string manualMedicationRequested)
        {
            // An empty id skips the lookup, so the related message section is null; an empty
            // medication id instead makes the medication sections text-only.
            Patient patient = patientUid != Guid.Empty ? new PatientFactory(oc).FindObject(patientUid) : null;
            // Every lookup here uses the caller's context oc, and these ids get no fallback, so an
            // empty id simply removes that party from the message.
            ListPharmacy pharmacy = pharmacyUid != Guid.Empty ? new ListPharmacyFactory(oc).FindObject(pharmacyUid) : null;
            Provider provider = providerUid != Guid.Empty ? new ProviderFactory(oc).FindObject(providerUid) : null;
            Provider supervisingProvider = supervisingProviderUid != Guid.Empty ? new ProviderFactory(oc).FindObject(supervisingProviderUid) : null;
            ListServiceSite serviceSite = serviceSiteUid != Guid.Empty ? new ListServiceSiteFactory(oc).FindObject(serviceSiteUid) : null;
            // Eligibility is loaded by its own id here. The change and cancel paths instead read
            // it through the medication record's navigation property.
            PatienteRxEligibility patienteRxEligibility = patienteRxEligibilityUid != Guid.Empty ? new PatienteRxEligibilityFactory(oc).FindObject(patienteRxEligibilityUid) : null;
            // If the medication id is set but the lookup finds nothing, RxMap gets null and both
            // medication sections become null. This differs from the empty-id case, which gives
            // text-only sections.
            MedicationSIG medicationSIG = MedicationSIGUid != Guid.Empty ? new MedicationSIGFactory(oc).FindObject(MedicationSIGUid) : null;

            // MedicationDispensed and MedicationPrescribed come from separate calls on the same
            // source, so they hold equal but distinct objects. With an empty medication id, each
            // carries only manualMedicationRequested as its description. When reached through the
            // record-based overload, that text is null, so both sections then have no description
            // at all.
            RxMessage<RxRenewalRequest> message = new RxMessage<RxRenewalRequest>
            {
                VersionInfo = new RxVersionInfo(),
                Header = new RxMessageHeader(),

                Body = new RxRenewalRequest
                {

                    /****************************************************
                     * 
                     * UnSupported fields:                                                               
                     *                                                                         
                     * - ChangeOfPrescriptionStatusFlag
                     * - ChangeReasonText
                     * - DispensingRequestCode
                     * - DrugAdministrationRequest
                     * - Facility
                     * - FillStatus
                     * - FollowUpPrescriber
                     * - FollowUpRequest
                     * - MedicationDispensed
                     * - MedicationRequested
                     * - MessageRequestCode
                     * - PriorRxReferenceNumber
                     * - Observation
                     * - ProhibitRenewalRequest
                     * - RequestedDates
                     * - RequestReferenceNumber
                     * - ReturnReceipt
                     * - UrgencyIndicatorCode
                     * 
                     ****************************************************/
                    BenefitsCoordination = new RxBenefitsCoordination[] { RxMap(oc, patienteRxEligibility) }
                    , ChangeOfPrescriptionStatusFlag = null                                                             
                    , ChangeReasonText = null                                                                           
                    , DispensingRequestCode =null                                                                       
                    , DrugAdministrationRequest = null                                                                  
                    , Facility = null                                                                                   
                    , FillStatus = null                                                                                 
                    , FollowUpPrescriber = null                                                                         
                    , FollowUpRequest = null                                                                            
                    , MedicationDispensed = MedicationSIGUid == Guid.Empty ? new RxMedication { DrugDescription = manualMedicationRequested } : RxMap(oc, medicationSIG)
                    , MedicationPrescribed = MedicationSIGUid == Guid.Empty ? new RxMedication { DrugDescription = manualMedicationRequested } : RxMap(oc, medicationSIG)
                    , MedicationRequested = null                                                                        
                    , MessageRequestCode = null                                                                         
                    , Observation = null                                                                                
                    , Patient = RxMap(oc, patient)
                    , Pharmacy = RxMap(oc, pharmacy)
                    , Prescriber= RxMap(oc, provider, serviceSite)
                    , ProhibitRenewalRequest = null                                                                     
                    , RequestedDates = null                                                                             
                    , RequestReferenceNumber = null                                                                     
                    , ReturnReceipt = null                                                                              
                    , Supervisor= RxMap(oc, supervisingProvider)
                    , UrgencyIndicatorCode = null                                                                       
                }
            };

            // The same object context serves every lookup; nothing here saves or changes the
            // loaded records.
            return message;
        }

        /// <summary>
        /// map to RxMessage<CancelRx>
        /// </summary>
        /// <param name="rpm"></param>
        /// <returns></returns>
        public static RxMessage<CancelRx> MapToCancelRxMessage(RelPatientMedication rpm)
        {
            // Null input gives null, the same as in the other two builders.
            if (rpm == null)
            {
                return null;
            }

            Guid patientUid = rpm.PatientUid;
            // Same fallback order as the change and renewal requests.
            Guid pharmacyUid = rpm.DataXML.PharmacyUid;
            Guid providerUid = rpm.DataXML.ProviderUid;
            Guid supervisingProviderUid = rpm.DataXML.SupervisingProviderUid;
            Guid serviceSiteUid = rpm.DataXML.ServiceSiteUid;
            if (pharmacyUid == Guid.Empty)
            {
                pharmacyUid = rpm.MedicationSIG?.PharmacyUid ?? Guid.Empty;
            }
            if (providerUid == Guid.Empty)
            {
                providerUid = rpm.MedicationSIG?.ProviderUid ?? Guid.Empty;
            }

            if (supervisingProviderUid == Guid.Empty)
            {
                supervisingProviderUid = rpm.RelVisitMedication?.Visit?.SupervisingProviderUid ?? Guid.Empty;
            }
            if (serviceSiteUid == Guid.Empty)
            {
                serviceSiteUid = rpm.RelVisitMedication?.Visit?.ServiceSiteUid ?? Guid.Empty;
            }

            // Party lookups match the change request: each factory runs on rpm.Context, and each
            // lookup is skipped when its id is empty.
            Patient patient = patientUid != Guid.Empty ? new PatientFactory(rpm.Context).FindObject(patientUid) : null;
            ListPharmacy pharmacy = pharmacyUid != Guid.Empty ? new ListPharmacyFactory(rpm.Context).FindObject(pharmacyUid) : null;
            Provider provider = providerUid != Guid.Empty ? new ProviderFactory(rpm.Context).FindObject(providerUid) : null;
            Provider supervisingProvider = supervisingProviderUid != Guid.Empty ? new ProviderFactory(rpm.Context).FindObject(supervisingProviderUid) : null;
            ListServiceSite serviceSite = serviceSiteUid != Guid.Empty ? new ListServiceSiteFactory(rpm.Context).FindObject(serviceSiteUid) : null;

            // Unlike the change and renewal bodies, BenefitsCoordination here is a single object,
            // not an array, so a missing eligibility makes the whole field null.
            RxMessage<CancelRx> message = new RxMessage<CancelRx>
            {
                VersionInfo = new RxVersionInfo(),
                Header = new RxMessageHeader(),


                Body = new CancelRx
                {

                    /****************************************************
                     * 
                     * UnSupported fields:                                                                               
                     * - ChangeOfPrescriptionStatusFlag
                     * - ChangeReasonText
                     * - ChangeRequestType
                     * - DrugAdministrationRequest
                     * - Facility
                     * - FillStatus
                     * - FollowUpRequest
                     * - MedicationDispensed
                     * - MedicationRequested
                     * - MessageRequestCode
                     * - PriorRxReferenceNumber
                     * - Observation
                     * - ProhibitRenewalRequest
                     * - RequestedDates
                     * - RequestReferenceNumber
                     * - ReturnReceipt
                     * - UrgencyIndicatorCode
                     * 
                     ****************************************************/

                    BenefitsCoordination = RxMap(rpm.Context, rpm.MedicationSIG?.PatienteRxEligibility),
                    ChangeOfPrescriptionStatusFlag = null,
                    ChangeReasonText = null,
                    ChangeRequestType = null,
                    DrugAdministrationRequest = null,
                    Facility = null,
                    FillStatus = null,
                    FollowUpRequest = null,
                    MedicationDispensed = null,
                    MedicationPrescribed = RxMap(rpm.Context, rpm.MedicationSIG),
                    MedicationRequested = null,
                    MessageRequestCode = null,
                    Observation = null,
                    Patient = RxMap(rpm.Context, patient),
                    Pharmacy = RxMap(rpm.Context, pharmacy),
                    Prescriber = RxMap(rpm.Context, provider, serviceSite),
                    ProhibitRenewalRequest = null,
                    RequestedDates = null,
                    RequestReferenceNumber = null,
                    ReturnReceipt = null,
                    Supervisor = RxMap(rpm.Context, supervisingProvider),
                    UrgencyIndicatorCode = null
                }

            };

            return message;
        }
        #endregion

        #region Mapping Detail

        /// <summary>
        /// map to <seealso cref="RxPerson"/>
        /// </summary>
        private static RxPerson RxMap(ObjectContext oc, Person person, ProviderDirectory providerDirectory = null)
        {
            // A null person gives null; for example, a provider with no person record yields a
            // prescriber section without a person.
            if (person == null)
            {
                return null;
            }

            // Identifications come from the provider directory when one is given, and from the
            // person otherwise. A directory entry with no filled ids yields null and does not fall
            // back to the person's ids. Phones 1 to 4, then two e-mails, then EmailDirect go to
            // the communication list in that order. Only Address1 is mapped.
            RxPerson output = new RxPerson
            {
                Identifications = providerDirectory != null? RxMapIdentification(oc, providerDirectory): RxMapIdentification(oc, person),
                Name = new RxPersonName()
                {
                    FirstName = person.FirstName,
                    LastName = person.LastName,
                    MiddleName = person.MiddleName,
                    Prefix = person.Prefix,
                    Suffix = person.Suffix
                },
                CommunicationNumbers = RxMap(oc,new List<Phone>(){person.Phone1,person.Phone2,person.Phone3,person.Phone4},new List<string>(){person.Email1,person.Email2 },new List<string>(){person.EmailDirect })
                ,Address = RxMap(oc,person.Address1),
            };

            return output;
        }

        /// <summary>
        /// it maps to RxIdentification based on provider directory
        /// </summary>
        /// <returns></returns>
        private static RxIdentification[] RxMapIdentification(ObjectContext oc, ProviderDirectory providerDirectory)
        {
            // Null gives null. The person mapper only calls this with a non-null directory entry.
            if (providerDirectory == null)
            {
                return null;
            }

            // Ids are added in a fixed order, NPI first and UPIN last, and each only when its
            // value is non-empty. Values are sent as stored, without trimming, except the social
            // security number.
            List<RxIdentification>  ids = new List<RxIdentification>();

            if (!string.IsNullOrEmpty(providerDirectory.NPI))
            {
                // A value that is only whitespace is not empty by this test, so it is still added
                // as an identifier.
                ids.Add(new RxIdentification{ Type=RxIdentification.RxIdentificationType.NPI,Identifier=providerDirectory.NPI });
            }
            if (!string.IsNullOrEmpty(providerDirectory.SPI))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.SPI, Identifier = providerDirectory.SPI });
            }
            if (!string.IsNullOrEmpty(providerDirectory.DEANumber))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.DEANumber, Identifier = providerDirectory.DEANumber });
            }
            // This reads through Provider without a null check, so the directory entry must have
            // its provider loaded.
            if (!string.IsNullOrEmpty(providerDirectory.Provider.CTP))
            {
                // The certificate to prescribe is read from the provider behind the directory
                // entry, not from the entry itself like the other ids.
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.CertificateToPrescribe, Identifier = providerDirectory.Provider.CTP });
            }

            if (!string.IsNullOrEmpty(providerDirectory.Data2000WaiverID))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.Data2000WaiverID, Identifier = providerDirectory.Data2000WaiverID });
            }

            if (!string.IsNullOrEmpty(providerDirectory.HIN))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.HIN, Identifier = providerDirectory.HIN });
            }

            if (!string.IsNullOrEmpty(providerDirectory.MedicaidNumber))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.MedicaidNumber, Identifier = providerDirectory.MedicaidNumber });
            }

            if (!string.IsNullOrEmpty(providerDirectory.MedicareNumber))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.MedicareNumber, Identifier = providerDirectory.MedicareNumber });
            }

            if (!string.IsNullOrEmpty(providerDirectory.MutuallyDefined))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.MutuallyDefined, Identifier = providerDirectory.MutuallyDefined });
            }

            if (!string.IsNullOrEmpty(providerDirectory.OrganizationID))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.OrganizationID, Identifier = providerDirectory.OrganizationID });
            }

            if (!string.IsNullOrEmpty(providerDirectory.REMSHealthcareProviderEnrollmentID))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, Identifier = providerDirectory.REMSHealthcareProviderEnrollmentID });
            }

            if (!string.IsNullOrEmpty(providerDirectory.SocialSecurity))
            {
                // Dashes are removed so a value like "123-45-6789" is sent as "123456789".
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.SocialSecurity, Identifier = providerDirectory.SocialSecurity.Replace("-","") });
            }

            if (!string.IsNullOrEmpty(providerDirectory.StateControlSubstanceNumber))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.StateControlSubstanceNumber, Identifier = providerDirectory.StateControlSubstanceNumber });
            }

            if (!string.IsNullOrEmpty(providerDirectory.StateLicenseNumber))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.StateLicenseNumber, Identifier = providerDirectory.StateLicenseNumber });
            }
            if (!string.IsNullOrEmpty(providerDirectory.UPIN))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.UPIN, Identifier = providerDirectory.UPIN });
            }

            // An empty list is returned as null so the message omits the section instead of
            // sending an empty one.
            if (ids.Count == 0)
            {
                return null;
            }
            return ids.ToArray();
        }

        /// <summary>
        /// map to id
        /// </summary>
        /// <returns></returns>
        private static RxIdentification[] RxMapIdentification(ObjectContext oc, Person person)
        {
            // Null gives null.
            if (person == null)
            {
                return null;
            }

            // This yields at most two ids: the medical record number first, then the social
            // security number.
            List<RxIdentification> ids = new List<RxIdentification>();

            // The patient's external id is sent as the medical record number.
            if (!string.IsNullOrEmpty(person.PatientPerson?.ExternalID))
            {
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, Identifier = person.PatientPerson?.ExternalID });
            }
            if (!string.IsNullOrEmpty(person.SocialSecurityNumber))
            {
                // Dashes are removed, as for the provider directory number.
                ids.Add(new RxIdentification { Type = RxIdentification.RxIdentificationType.SocialSecurity, Identifier = person.SocialSecurityNumber.Replace("-","") });
            }

            // For a provider's person with neither a patient record nor an SSN, this is null, and
            // the prescriber section then carries no identifications.
            if (ids.Count == 0)
            {
                return null;
            }
            return ids.ToArray();
        }

        /// <summary>
        /// map to <seealso cref="RxAddress"/>
        /// </summary>
        private static RxAddress RxMap(ObjectContext oc, Address address)
        {
            // Null gives null, so the address section is omitted.
            if (address == null)
            {
                return null;
            }

            // Fields are copied one to one; Country goes into CountryCode unchanged, with no
            // conversion.
            return new RxAddress()
            {
                AddressLine1 = address.Address1,
                AddressLine2 = address.Address2,
                City = address.City,
                CountryCode = address.Country,
                StateProvince = address.State,
                PostalCode = address.Zip
            };
        }

        /// <summary>
        /// map to <seealso cref="RxCommunicationNumber"/>
        /// </summary>
        private static RxCommunicationNumber[] RxMap(ObjectContext oc,List<Phone> phones, List<string> emails, List<string> directAddresses)
        {
            // Output order is phones, then e-mails, then direct addresses, each in the order
            // given; entries that are null or empty are skipped.
            List<RxCommunicationNumber> outputs = new List<RxCommunicationNumber>();
            // Each of the three lists is enumerated directly, so none may be null; every caller
            // here passes a list, though some pass an empty one. Example: Phone1 with number "555
            // 1212", Phone2 null and one non-empty e-mail with no direct address gives two
            // entries, the phone and then the e-mail.
            foreach (Phone phone in phones)
            {
                // A phone with an empty number is skipped here, so the single-phone mapper never
                // sees an empty number from this path.
                if (phone != null && !string.IsNullOrEmpty(phone.PhoneNumber))
                {
                    outputs.Add(RxMap(oc, phone));
                }
            }

            foreach (string email in emails)
            {
                if (!string.IsNullOrEmpty(email))
                {
                    // E-mails are sent as communication numbers of type ElectronicMail, with the
                    // address text in Number.
                    outputs.Add(new RxCommunicationNumber() { Number = email, Type = RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail });
                }
            }

            foreach (string address in directAddresses)
            {
                if (!string.IsNullOrEmpty(address))
                {
                    // Direct addresses are typed DirectAddress and kept apart from ordinary
                    // e-mail, even when the text looks the same.
                    outputs.Add(new RxCommunicationNumber() { Number = address, Type = RxCommunicationNumber.RxCommunicationNumberType.DirectAddress });
                }
            }

            // No usable entries gives null rather than an empty array.
            if (outputs.Count == 0)
            {
                return null;
            }

            // The array holds only the entries that passed the filters above, so its length can be
            // less than the number of inputs.
            return outputs.ToArray();
        }

        /// <summary>
        /// map to <seealso cref="RxCommunicationNumber"/>
        /// </summary>
        private static RxCommunicationNumber RxMap(ObjectContext oc, Phone phone)
        {
            // Null gives null; the list mapper filters out null phones before it calls this.
            if (phone == null)
            {
                return null;
            }

            // The number is split at the first "x", in either case. Example: "555-1234 x12" gives
            // Number "555-1234 " with its trailing space kept and NumberExtension "12". "5551234"
            // gives the whole string as Number and a null extension. A number with a second x
            // keeps it in the extension, since only the first one is used.
            return new RxCommunicationNumber()
            {
                NumberExtension = !string.IsNullOrEmpty(phone.PhoneNumber) && phone.PhoneNumber.ToLower().Contains("x") ? phone.PhoneNumber.Substring(phone.PhoneNumber.ToLower().IndexOf("x") + 1) : null,
                Number = !string.IsNullOrEmpty(phone.PhoneNumber) && phone.PhoneNumber.ToLower().Contains("x") ? phone.PhoneNumber.Substring(0, phone.PhoneNumber.ToLower().IndexOf("x")) : phone.PhoneNumber,
                SupportsSMS = null,
                TelephoneCountryCode = null,
                Type = RxMapPhoneType(oc,phone.PhoneTypeUid)
            };
        }

        /// <summary>
        /// Maps a phone type id to the message's number type. Known system ids are checked first,
        /// then the stored type name. None is returned only for an unset id or a missing row.
        /// </summary>
        private static RxCommunicationNumber.RxCommunicationNumberType RxMapPhoneType(ObjectContext oc, Guid phoneTypeUid)
        {
            // An unset type maps to None without a lookup.
            if (phoneTypeUid == Guid.Empty)
            {
                return RxCommunicationNumber.RxCommunicationNumberType.None;
            }

            // Each known system id is compared directly against a SystemGuid constant, so these
            // common types need no database lookup.
            if (phoneTypeUid == SystemGuid.PhoneType_Fax ) 
            {
                return RxCommunicationNumber.RxCommunicationNumberType.Fax;
            }
            else if (phoneTypeUid == SystemGuid.PhoneType_Home)
            { 
                return RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone;
            }
            else if (phoneTypeUid == SystemGuid.PhoneType_Office)
            {
                return RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone;
            }
            else if (phoneTypeUid == SystemGuid.PhoneType_Cell)
            {
                return RxCommunicationNumber.RxCommunicationNumberType.Cell;
            }
            else if (phoneTypeUid == SystemGuid.PhoneType_Work)
            {
                return RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone;
            }
            else if (phoneTypeUid == SystemGuid.PhoneType_Night)
            {
                return RxCommunicationNumber.RxCommunicationNumberType.Night;
            }
            else if (phoneTypeUid == SystemGuid.PhoneType_Pager)
            {
                return RxCommunicationNumber.RxCommunicationNumberType.Beeper;
            }
            else if (phoneTypeUid == SystemGuid.PhoneType_Other)
            {
                return RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone;
            }
            else if (phoneTypeUid == SystemGuid.PhoneType_Rx)
            {
                // The Rx phone type is sent as a primary telephone, the same as Office.
                return RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone;
            }
            
            // Only reached when the type is not one of the known system types; this costs a lookup
            // per phone, and a missing row gives None.
            ListPhoneType pt = new ListPhoneTypeFactory(oc).FindObject(phoneTypeUid);
            if (pt == null)
            {
                return RxCommunicationNumber.RxCommunicationNumberType.None;
            }
            // Unknown phone type rows are matched by lower-cased name, so both the short code and
            // the full word are accepted; any name not listed falls to OtherTelephone rather than
            // None.
            switch (pt.Name.ToLower())
            {
                // Example: a row named "CP" becomes Cell after lower-casing, while "Mobile"
                // matches no case and becomes OtherTelephone. The name is lower-cased without a
                // null check, so the row must have a name.
                case "fax":
                case "fx":
                    return RxCommunicationNumber.RxCommunicationNumberType.Fax;
                case "wp":
                case "work":
                    return RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone;
                case "cp":
                case "cell":
                    return RxCommunicationNumber.RxCommunicationNumberType.Cell;
                case "bn":
                case "pager":
                case "beeper":
                    return RxCommunicationNumber.RxCommunicationNumberType.Beeper;
                case "hp":
                case "home":
                    return RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone;
                case "np":
                case "night":
                    return RxCommunicationNumber.RxCommunicationNumberType.Night;
                default:
                    return RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone;
            }
        }

        /// <summary>
        /// Map to <seealso cref="RxPatient"/>
        /// </summary>
        private static RxPatient RxMap(ObjectContext oc, Patient patient)
        {
            // Null gives null. A non-null patient must have a Person, because its fields are read
            // directly below.
            if (patient == null)
            {
                return null;
            }

            // Gender and language are navigated only when their ids are set, so an unset id gives
            // a null code without touching the related record. Ethnicity is checked on the related
            // object itself. Race is copied from a code already stored on the person. The
            // alternate contact, location and the other optional patient fields are left null.
            RxPatient output = new RxPatient
            {
                Person = RxMap(oc,patient.Person),
                AlternateContact = null,
                DateOfBirth = patient.Person.Birthdate,
                EthnicityCode = patient.Person.PrimaryEthnicity!=null? patient.Person.PrimaryEthnicity.ANSICode : null,
                FinancialGuarantor = null,
                GenderCode = patient.Person.GenderUid!=Guid.Empty 
                    ? patient.Person.Gender.SurescriptsANSICode 
                    : null,
                GestationalAge = null,
                HospiceIndicator = null,
                LanguageNameCode = patient.Person.LanguageUid!=Guid.Empty 
                    ? patient.Person.Language.Code 
                    : null,
                PatientLocation = null,
                PatientRelationship = null,
                PregnancyIndicator = null,
                RaceCode = patient.Person.RaceANSICode,
                ResidenceCode = null,
                Species = null,
                SubstanceUses = null
            };

            // The person section inside the patient uses the person's own ids, that is the medical
            // record number and SSN, because no directory entry is passed.
            return output;
        }


        /// <summary>
        /// map to <seealso cref="RxProvider"/>
        /// </summary>
        private static RxProvider RxMap(ObjectContext oc, Provider provider, ListServiceSite serviceSite = null)
        {
            // Null gives null, so the prescriber or supervisor section is omitted. A supervisor is
            // mapped with no site, so it never has a practice location.
            if (provider == null)
            {
                return null;
            }
            // The directory entry is chosen for this provider and site; without a site an empty id
            // is passed.
            ProviderDirectory pd = ProviderDirectory.GetProviderDirectory(provider, serviceSite != null ? serviceSite.ServiceSiteUid : Guid.Empty);
            // The practice location is only built when a site is known, and it carries no direct
            // address.
            RxProvider output = new RxProvider
            {
                Person = RxMap(oc,provider.Person, pd)
                ,PracticeLocation= serviceSite != null? new RxFacility
                {
                    Address = RxMap(oc,serviceSite.Address),
                    CommunicationNumbers = RxMap(oc, new List<Phone>() {
                        serviceSite.Phone1,
                        serviceSite.Phone2,
                        serviceSite.Phone3,
                        serviceSite.Phone4 
                    }, new List<string>() {
                        serviceSite.Email1,
                        serviceSite.Email2
                    }, new List<string>())
                } : null
                ,PrescriberAgent=null
                ,PrescriberPlaceOfService=null
                ,Specialty = null
            };

            // PrescriberAgent, place of service and specialty are never filled by this mapper.
            return output;
        }

        /// <summary>
        /// Map to <seealso cref="RxBenefitsCoordination"/>
        /// </summary>
        private static RxBenefitsCoordination RxMap(ObjectContext oc, PatienteRxEligibility eligibility)
        {
            // Null gives null; in the change and renewal messages that null sits inside the
            // one-element array.
            if (eligibility == null)
            {
                return null;
            }
            // The address is omitted only when all five parts are empty. If any one is set, for
            // example only Zip, an address is sent with the other lines as stored.
            // AvailabilityDate is always created, holding whatever expiration and eligibility
            // dates are stored. The cardholder name goes whole into LastName and is not split.
            RxBenefitsCoordination output = new RxBenefitsCoordination
            {
                Address = string.IsNullOrEmpty(eligibility.Address1)
                && string.IsNullOrEmpty(eligibility.Address2)
                && string.IsNullOrEmpty(eligibility.State)
                && string.IsNullOrEmpty(eligibility.City)
                && string.IsNullOrEmpty(eligibility.Zip)
                ? null
                : new RxAddress
                {
                    AddressLine1 = eligibility.Address1,
                    AddressLine2 = eligibility.Address2,
                    City = eligibility.City,
                    CountryCode = null,
                    PostalCode = eligibility.Zip,
                    StateProvince = eligibility.State
                },
                AvailabilityDate = new RxDateRange
                {
                    End = eligibility.ExpirationDate,
                    Start = eligibility.EligibilityDate
                },
                CardholderID = eligibility.CardholderID,
                CardHolderName = string.IsNullOrEmpty(eligibility.CardholderName) ? null : new RxPersonName()
                {
                    LastName = eligibility.CardholderName
                },
                CommunicationNumbers = null,
                Consent = null,
                GroupID = eligibility.GroupID,
                GroupName = eligibility.GroupName,
                InterchangeControlNumber = eligibility.InterchangeControlNumber,
                PatientRelationship = eligibility.RelationshiptoCardHolder,
                PayerIdentification = new RxIdentification[]{ new RxIdentification()
                                                              {
                                                                  // A payer id entry is always sent, even if the payer
                                                                  // id is empty.
                                                                  Identifier = eligibility.PayorID
                                                                  ,Type = RxIdentification.RxIdentificationType.PayerID
                                                              }},
                PayerName = eligibility.HealthPlanName,
                PayerResponsibilityCode = null,
                PayerType = eligibility.InsuranceTypeCode,
                PBMMemberID = null,
                PersonCode = null,
                PriorPeriodCorrection = null,
                ResponsibilityDate = null,
                ResponsibleParty = null,
                ServiceTypeCoded = null
            };
            return output;
        }
        
        /// <summary>
        /// <seealso cref="RxPharmacy"/>
        /// </summary>
        private static RxPharmacy RxMap(ObjectContext oc, ListPharmacy pharmacy)
        {
            // Null gives null.
            if (pharmacy == null)
            {
                return null;
            }
            // When a master pharmacy id is set, the phones, e-mail, direct address,
            // identifications and specialty all come from the master record, and the local Phone1
            // to Phone3 are ignored. Otherwise only the three local phones are sent, with no
            // identifications or specialty. The name and address always come from the local
            // record. Seventeen id pairs are listed, NCPDPID first, and the tuple mapper drops the
            // empty ones.
            RxPharmacy output = new RxPharmacy
            {
                Address = RxMap(oc, pharmacy.Address),
                BusinessName = pharmacy.Name,
                CommunicationNumbers = pharmacy.MasterPharmacyUid!=Guid.Empty? RxMap(oc,new List<Phone>(){
                        pharmacy.MasterPharmacy.Phone1
                        ,pharmacy.MasterPharmacy.Phone2
                        ,pharmacy.MasterPharmacy.Phone3 
                    },new List<string>(){
                        pharmacy.MasterPharmacy.Email
                    },new List<string>(){
                        pharmacy.MasterPharmacy.DirectAddress
                    }):RxMap(oc,new List<Phone>(){
                        pharmacy.Phone1
                        ,pharmacy.Phone2
                        ,pharmacy.Phone3
                    },new List<string>(),new List<string>()),
                Identifications = pharmacy.MasterPharmacyUid!=Guid.Empty ? RxMap(new List<Tuple<string,RxIdentification.RxIdentificationType>>()
                {
                    new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.PharmacyID,RxIdentification.RxIdentificationType.NCPDPID)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.BINLocationNumber,RxIdentification.RxIdentificationType.BINLocationNumber)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.DEANumber,RxIdentification.RxIdentificationType.DEANumber)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.FileID,RxIdentification.RxIdentificationType.FileID)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.HIN,RxIdentification.RxIdentificationType.HIN)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.MedicaidNumber,RxIdentification.RxIdentificationType.MedicaidNumber)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.MedicareNumber,RxIdentification.RxIdentificationType.MedicareNumber)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.MutuallyDefined,RxIdentification.RxIdentificationType.MutuallyDefined)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.NAICCode,RxIdentification.RxIdentificationType.NAICCode)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.NPI,RxIdentification.RxIdentificationType.NPI)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.PayerID,RxIdentification.RxIdentificationType.PayerID)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.PPONumber,RxIdentification.RxIdentificationType.PPONumber)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.PriorAuthorization,RxIdentification.RxIdentificationType.PriorAuthorization)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.PromotionNumber,RxIdentification.RxIdentificationType.PromotionNumber)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.SecondaryCoverage,RxIdentification.RxIdentificationType.SecondaryCoverage)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.SocialSecurity,RxIdentification.RxIdentificationType.SocialSecurity)
                    ,new Tuple<string, RxIdentification.RxIdentificationType>(pharmacy.MasterPharmacy.StateLicenseNumber,RxIdentification.RxIdentificationType.StateLicenseNumber)
                }) : null,
                Pharmacist = null,
                Specialty = pharmacy.MasterPharmacyUid!=Guid.Empty && pharmacy.MasterPharmacy.SpecialtyIDNull.HasValue
                ? pharmacy.MasterPharmacy.SpecialtyID.ToString()
                : null
            };

            return output;
        }

        /// <summary>
        /// Map to <seealso cref="RxIdentification"/>
        /// </summary>
        private static RxIdentification[] RxMap(List<Tuple<string,RxIdentification.RxIdentificationType>> ids)
        {
            // The output keeps the order of the input list, so the first id listed by the caller
            // is the first one sent.
            List<RxIdentification> outputs = new List<RxIdentification>();
            foreach (var id in ids)
            {
                // Ids with an empty value are skipped; no usable ids gives null.
                if (!string.IsNullOrEmpty(id.Item1))
                {
                    outputs.Add(new RxIdentification()
                    {
                        Identifier = id.Item1
                        ,
                        Type = id.Item2
                    });
                }
            }
            if (outputs.Count == 0)
            {
                return null;
            }

            // The result can be shorter than the input; for example, seventeen pairs with only the
            // NPI and NCPDPID filled give a two-element array.
            return outputs.ToArray();
        }

        /// <summary>
        /// Turns an empty string into null so it can be chained with the null-coalescing operator.
        /// </summary>
        private static string Blank2Null(string s)
        {
            // Only null and empty become null; a string of spaces is kept as it is.
            if (string.IsNullOrEmpty(s))
            {
                return null;
            }
            return s;
        }

        /// <summary>
        /// map to <seealso cref="RxMedication"/>
        /// </summary>
        private static RxMedication RxMap(ObjectContext oc, MedicationSIG sig)
        {
            // Null gives null, so the medication section is omitted.
            if (sig == null)
            {
                return null;
            }

            // All three date entries are always sent, even when their dates are null. DaysSupply
            // is sent only for a positive duration: 30 gives ["30"], while 0 or null gives null.
            // Directions are taken only when there is exactly one SIG detail; zero details or
            // several give null. DrugDescription uses Name, then DrugName, then FullTextSIG,
            // skipping empty values. For example, an empty Name and a DrugName of "X" give "X".
            RxMedication output = new RxMedication
            {
                CompoundInformation = null,
                CurrentTreatmentCycle=null,
                DateTimes = new RxMedication.RxDateTime[]{ 
                    new RxMedication.RxDateTime()
                    {
                         // All three dates use the same qualifier; the written date drops the time
                         // of day.
                         DateQualifier = "102"
                        ,DateTime = sig.CreatedDateTimeNull.HasValue ? sig.CreatedDateTime.Date : (DateTime?)null
                        ,DateType = RxMedication.RxDateType.WrittenDate
                    }
                    ,new RxMedication.RxDateTime()
                    {
                         DateQualifier = "102"
                        ,DateTime = sig.OverallStartDate
                        ,DateType = RxMedication.RxDateType.StartDate
                    }
                    ,new RxMedication.RxDateTime()
                    {
                         DateQualifier = "102"
                        ,DateTime = sig.OverallStopDate
                        ,DateType = RxMedication.RxDateType.PeriodEnd
                    }
                },
                DaysSupply = sig.DetailDurationNull.HasValue && sig.DetailDurationNull.Value > 0
                ? new string[] { sig.DetailDurationNull.Value.ToString() }
                : null,
                DeliveryLocation=null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = null,
                Directions = sig.SIGDetailMedicationSIG.Count==1? sig.SIGDetailMedicationSIG[0].DirectionEPrescribe : null,
                DispensedPackageMethod = null,
                DoNotFill = null,
                DrugCoded = new[] { new RxMedication.RxDrugCoded()
                {
                    // The controlled schedule tag is converted to its code here.
                    DEASchedule = MedicationSIG.ScheduleTag2Code(sig.ControlledScheduleTag)
                    ,DrugDBCode = string.IsNullOrEmpty(sig.RXNORMCode) ? null : new RxCode[]{ new RxCode()
                    {
                         // A drug database code is sent only when the RxNorm code is non-empty.
                         // Its qualifier is copied as stored, even if it is empty.
                         Code = sig.RXNORMCode
                        ,Qualifier = sig.RXNORMQualifier
                    } }
                    ,ProductCode = string.IsNullOrEmpty(sig.NDC) ? null : new RxCode[]{
                        new RxCode()
                        {
                            // The NDC always gets the same fixed qualifier string, and an empty
                            // NDC drops the product code entirely. Strength is always created,
                            // even when every source field is empty.
                            Code = sig.NDC
                            ,Qualifier = "ND"
                        }
                    }
                    ,Strength = new RxMedication.RxStrength()
                    {
                         FormSourceCode = sig.PotencyUnitCode
                        ,StrengthCode = null
                        ,StrengthForm = null
                        ,StrengthSourceCode = null
                        ,StrengthUnitOfMeasure = sig.StrengthUnits
                        ,StrengthValue = sig.Strength
                    }
                } },
                DrugCoverageStatusCode=null,
                DrugDescription=Blank2Null(sig.Name)??Blank2Null(sig.DrugName)??Blank2Null(sig.FullTextSIG),
                DrugUseEvaluations=null,
                FacilitySpecificHoursOfAdministrationTiming=null,
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = null,
                HistorySource=null,
                InjuryRelated=null,
                IVAdministration=null,
                LotNumber = null,
                ManufacturerName = null,
                NeedNoLaterThan=null,
                Note = sig.FirstSIGDetail?.CommentEPrescribe==null || sig.FirstSIGDetail?.CommentEPrescribe==""? null : new string[]{ sig.FirstSIGDetail.CommentEPrescribe },
                NumberOfCyclesPlanned=null,
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = null,
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = null,
                PADaysSupplyDosePerDay=null,
                Patient=null,
                PatientCodifiedNote=null,
                Pharmacy=null,
                PharmacyRequestedRefills = new[] { "1" },
                PlaceOfServiceNonSelfAdministeredProduct=null,
                Prescriber=null,
                PrescriberCheckedREMS=null,
                PriorAuthorizationNumber = !string.IsNullOrEmpty(sig.AuthorCode)? sig.AuthorCode : null,
                PriorAuthorizationQualifier=null,
                PriorAuthorizationStatus=null,
                ProphylacticOrEpisodic=null,
                ProviderExplicitAuthorizationToAdminister=null,
                Quantity = !string.IsNullOrEmpty(sig.FirstSIGDetail?.QuantityTrim) ? new RxCode[]{
                    new RxCode()
                    {
                         // Quantity is sent only when the first detail's trimmed quantity is
                         // non-empty. The unit is reached through the detail's own MedicationSIG
                         // link, and a null link anywhere in that chain gives a null unit.
                         Value = sig.FirstSIGDetail?.QuantityTrim
                        ,UnitOfMeasure = sig.FirstSIGDetail?.MedicationSIG?.SIGQuantityUnitOfMeasure?.NCItCode
                    }
                }:null
                ,ReasonForSubstitutionCodeUsed = sig.BrandMedicallyNecessary ? "BRAND MEDICALLY NECESSARY" : null
                ,RefillsRemaining = null
                ,REMSAuthorizationNumber = null
                ,REMSPatientRiskCategory=null
                ,RxFillIndicator=null
                ,Service=null
                ,Sig=null
                ,SplitScript=null
                ,Substitutions= sig.DispenseAsWritten? "1":"0"
                ,TimeZone=null
                ,Titration=null
                ,TreatmentIndicator=null
                ,WarningLabels=null
                ,Wound=null
            };

            // PharmacyRequestedRefills is always ["1"]. Substitutions is "1" when
            // dispense-as-written is set and "0" otherwise. The brand reason text is sent only
            // when BrandMedicallyNecessary is true. A non-empty AuthorCode becomes the prior
            // authorization number. The first detail's e-prescribe comment becomes the single
            // note, unless it is null or empty.
            return output;
        }

        #endregion
    }
}
