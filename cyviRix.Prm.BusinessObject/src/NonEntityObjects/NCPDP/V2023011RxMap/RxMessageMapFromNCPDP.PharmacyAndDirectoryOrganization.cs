/*
 * Converts deserialized V2023011 SCRIPT directory, pharmacy, pharmacist, observation and
 * measurement objects into the version-neutral Script business objects. Every conversion is a
 * private static RxMap overload, and the compiler picks each one from the argument's static type,
 * so mapping an organization response fans out through nested calls for items, organizations,
 * identifications, communication numbers and scalar fields. Most overloads return null for null
 * input. Array overloads keep element order and length. Grouped source fields such as phone
 * numbers and IDs are flattened into typed lists. No state is shared between calls, and each call
 * builds new result objects.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap;
#pragma warning disable CA1861 // Avoid constant arrays as arguments
public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
{
    /// <summary>
    /// A null array stays null. Otherwise each element goes through the single-observation overload
    /// in order, so the result has the same length, and a null element becomes a null entry rather
    /// than being dropped.
    /// </summary>
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxObservation[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Observation[] ss)
    {
        if (ss == null)
            return null;
        return ss.Select(x => RxMap(x)).ToArray();
    }
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxObservation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Observation ss)
    {
        if (ss == null)
            return null;
        // Extension, Measurement and ObservationNotes each go through their own overload, and
        // Measurement uses the array overload below.
        return new()
        {
           Extension = RxMap(ss.Extension),
           Measurement = RxMap(ss.Measurement),
           ObservationNotes = RxMap(ss.ObservationNotes)
        };
    }
#pragma warning restore CA1861 // Avoid constant arrays as arguments
    /// <summary>
    /// Reads members of ss directly with no null guard, so callers must pass a non-null
    /// measurement; the array overload passes each element straight through.
    /// </summary>
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMeasurement RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MeasurementType ss)
    {
        // MaximumValue, MeasurementNotes and MinimumValue are set to null whatever the source
        // holds, so only the remaining fields carry data across.
        return new()
        {
            Extension = RxMap(ss.Extension),
            ObservationDate = RxMap(ss.ObservationDate),
            LOINCVersion = RxMap(ss.LOINCVersion),
            MaximumValue = null,
            MeasurementNotes = null,
            MinimumValue = null,
            UCUMVersion = RxMap(ss.UCUMVersion),
            UnitOfMeasure = RxMap(ss.UnitOfMeasure),
            Value = RxMap(ss.Value),
            VitalSign = RxMap(ss.VitalSign),
        };
    }
    /// <summary>
    /// Null stays null; otherwise each measurement is mapped in order into an array of the same
    /// length.
    /// </summary>
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMeasurement[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MeasurementType[] ss)
    {
        if (ss==null)
            return null;
        return ss.Select(x => RxMap(x)).ToArray();
    }
    /// <summary>
    /// Fills the same RxPharmacy fields as the OptionalPharmacy overload below, so keep the two in
    /// step if RxPharmacy gains a field.
    /// </summary>
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Pharmacy ss)
    {
        if (ss == null)
            return null;
        return new()
        {
            Address = RxMap(ss.Address),
            BusinessName = RxMap(ss.BusinessName),
            CommunicationNumbers = RxMap(ss.CommunicationNumbers),
            Extension = RxMap(ss.Extension),
            Identifications = RxMap(ss.Identification),
            Pharmacist = RxMap(ss.Pharmacist),
            Specialty = RxMap(ss.Specialty)
        };
    }
    /// <summary>
    /// The OptionalPharmacy variant maps onto the same RxPharmacy shape, field for field, as the
    /// Pharmacy overload.
    /// </summary>
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.OptionalPharmacy ss)
    {
        if (ss == null)
            return null;
        return new()
        {
            Address = RxMap(ss.Address),
            BusinessName = RxMap(ss.BusinessName),
            CommunicationNumbers = RxMap(ss.CommunicationNumbers),
            Extension = RxMap(ss.Extension),
            Identifications = RxMap(ss.Identification),
            Pharmacist = RxMap(ss.Pharmacist),
            Specialty = RxMap(ss.Specialty),
        };
    }
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacist RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Pharmacist ss)
    {
        if (ss == null)
            return null;
        // Names is optional, so the null-conditional reads pass null into the name overloads when
        // it is absent. The pharmacist's own Extension and the Names group's Extension are merged
        // by the two-argument RxMap into one result.
        return new()
        {
            Address = RxMap(ss.Address),
            CommunicationNumbers = RxMap(ss.CommunicationNumbers),
            Extension = RxMap(RxMap(ss.Extension), RxMap(ss.Names?.Extension)),
            FormerName = RxMap(ss.Names?.FormerName),
            Identifications = RxMap(ss.Identification),
            Name = RxMap(ss.Names?.Name),
            PreferredName = RxMap(ss.Names?.PreferredName),
            Pronouns = RxMap(ss.Names?.Pronouns)
        };
    }
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDateRange RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DateRange ss)
    {
        if (ss == null)
            return null;
        // StartDate and EndDate are renamed to Start and End; each value goes through the date
        // overload.
        return new()
        {
            End = RxMap(ss.EndDate),
            Extension = RxMap(ss.Extension),
            Start = RxMap(ss.StartDate),
        };
    }
    /// <summary>
    /// Flattens the typed phone and address slots into one list tagged with
    /// RxCommunicationNumberType, in a fixed order: primary, work, fax, home, beeper, other, email,
    /// direct.
    /// </summary>
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DirectoryCommunicationNumbersType ss)
    {
        if (ss == null)
            return null;
        // Slots left null add nothing. For example, a primary phone, two work numbers and a fax
        // give four entries, in the order primary, work, work, fax.
        List<Script.RxCommunicationNumber> list = [];
        if (ss.PrimaryTelephone != null)
            list.Add(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone));
        // AddRange is used here, and for home, beeper and other, because those overloads return a
        // sequence (one entry per number). Primary, fax, email and direct each add a single entry.
        if (ss.WorkTelephone != null)
            list.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone));
        if (ss.Fax != null)
            list.Add(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax));
        if (ss.HomeTelephone != null)
            list.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone));
        if (ss.Beeper != null)
            list.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper));
        if (ss.OtherTelephone != null)
            list.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone)); 
        if (ss.ElectronicMail != null)
            list.Add(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail));
        if (ss.DirectAddress != null)
            list.Add(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.DirectAddress, ss.DirectAddress));
        // A group with no slots set gives a zero-length array, not null, so null still means the
        // whole group was absent.
        return [.. list];
    }
    /// <summary>
    /// Turns the fixed set of named ID slots into a list of RxIdentification, each tagged with its
    /// RxIdentificationType. Each non-null slot adds exactly one entry, in the order the checks
    /// appear.
    /// </summary>
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DirectoryOrganizationIDType ss)
    {
        if (ss == null)
            return null;
        // For example, a source with NPI and NCPDPID set gives [NCPDPID, NPI], because NCPDPID is
        // checked first. A source with no slots set gives an empty array.
        List<Script.RxIdentification> list = [];
        if (ss.DEANumber != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
        if (ss.FacilityID != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
        if (ss.HIN != null )
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.HIN, ss.HIN));
        if (ss.IHEID != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.IHEID, ss.IHEID));
        if (ss.MedicaidNumber != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
        if (ss.MedicareNumber != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
        if (ss.MutuallyDefined != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
        if (ss.NCPDPID != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
        if (ss.NPI != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.NPI, ss.NPI));
        if (ss.OrganizationID != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.OrganizationID, ss.OrganizationID));
        if (ss.ParticipantUID != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.ParticipantUID, ss.ParticipantUID));
        if (ss.PayerID != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
        if (ss.StateLicenseNumber != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
        if (ss.StoreNumber != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.StoreNumber, ss.StoreNumber));
        if (ss.SystemID != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.SystemID, ss.SystemID));
        if (ss.UPIN != null)
            list.Add(RxMap(Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
        return [.. list];
    }
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDirectoryInformation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DirectoryInformationType ss)
    {
        if (ss == null)
            return null;
        // Test is parsed through the Bool extraction mode. The specialty, service-level and
        // use-case arrays go through the string-array overloads further down.
        return new()
        {
            AccountID = RxMap(ss.AccountID),
            ActiveEndTime = RxMap(ss.ActiveEndTime),
            ActiveStartTime = RxMap(ss.ActiveStartTime),
            DirectorySpecialties = RxMap(ss.DirectorySpecialties),
            FaxBackup = RxMap(ss.FaxBackup),
            PortalID = RxMap(ss.PortalID),
            ServiceLevels = RxMap(ss.ServiceLevels),
            Test = RxMap(RxExtractType.Bool, ss.Test),
            UseCases = RxMap(ss.UseCases)
        };
    }
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxOrganization RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DirectoryOrganizationType ss)
    {
        if (ss == null)
            return null;
        // The cast makes the compiler choose the AddressType overload for Address.
        return new()
        {
            Address = RxMap((V2023011SCRIPT.AddressType)ss.Address),
            CommunicationNumbers = RxMap(ss.CommunicationNumbers),
            CrossStreet = RxMap(ss.CrossStreet),
            Description = RxMap(ss.Description),
            Identifications = RxMap(ss.Identification),
            OperatingStatus = ss.OperatingStatus == null ? null : new()
            {
                Code=null,
                Description=RxMap(ss.OperatingStatus.Status),
                Modifier =null,
                Qualifier = null,
                Text = RxMap(ss.OperatingStatus.Notes),
                UnitOfMeasure=null,
                Value=null
            },
            OrganizationName = RxMap(ss.OrganizationName),
            OrganizationType = RxMap(ss.OrganizationType),
            ParentOrganizationID = RxMap(ss.ParentOrganizationID),
            PharmacyHoursOfOperation = RxMap(ss.PharmacyHoursOfOperation),
            ReplaceNCPDPID = RxMap(ss.ReplaceNCPDPID),
            SupportsNonVeterinarian = RxMap(RxExtractType.Bool, ss.SupportsNonVeterinarian),
            SupportsVeterinarian = RxMap(RxExtractType.Bool, ss.SupportsVeterinarian),
        };
    }
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDirectoryOrganization RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DirectoryOrganizationItemType ss)
    {
        if (ss == null)
            return null;
        // Pairs the directory metadata with the organization body; either one may be null on its
        // own.
        return new()
        {
            DirectoryInformation = RxMap(ss.DirectoryInformation),
            Organization = RxMap(ss.Organization),
        };
    }
    private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DirectorySpecialtyType ss)
    {
        if (ss == null)
            return null;
        // An empty name is treated the same as a missing one and becomes null. Otherwise the name
        // is returned unchanged, since ToString on a string returns that same string.
        if (string.IsNullOrEmpty(ss.DirectorySpecialtyName))
            return null;
        return ss.DirectorySpecialtyName.ToString();
    }
    /// <summary>
    /// Entries whose specialty name is empty map to null and stay in place, so the array length
    /// always matches the input.
    /// </summary>
    private static string[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DirectorySpecialtyType[] ss)
    {
        if (ss == null)
            return null;
        return ss.Select(x=> RxMap(x)).ToArray();
    }
    private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ServiceLevelType ss)
    {
        if (ss == null)
            return null;
        // Same rule as the specialty name: empty or missing becomes null.
        if (string.IsNullOrEmpty(ss.ServiceLevelName))
            return null;
        return ss.ServiceLevelName.ToString();
    }
    /// <summary>
    /// Keeps positions, with null entries for service levels that have no name.
    /// </summary>
    private static string[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ServiceLevelType[] ss)
    {
        if (ss == null)
            return null;
        return ss.Select(x=> RxMap(x)).ToArray();
    }
    private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.UseCaseType ss)
    {
        if (ss == null)
            return null;
        // An empty UseCaseCode gives null, just like a missing use case.
        if (string.IsNullOrEmpty(ss.UseCaseCode))
            return null;
        return ss.UseCaseCode.ToString();
    }
    /// <summary>
    /// Keeps positions, with null entries for use cases that have no code.
    /// </summary>
    private static string[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.UseCaseType[] ss)
    {
        if (ss == null)
            return null;
        return ss.Select(x => RxMap(x)).ToArray();
    }
    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDirectoryOrganizations RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.GetOrganizationResponse ss)
    {
        if (ss == null) return null;
        // A response with no item array still yields a wrapper, and its RxDirectoryOrganization is
        // null because of the null-conditional Select. Items are mapped through the
        // DirectoryOrganizationItemType overload.
        return new()
        {
            RxDirectoryOrganization = ss.GetOrganizationResponseItem?.Select(x=> RxMap(x)).ToArray()
        };
    }
    /// <summary>
    /// DEANumber and NPI map by name. Every other ItemChoiceType8 value falls through the discard
    /// arm to SPI.
    /// </summary>
    private static Script.RxIdentification.RxIdentificationType RxMap(V2023011SCRIPT.ItemChoiceType8 ss)
    {
        return ss switch
        {
            V2023011SCRIPT.ItemChoiceType8.DEANumber => Script.RxIdentification.RxIdentificationType.DEANumber,
            V2023011SCRIPT.ItemChoiceType8.NPI => Script.RxIdentification.RxIdentificationType.NPI,
            _ => Script.RxIdentification.RxIdentificationType.SPI,
        };
    }

    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.GetOrganizationOrganizationIdentification ss)
    {
        if (ss == null) return null;
        // The Item value goes through the overload chosen by its static type, while
        // ItemElementName picks the Type through the enum switch. For example, ItemElementName NPI
        // gives Type NPI, and any other value gives SPI.
        return new()
        {
            Identifier = RxMap(ss.Item),
            Type = RxMap(ss.ItemElementName)
        };
    }

    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDirectoryOrganization RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.GetOrganizationOrganization ss)
    {
        if (ss == null) return null;
        // Only Organization.Identifications is filled, with exactly one element, and
        // DirectoryInformation stays unset. If Identification is null, the array holds a single
        // null entry rather than being empty.
        return new()
        {
            Organization = new()
            {
                Identifications = new Script.RxIdentification[] { RxMap(ss.Identification) }
            }
        };
    }

    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDirectoryOrganization RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.GetOrganization ss)
    {
        if (ss == null) return null;
        // Unwraps the request and delegates to the GetOrganizationOrganization overload, so a null
        // Organization yields null.
        return RxMap(ss.Organization);
    }

    private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDirectoryProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DirectoryProviderLocationItemType ss)
    {
        if (ss == null) return null;
        // Directory metadata maps the same way as for organizations, and the provider location
        // goes through its own overload into RxProvider.
        return new()
        {
            DirectoryInformation = RxMap(ss.DirectoryInformation),
            RxProvider = RxMap(ss.ProviderLocation)
        };
    }
}
