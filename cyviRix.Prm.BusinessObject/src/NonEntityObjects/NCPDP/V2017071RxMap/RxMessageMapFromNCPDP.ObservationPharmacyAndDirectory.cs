/*
 * Converts NCPDP SCRIPT message parts (compound ingredients, observations, patients, pharmacies,
 * pharmacists and directory organizations) into the Rx business-object model. The compiler picks
 * each overloaded RxMap by the argument's static type, so a parent mapper builds its object by
 * calling the child mappers. Most mappers return null for null input, which lets missing elements
 * show up as null properties instead of empty objects. Arrays are mapped one element at a time,
 * and directory contact and ID blocks are flattened into typed lists. All members are static and
 * share no state, so the order of calls does not matter.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    using DirectorySpecialtyType = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DirectorySpecialtyType;
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Wraps a single product code in a one-element array so it fits a property that holds many
        /// codes. A null code gives a null array, not an empty one.
        /// </summary>
        private static RxCode[] RxMapMulti(ProductCodeExtended ss) { if (ss == null) { return null; } return new RxCode[] { RxMap(ss) }; }

        /// <summary>
        /// Keeps the input length and order. A null element becomes a null entry, because the
        /// single-item overload returns null for it.
        /// </summary>
        private static RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(CompoundIngredient[] ss) { if (ss == null) { return null; } return ss.Select(x => RxMap(x)).ToArray(); }
        /// <summary>
        /// Description, DEA schedule, item number, lot numbers and strength come from the nested
        /// CompoundIngredient1, so each is guarded and set to null when that part is absent. Drug
        /// use evaluations and quantity are read straight from the outer element.
        /// </summary>
        private static RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(CompoundIngredient ss) { if (ss == null) { return null; } return new RxMedication.RxCompoundInformation.RxCompoundIngredients() { CompoundIngredientItemDescription = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription) : null, DEASchedule = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.DEASchedule) : null, DrugUseEvaluations = RxMap(ss.DrugUseEvaluation), ItemNumberCode = ss.CompoundIngredient1 != null ? RxMapMulti(ss.CompoundIngredient1.ItemNumber) : null, LotNumbers = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.LotNumber) : null, QuantityCode = RxMap(ss.Quantity), StrengthForm = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.Strength) : null }; }

        /// <summary>
        /// Only Code and Qualifier are carried over. Every other RxCode field is set to null
        /// explicitly.
        /// </summary>
        private static RxCode RxMap(ProductCodeExtended ss) { if (ss == null) { return null; } return new RxCode() { Code = RxMap(ss.Code), Description = null, Modifier = null, Qualifier = RxMap(ss.Qualifier), Text = null, UnitOfMeasure = null, Value = null }; }
        /// <summary>
        /// A compound quantity fills the qualifier, unit of measure and value slots of RxCode.
        /// Code, description, modifier and text stay null.
        /// </summary>
        private static RxCode RxMap(CompoundQuantity ss) { if (ss == null) { return null; } return new RxCode() { Code = null, Description = null, Modifier = null, Qualifier = RxMap(ss.CodeListQualifier), Text = null, UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure), Value = RxMap(ss.Value) }; }

        private static RxObservation[] RxMap(Observation[] ss) { if (ss == null) { return null; } return ss.Select(x => RxMap(x)).ToArray(); }
        /// <summary>
        /// Maps the measurement and its notes. Other RxObservation properties are left at their
        /// defaults.
        /// </summary>
        private static RxObservation RxMap(Observation ss) { if (ss == null) { return null; } return new RxObservation() { Measurement = RxMap(ss.Measurement), ObservationNotes = RxMap(ss.ObservationNotes) }; }
        /// <summary>
        /// Unlike its neighbours this overload has no null guard and reads members of ss directly,
        /// so callers must pass a non-null measurement. Minimum, maximum and notes are always null
        /// here.
        /// </summary>
        private static RxMeasurement RxMap(MeasurementType ss) { return new RxMeasurement() { ObservationDate = RxMap(ss.ObservationDate), LOINCVersion = RxMap(ss.LOINCVersion), MaximumValue = null, MeasurementNotes = null, MinimumValue = null, UCUMVersion = RxMap(ss.UCUMVersion), UnitOfMeasure = RxMap(ss.UnitOfMeasure), Value = RxMap(ss.Value), VitalSign = RxMap(ss.VitalSign) }; }
        /// <summary>
        /// Each element goes to the overload above, so the array's elements must be non-null.
        /// </summary>
        private static RxMeasurement[] RxMap(MeasurementType[] ss) { if (ss == null) { return null; } return ss.Select(x => RxMap(x)).ToArray(); }

        /// <summary>
        /// The patient element holds one of several types in Item. The runtime type picks the
        /// mapper: PatientFullAbstract is tested first, then NonHumanPatient. Any other type, or no
        /// Item, gives null.
        /// </summary>
        private static RxPatient RxMap(PatientTypeWithSubstanceUse ss) { if (ss == null) { return null; } if (ss.Item == null) { return null; } if (ss.Item is PatientFullAbstract) { return RxMap((PatientFullAbstract)ss.Item); } if (ss.Item is NonHumanPatient) { return RxMap((NonHumanPatient)ss.Item); } return null; }
        /// <summary>
        /// Same dispatch as the overload above, for the patient shape used in new prescriptions.
        /// </summary>
        private static RxPatient RxMap(PatientMandatoryAddressTypeForNewRx ss) { if (ss == null) { return null; } if (ss.Item == null) { return null; } if (ss.Item is PatientFullAbstract) { return RxMap((PatientFullAbstract)ss.Item); } if (ss.Item is NonHumanPatient) { return RxMap((NonHumanPatient)ss.Item); } return null; }
        private static RxPharmacy RxMap(Pharmacy ss) { if (ss == null) { return null; } return new RxPharmacy() { Address = RxMap(ss.Address), BusinessName = RxMap(ss.BusinessName), CommunicationNumbers = RxMap(ss.CommunicationNumbers), Identifications = RxMap(ss.Identification), Pharmacist = RxMap(ss.Pharmacist), Specialty = RxMap(ss.Specialty) }; }
        /// <summary>
        /// OptionalPharmacy maps field-for-field like Pharmacy into the same RxPharmacy shape.
        /// </summary>
        private static RxPharmacy RxMap(OptionalPharmacy ss) { if (ss == null) { return null; } return new RxPharmacy() { Address = RxMap(ss.Address), BusinessName = RxMap(ss.BusinessName), CommunicationNumbers = RxMap(ss.CommunicationNumbers), Identifications = RxMap(ss.Identification), Pharmacist = RxMap(ss.Pharmacist), Specialty = RxMap(ss.Specialty) }; }
        /// <summary>
        /// Identifications is always null for a pharmacist, even though it is filled for
        /// pharmacies.
        /// </summary>
        private static RxPharmacist RxMap(Pharmacist ss) { if (ss == null) { return null; } return new RxPharmacist() { Address = RxMap(ss.Address), BusinessName = RxMap(ss.BusinessName), CommunicationNumbers = RxMap(ss.CommunicationNumbers), FormerName = RxMap(ss.FormerName), Identifications = null, Name = RxMap(ss.Name) }; }

        private static RxDateRange RxMap(DateRange ss) { if (ss == null) { return null; } return new RxDateRange() { End = RxMap(ss.EndDate), Start = RxMap(ss.StartDate) }; }

        /// <summary>
        /// Flattens the named contact slots into one list in a fixed order: primary, work, fax,
        /// home, beeper, other, email, direct address. Work, home, beeper and other use AddRange,
        /// so their overloads return several numbers each. For example, a primary phone plus two
        /// work phones gives three entries with primary first. A non-null block with every slot
        /// empty gives an empty array, not null.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(DirectoryCommunicationNumbersType ss) { if (ss == null) { return null; } var diss = new System.Collections.Generic.List<RxCommunicationNumber>(); if (ss.PrimaryTelephone != null) { diss.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone)); }; if (ss.WorkTelephone != null) { diss.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone)); }; if (ss.Fax != null) { diss.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax)); }; if (ss.HomeTelephone != null) { diss.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone)); }; if (ss.Beeper != null) { diss.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper)); }; if (ss.OtherTelephone != null) { diss.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone)); }; if (ss.ElectronicMail != null) { diss.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail)); }; if (ss.DirectAddress != null) { diss.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.DirectAddress, ss.DirectAddress)); }; return diss.ToArray(); }
        /// <summary>
        /// Checks fifteen identifier slots in a fixed order and adds one typed RxIdentification for
        /// each one present. The result is empty, not null, when the block exists but holds no IDs.
        /// </summary>
        private static RxIdentification[] RxMap(DirectoryOrganizationIDType ss) { if (ss == null) { return null; } var diss = new System.Collections.Generic.List<RxIdentification>(); if (ss.DEANumber != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); }; if (ss.FacilityID != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID)); }; if (ss.HIN != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN)); }; if (ss.IHEID != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.IHEID, ss.IHEID)); }; if (ss.MedicaidNumber != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); }; if (ss.MedicareNumber != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); }; if (ss.MutuallyDefined != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); }; if (ss.NCPDPID != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID)); }; if (ss.NPI != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI)); }; if (ss.OrganizationID != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.OrganizationID, ss.OrganizationID)); }; if (ss.ParticipantUID != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.ParticipantUID, ss.ParticipantUID)); }; if (ss.PayerID != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID)); }; if (ss.StateLicenseNumber != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); }; if (ss.StoreNumber != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.StoreNumber, ss.StoreNumber)); }; if (ss.UPIN != null) { diss.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); }; return diss.ToArray(); }
        /// <summary>
        /// Test is read through RxExtractType.Bool, so it is converted to a boolean-style value
        /// instead of being copied as text.
        /// </summary>
        private static RxDirectoryInformation RxMap(DirectoryInformationType ss) { if (ss == null) { return null; } return new RxDirectoryInformation() { AccountID = RxMap(ss.AccountID), ActiveEndTime = RxMap(ss.ActiveEndTime), ActiveStartTime = RxMap(ss.ActiveStartTime), DirectorySpecialties = RxMap(ss.DirectorySpecialties), FaxBackup = RxMap(ss.FaxBackup), PortalID = RxMap(ss.PortalID), ServiceLevels = RxMap(ss.ServiceLevels), Test = RxMap(RxExtractType.Bool, ss.Test), UseCases = RxMap(ss.UseCases) }; }
        /// <summary>
        /// The cast to AddressType makes the compiler pick the AddressType mapper for the address.
        /// OperatingStatus is built inline: Status becomes Description and Notes becomes Text, and
        /// a missing status gives null.
        /// </summary>
        private static RxOrganization RxMap(DirectoryOrganizationType ss) { if (ss == null) { return null; } return new RxOrganization() { Address = RxMap((AddressType)ss.Address), CommunicationNumbers = RxMap(ss.CommunicationNumbers), CrossStreet = RxMap(ss.CrossStreet), Description = RxMap(ss.Description), Identifications = RxMap(ss.Identification), OperatingStatus = ss.OperatingStatus != null ? new RxCode() { Code = null, Description = RxMap(ss.OperatingStatus.Status), Modifier = null, Qualifier = null, Text = RxMap(ss.OperatingStatus.Notes), UnitOfMeasure = null, Value = null } : null, OrganizationName = RxMap(ss.OrganizationName), OrganizationType = RxMap(ss.OrganizationType), ParentOrganizationID = RxMap(ss.ParentOrganizationID), PharmacyHoursOfOperation = RxMap(ss.PharmacyHoursOfOperation), ReplaceNCPDPID = RxMap(ss.ReplaceNCPDPID), SupportsNonVeterinarian = RxMap(RxExtractType.Bool, ss.SupportsNonVeterinarian), SupportsVeterinarian = RxMap(RxExtractType.Bool, ss.SupportsVeterinarian) }; }
        /// <summary>
        /// Pairs the directory metadata with the organization it describes. Either part may be null
        /// on its own.
        /// </summary>
        private static RxDirectoryOrganization RxMap(DirectoryOrganizationItemType ss) { if (ss == null) { return null; } return new RxDirectoryOrganization() { DirectoryInformation = RxMap(ss.DirectoryInformation), Organization = RxMap(ss.Organization) }; }
        /// <summary>
        /// Both a null element and an empty name give null, so callers see no empty-string
        /// specialty.
        /// </summary>
        private static string RxMap(DirectorySpecialtyType ss) { if (ss == null) { return null; } if (string.IsNullOrEmpty(ss.DirectorySpecialtyName)) { return null; } return ss.DirectorySpecialtyName.ToString(); }
        /// <summary>
        /// Keeps positions, so an element with no name leaves a null entry in the result.
        /// </summary>
        private static string[] RxMap(DirectorySpecialtyType[] ss) { if (ss == null) { return null; } return ss.Select(x => RxMap(x)).ToArray(); }
        /// <summary>
        /// Same rule as specialties: a missing or empty name gives null.
        /// </summary>
        private static string RxMap(ServiceLevelType ss) { if (ss == null) { return null; } if (string.IsNullOrEmpty(ss.ServiceLevelName)) { return null; } return ss.ServiceLevelName.ToString(); }
        private static string[] RxMap(ServiceLevelType[] ss) { if (ss == null) { return null; } return ss.Select(x => RxMap(x)).ToArray(); }
        /// <summary>
        /// An empty or missing use-case code gives null rather than an empty string.
        /// </summary>
        private static string RxMap(UseCaseType ss) { if (ss == null) { return null; } if (string.IsNullOrEmpty(ss.UseCaseCode)) { return null; } return ss.UseCaseCode.ToString(); }
    }
}
