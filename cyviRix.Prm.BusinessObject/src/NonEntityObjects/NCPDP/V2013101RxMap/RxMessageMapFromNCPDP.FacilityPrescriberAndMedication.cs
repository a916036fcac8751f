/*
 * Converts NCPDP SCRIPT objects from the V2013101SCRIPT namespace into the program's own Rx types:
 * facilities, fill statuses, prescribers, supervisors, providers, drug administration requests,
 * medications and time zones. Most conversions are overloads of RxMap, and the compiler picks one
 * from the static type of the argument; a few helpers have their own names. Larger objects are
 * built by calling the smaller overloads for each nested property, so a medication pulls in
 * prescriber, pharmacy and sig mappings in one initializer. Array overloads return null for a null
 * array and otherwise map each element with LINQ Select, keeping order and length. Target
 * properties with no source here are set explicitly to null.
 */
using System;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Public entry point for time zone arrays. A null array gives null and an empty array
        /// gives an empty array. Otherwise each element goes to the single TimeZone overload, so
        /// the result has the same length and order as the input.
        /// </summary>
        public static RxTimeZone[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.TimeZone[ ] ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                // Here x is a TimeZone, so overload resolution picks the single-element RxMap
                // rather than calling this array method again.
                return ss.Select(x => RxMessageMapFromNCPDP<T>.RxMap(x)).ToArray();
            }
        }

        /// <summary>
        /// Builds an indefinite-suspension request. The reason code and text come from the outer
        /// request, while the suspend date and time zone come from the suspension item.
        /// CancelSuspension, EffectiveDate and ResumeDate stay null, and the Type tag marks
        /// SuspendDate as the meaningful date. Neither argument is checked, so both must be
        /// non-null.
        /// </summary>
        private static RxDrugAdministrationRequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdministrationRequest ss,
            cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.IndefiniteSuspension item)
        {
            RxDrugAdministrationRequest result = new RxDrugAdministrationRequest()
            {
                CancelSuspension = null,
                DrugAdminReasonCode = RxMap( ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                EffectiveDate = null,
                ResumeDate = null,
                SuspendDate = RxMap(item.SuspendDateTime),
                TimeZone = RxMap(item.TimeZone),
                Type = RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.IndefiniteSuspension
            };

            return result;
        }

        /// <summary>
        /// Builds a resume request, matching the suspension overload above. It takes the same
        /// reason code and text from the outer request, but fills ResumeDate from the item's
        /// ResumeDateTime and leaves SuspendDate null. Both arguments are used without a null
        /// check, so both must be non-null.
        /// </summary>
        private static RxDrugAdministrationRequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdministrationRequest ss,
            cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.ResumeAdministration item)
        {
            RxDrugAdministrationRequest result = new RxDrugAdministrationRequest()
            {
                CancelSuspension = null,
                DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                EffectiveDate =  null,
                ResumeDate = RxMap(item.ResumeDateTime),
                SuspendDate = null,
                TimeZone = RxMap(item.TimeZone),
                Type = RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.ResumeAdministration
            };

            return result;
        }

        /// <summary>
        /// Turns the reason-code enum into its two-digit text. An enum cannot be null, so the
        /// specified flag says whether a value was present; when the flag is false the method
        /// returns null whatever ss holds. Example: specified true with Item03 gives "03", and
        /// specified false gives null.
        /// </summary>
        private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdminReasonCode ss)
        {
            if (specified)
            {
                switch (ss)
                {
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdminReasonCode.Item01: return "01";
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdminReasonCode.Item02: return "02";
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdminReasonCode.Item03: return "03";
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdminReasonCode.Item04: return "04";
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdminReasonCode.Item05: return "05";
                    // Any enum member other than Item01 to Item05 falls back to ToString, so it
                    // yields the member's identifier text rather than a two-digit code.
                    default: return ss.ToString();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps a facility by passing its address, communication numbers, name and identification
        /// to their own overloads; a null facility gives null. The singular source Identification
        /// feeds the plural Identifications property.
        /// </summary>
        private static RxFacility RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Facility ss)
        {
            if (ss != null)
            {
                RxFacility result = new RxFacility()
                {
                    Address = RxMessageMapFromNCPDP<T>.RxMap(ss.Address),
                    CommunicationNumbers = RxMessageMapFromNCPDP<T>.RxMap(ss.CommunicationNumbers),
                    FacilityName = RxMessageMapFromNCPDP<T>.RxMap(ss.FacilityName),
                    Identifications = RxMessageMapFromNCPDP<T>.RxMap(ss.Identification),
                };
                return result;
            }
            return null;
        }

        /// <summary>
        /// A null array gives null. Otherwise each element goes through the facility overload
        /// above, so a null element becomes a null entry instead of throwing.
        /// </summary>
        private static RxFacility[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Facility[ ] ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                return ss.Select(x => RxMessageMapFromNCPDP<T>.RxMap(x)).ToArray();
            }
        }

        /// <summary>
        /// Reads the XML choice pattern: ItemElementName says which of three element kinds ss.Item
        /// holds, and that name selects the fill-status type. NotFilled maps to NotDispensed and
        /// PartialFill maps to PartiallyDispensed. Every branch passes the same Item on; only the
        /// type tag differs.
        /// </summary>
        private static RxFillStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.FillStatus ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                if (ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.ItemChoiceType1.Dispensed)
                {
                    return RxMessageMapFromNCPDP<T>.RxMap(RxFillStatus.RxFillStatusItemType.Dispensed, ss.Item);
                }
                else
                    if (ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.ItemChoiceType1.NotFilled)
                    {
                        return RxMessageMapFromNCPDP<T>.RxMap(RxFillStatus.RxFillStatusItemType.NotDispensed, ss.Item);
                    }
                    else
                        if (ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.ItemChoiceType1.PartialFill)
                        {
                            return RxMessageMapFromNCPDP<T>.RxMap(RxFillStatus.RxFillStatusItemType.PartiallyDispensed, ss.Item);
                        }
            }
            // Reached when ItemElementName is none of the three handled values, so any other
            // choice yields null rather than a fill status.
            return null;
        }

        /// <summary>
        /// Builds the fill status from the shared note shape: Type comes from the caller, while
        /// Note and ReferenceNumber come from the item. A null item gives null, so a status whose
        /// element name is set but whose Item is null is dropped entirely.
        /// </summary>
        private static RxFillStatus RxMap(RxFillStatus.RxFillStatusItemType type, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.NoteType ss)
        {
            if (ss != null)
            {
                RxFillStatus result = new RxFillStatus()
                {
                    Type = type,
                    Note = RxMessageMapFromNCPDP<T>.RxMap(ss.Note),
                    ReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.ReferenceNumber),
                };
                return result;
            }
            return null;
        }

        /// <summary>
        /// Maps a prescriber into a provider with a person record. ss is used without a null check,
        /// so callers must pass a non-null prescriber. FormerName, PracticeLocation and
        /// PrescriberPlaceOfService are always null. The agent name goes through RxMapPrescriber
        /// and becomes an RxPharmacist, unlike in the HistoryPrescriber overload below.
        /// </summary>
        private static RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Prescriber ss)
        {
            {
                RxProvider result = new RxProvider()
                {
                    Person = new RxPerson()
                    {
                        Address = RxMessageMapFromNCPDP<T>.RxMap(ss.Address),
                        CommunicationNumbers = RxMessageMapFromNCPDP<T>.RxMap(ss.CommunicationNumbers),
                        FormerName = null,
                        Identifications = RxMessageMapFromNCPDP<T>.RxMap(ss.Identification),
                        Name = RxMessageMapFromNCPDP<T>.RxMap(ss.Name),
                    },
                    PracticeLocation = null,
                    PrescriberAgent = RxMessageMapFromNCPDP<T>.RxMapPrescriber(ss.PrescriberAgent),
                    PrescriberPlaceOfService = null,
                    Specialty = RxMessageMapFromNCPDP<T>.RxMap(ss.Specialty),
                };
                return result;
            }
        }

        /// <summary>
        /// Has the same shape as the Prescriber overload, but the agent name goes through
        /// RxMapPrescriberAgent and becomes an RxPerson. ss is used without a null check, so it
        /// must be non-null.
        /// </summary>
        private static RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.HistoryPrescriber ss)
        {
            {
                RxProvider result = new RxProvider()
                {
                    Person = new RxPerson()
                    {
                        Address = RxMessageMapFromNCPDP<T>.RxMap(ss.Address),
                        CommunicationNumbers = RxMessageMapFromNCPDP<T>.RxMap(ss.CommunicationNumbers),
                        FormerName = null,
                        Identifications = RxMessageMapFromNCPDP<T>.RxMap(ss.Identification),
                        Name = RxMessageMapFromNCPDP<T>.RxMap(ss.Name),
                    },
                    PracticeLocation = null,
                    PrescriberAgent = RxMessageMapFromNCPDP<T>.RxMapPrescriberAgent(ss.PrescriberAgent),
                    PrescriberPlaceOfService = null,
                    Specialty = RxMessageMapFromNCPDP<T>.RxMap(ss.Specialty),
                };
                return result;
            }
        }


        /// <summary>
        /// Wraps a bare name as a person with only Name set; address, numbers, former name and
        /// identifications stay null. A null name gives null, so an absent agent leaves
        /// PrescriberAgent null.
        /// </summary>
        private static RxPerson RxMapPrescriberAgent(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.NameType ss)
        {
            if (ss != null)
            {
                RxPerson result = new RxPerson()
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FormerName = null,
                    Identifications = null,
                    Name = RxMessageMapFromNCPDP<T>.RxMap(ss),
                };
                return result;
            }
            return null;
        }

        /// <summary>
        /// Maps a generic provider much like the prescriber overloads, but it checks for null and
        /// has no agent. A null provider gives null, and PrescriberAgent is always null.
        /// </summary>
        private static RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Provider ss)
        {
            if (ss != null)
            {
                RxProvider result = new RxProvider()
                {
                    Person = new RxPerson()
                    {
                        Address = RxMessageMapFromNCPDP<T>.RxMap(ss.Address),
                        CommunicationNumbers = RxMessageMapFromNCPDP<T>.RxMap(ss.CommunicationNumbers),
                        FormerName = null,
                        Identifications = RxMessageMapFromNCPDP<T>.RxMap(ss.Identification),
                        Name = RxMessageMapFromNCPDP<T>.RxMap(ss.Name),
                    },
                    PracticeLocation = null,
                    PrescriberAgent = null,
                    PrescriberPlaceOfService = null,
                    Specialty = RxMessageMapFromNCPDP<T>.RxMap(ss.Specialty),
                };
                return result;
            }
            return null;
        }

        /// <summary>
        /// Wraps a bare name as an RxPharmacist with only Name set and every other property null,
        /// BusinessName included. A null name gives null.
        /// </summary>
        private static RxPharmacist RxMapPrescriber(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.NameType ss)
        {
            if (ss != null)
            {
                RxPharmacist result = new RxPharmacist()
                {
                    Address = null,
                    BusinessName = null,
                    CommunicationNumbers = null,
                    FormerName = null,
                    Identifications = null,
                    Name = RxMessageMapFromNCPDP<T>.RxMap(ss),
                };
                return result;
            }
            return null;
        }

        /// <summary>
        /// A null array gives null. Otherwise each supervisor goes to the overload below, which has
        /// no null check, so the array must not contain null elements.
        /// </summary>
        private static RxProvider[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Supervisor[ ] ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                return ss.Select(x => RxMessageMapFromNCPDP<T>.RxMap(x)).ToArray();
            }
        }

        /// <summary>
        /// Maps a supervisor field for field like the provider overload, with PrescriberAgent null.
        /// ss is used directly and must be non-null.
        /// </summary>
        private static RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Supervisor ss)
        {
            {
                RxProvider result = new RxProvider()
                {
                    Person = new RxPerson()
                    {
                        Address = RxMessageMapFromNCPDP<T>.RxMap(ss.Address),
                        CommunicationNumbers = RxMessageMapFromNCPDP<T>.RxMap(ss.CommunicationNumbers),
                        FormerName = null,
                        Identifications = RxMessageMapFromNCPDP<T>.RxMap(ss.Identification),
                        Name = RxMessageMapFromNCPDP<T>.RxMap(ss.Name),
                    },
                    PracticeLocation = null,
                    PrescriberAgent = null,
                    PrescriberPlaceOfService = null,
                    Specialty = RxMessageMapFromNCPDP<T>.RxMap(ss.Specialty),
                };
                return result;
            }
        }

        /// <summary>
        /// For optional-supervisor arrays, null gives null. Each element goes through the
        /// null-checking overload below, so null entries become null entries.
        /// </summary>
        private static RxProvider[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.SupervisorOptional[ ] ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                return ss.Select(x => RxMessageMapFromNCPDP<T>.RxMap(x)).ToArray();
            }
        }

        /// <summary>
        /// Uses the same field mapping as the required supervisor but checks first: a null optional
        /// supervisor gives null.
        /// </summary>
        private static RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.SupervisorOptional ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                RxProvider result = new RxProvider()
                {
                    Person = new RxPerson()
                    {
                        Address = RxMessageMapFromNCPDP<T>.RxMap(ss.Address),
                        CommunicationNumbers = RxMessageMapFromNCPDP<T>.RxMap(ss.CommunicationNumbers),
                        FormerName = null,
                        Identifications = RxMessageMapFromNCPDP<T>.RxMap(ss.Identification),
                        Name = RxMessageMapFromNCPDP<T>.RxMap(ss.Name),
                    },
                    PracticeLocation = null,
                    PrescriberAgent = null,
                    PrescriberPlaceOfService = null,
                    Specialty = RxMessageMapFromNCPDP<T>.RxMap(ss.Specialty),
                };
                return result;
            }

        }

        /// <summary>
        /// A null array gives null. Each element resolves to the Medication overload further down,
        /// which returns null for a null element, so null entries are kept as nulls.
        /// </summary>
        private static RxMedication[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Medication[ ] ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                return ss.Select(x => RxMessageMapFromNCPDP<T>.RxMap(x)).ToArray();
            }
        }

        /// <summary>
        /// Joins the text of every sig into one directions string, separated by "; ". Example: sigs
        /// with texts "Take 1 tablet" and "At bedtime" give "Take 1 tablet; At bedtime". A null
        /// array gives null, but an empty array gives an empty string.
        /// </summary>
        private static string RxMapDirectionsFromSig(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Sig[ ] ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                StringBuilder builder = new StringBuilder();
                foreach (cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Sig item in ss)
                {
                    // The separator is written only once the builder already holds text, so the
                    // string never starts with "; ". A null or empty first sig adds nothing, and
                    // the next sig starts the string. A null or empty later sig still adds the
                    // separator followed by nothing.
                    if (builder.Length > 0)
                    {
                        builder.Append("; ");
                    }
                    // item is typed as a single Sig, so this call resolves to the one-sig overload
                    // below rather than to this array method.
                    builder.Append(RxMessageMapFromNCPDP<T>.RxMapDirectionsFromSig(item));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Handles one sig: null gives null, otherwise only SigText is returned. No other sig field
        /// affects the directions text.
        /// </summary>
        private static string RxMapDirectionsFromSig(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Sig ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                return ss.SigText;
            }
        }

        /// <summary>
        /// Maps a prescribed medication property by property through the other overloads; a null
        /// medication gives null. Directions and Sig both come from the same ss.Sig array:
        /// Directions as joined text through RxMapDirectionsFromSig, and Sig as mapped objects
        /// through RxMap.
        /// </summary>
        private static RxMedication RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.PrescribedMedication ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                // The seven dates go to one overload by position, so their order (validated,
                // delivered, last fill, written, effective, expiration, sold) must match its
                // parameters. Substitution reason, split script and substitutions each pass their
                // Specified flag with the value, the same pattern as the reason-code helper above.
                // Unlike in the Medication overload, PriorAuthorizationQualifier here is always
                // the literal "PriorAuthorizationNumber". Properties with no source are set to
                // null.
                RxMedication result = new RxMedication()
                {
                    CompoundInformation = null,
                    CurrentTreatmentCycle = null,
                    DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.LastFillDate, ss.WrittenDate, ss.EffectiveDate, ss.ExpirationDate, ss.SoldDate),
                    DaysSupply = RxMap(ss.DaysSupply),
                    DeliveryLocation = null,
                    DeliveryRequest = null,
                    DiabeticSupply = null,
                    Diagnosis = RxMap(ss.Diagnosis) ,
                    Directions = RxMessageMapFromNCPDP<T>.RxMapDirectionsFromSig(ss.Sig),
                    DispensedPackageMethod = null,
                    DoNotFill = RxMap(ss.DoNotFill),
                    DrugCoded = RxMap(ss.DrugCoded),
                    DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                    DrugDescription = RxMap(ss.DrugDescription),
                    DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                    FacilitySpecificHoursOfAdministrationTiming = null,
                    FlavoringRequested = null,
                    HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                    HistorySource = RxMap(ss.HistorySource),
                    InjuryRelated = null,
                    IVAdministration = null,
                    LotNumber = RxMap(ss.LotNumber),
                    ManufacturerName = RxMap(ss.ManufacturerName),
                    NeedNoLaterThan = null,
                    Note = RxMap(ss.Note)   ,
                    NumberOfCyclesPlanned = null,
                    NumberOfPackagesDispensed = null,
                    NumberOfPackagesToBeDispensed = null,
                    NumberOfRefills = RxMap(ss.NumberOfRefills),
                    NumberOfRefillsQualifier = null,
                    OfficeOfPharmacyAffairsID = null,
                    OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                    PADaysSupplyDosePerDay = null,
                    Patient = null,
                    PatientCodifiedNote = null,
                    Pharmacy = RxMap(ss.Pharmacy),
                    PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                    PlaceOfServiceNonSelfAdministeredProduct = null,
                    Prescriber = RxMap(ss.Prescriber),
                    PrescriberCheckedREMS = null,
                    PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization)  ,
                    PriorAuthorizationQualifier = "PriorAuthorizationNumber",
                    PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus)  ,
                    ProphylacticOrEpisodic = null,
                    ProviderExplicitAuthorizationToAdminister = null,
                    Quantity = RxMap(ss.Quantity)  ,
                    ReasonForSubstitutionCodeUsed = RxMap(
                        ss.ReasonForSubstitutionCodeUsedSpecified, 
                            ss.ReasonForSubstitutionCodeUsed),
                    RefillsRemaining = RxMap(ss.RefillsRemaining),
                    REMSAuthorizationNumber = null,
                    REMSPatientRiskCategory = null,
                    RxFillIndicator = null,
                    Service = null,
                    Sig = RxMap(ss.Sig),
                    SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                    Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                    TimeZone = RxMap(ss.TimeZone),
                    Titration = null,
                    TreatmentIndicator = null,
                    WarningLabels = null,
                    Wound = null,
                };

                return result;
            }
        }
        /// <summary>
        /// Maps a medication with the same property mapping as the prescribed-medication overload.
        /// A null medication gives null, which lets the array overload keep null entries without
        /// throwing.
        /// </summary>
        private static RxMedication RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Medication ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                // This initializer matches the prescribed-medication one except for
                // PriorAuthorizationQualifier, which stays null here. When a mapped property is
                // added or changed, both initializers need the same edit.
                RxMedication result = new RxMedication()
                {
                    CompoundInformation = null,
                    CurrentTreatmentCycle = null,
                    DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.LastFillDate, ss.WrittenDate, ss.EffectiveDate, ss.ExpirationDate, ss.SoldDate),
                    DaysSupply = RxMap(ss.DaysSupply),
                    DeliveryLocation = null,
                    DeliveryRequest = null,
                    DiabeticSupply = null,
                    Diagnosis = RxMap(ss.Diagnosis) ,
                    Directions = RxMessageMapFromNCPDP<T>.RxMapDirectionsFromSig(ss.Sig),
                    DispensedPackageMethod = null,
                    DoNotFill = RxMap(ss.DoNotFill),
                    DrugCoded = RxMap(ss.DrugCoded),
                    DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                    DrugDescription = RxMap(ss.DrugDescription),
                    DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                    FacilitySpecificHoursOfAdministrationTiming = null,
                    FlavoringRequested = null,
                    HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                    HistorySource = RxMap(ss.HistorySource),
                    InjuryRelated = null,
                    IVAdministration = null,
                    LotNumber = RxMap(ss.LotNumber),
                    ManufacturerName = RxMap(ss.ManufacturerName),
                    NeedNoLaterThan = null,
                    Note = RxMap(ss.Note)   ,
                    NumberOfCyclesPlanned = null,
                    NumberOfPackagesDispensed = null,
                    NumberOfPackagesToBeDispensed = null,
                    NumberOfRefills = RxMap(ss.NumberOfRefills),
                    NumberOfRefillsQualifier = null,
                    OfficeOfPharmacyAffairsID = null,
                    OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                    PADaysSupplyDosePerDay = null,
                    Patient = null,
                    PatientCodifiedNote = null,
                    Pharmacy = RxMap(ss.Pharmacy),
                    PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                    PlaceOfServiceNonSelfAdministeredProduct = null,
                    Prescriber = RxMap(ss.Prescriber),
                    PrescriberCheckedREMS = null,
                    PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization)  ,
                    PriorAuthorizationQualifier = null,
                    PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus)  ,
                    ProphylacticOrEpisodic = null,
                    ProviderExplicitAuthorizationToAdminister = null,
                    Quantity = RxMap(ss.Quantity)  ,
                    ReasonForSubstitutionCodeUsed = RxMap(
                        ss.ReasonForSubstitutionCodeUsedSpecified, 
                            ss.ReasonForSubstitutionCodeUsed),
                    RefillsRemaining = RxMap(ss.RefillsRemaining),
                    REMSAuthorizationNumber = null,
                    REMSPatientRiskCategory = null,
                    RxFillIndicator = null,
                    Service = null,
                    Sig = RxMap(ss.Sig),
                    SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                    Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                    TimeZone = RxMap(ss.TimeZone),
                    Titration = null,
                    TreatmentIndicator = null,
                    WarningLabels = null,
                    Wound = null,
                };

                return result;
            }
        }
    }
}
