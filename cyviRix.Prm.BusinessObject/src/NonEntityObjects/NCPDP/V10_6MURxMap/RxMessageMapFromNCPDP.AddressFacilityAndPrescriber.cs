/*
 * Converts NCPDP SCRIPT address, facility, prescriber and supervisor elements, plus an array of
 * dispensed medications, into the program's own Rx model objects (RxAddress, RxFacility,
 * RxProvider, RxPerson, RxMedication). Every conversion is a static RxMap overload, and the C#
 * compiler picks the overload from the argument's static type, so a nested call such as
 * RxMap(ss.Address) goes to whichever overload matches that property's declared type. Each
 * overload returns null for a null input and otherwise builds a new object, filling nested parts
 * through further RxMap calls. Target fields that nothing in the source is read for are set to
 * null. No state is shared between calls, so they can run in any order.
 */
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Copies an optional address field by field, passing each part through the RxMap overload
        /// for its element type. CountryCode is set to null because nothing in AddressType is read
        /// for it, so consumers of this path never receive a country.
        /// </summary>
        static RxAddress RxMap(AddressType ss)
        {
            // A missing element maps to null rather than to an empty RxAddress, so callers can
            // tell "no address" apart from "address with empty parts".
            if (ss == null)
            {
                return null;
            }

            // ZipCode becomes PostalCode and State becomes StateProvince; the other three parts
            // keep their names.
            return new RxAddress
            {
                AddressLine1 = RxMap(ss.AddressLine1),
                AddressLine2 = RxMap(ss.AddressLine2),
                City = RxMap(ss.City),
                CountryCode = null,
                PostalCode = RxMap(ss.ZipCode),
                StateProvince = RxMap(ss.State)
            };
        }

        /// <summary>
        /// Same mapping as the AddressType overload, repeated for the mandatory variant. A field
        /// added to one of the two should be added to the other, or the two address paths will
        /// produce different RxAddress shapes.
        /// </summary>
        static RxAddress RxMap(MandatoryAddressType ss)
        {
            // Even though the type is the mandatory variant, a null input is still tolerated and
            // yields null instead of throwing.
            if (ss == null)
            {
                return null;
            }

            return new RxAddress
            {
                AddressLine1 = RxMap(ss.AddressLine1),
                AddressLine2 = RxMap(ss.AddressLine2),
                City = RxMap(ss.City),
                CountryCode = null,
                PostalCode = RxMap(ss.ZipCode),
                StateProvince = RxMap(ss.State)
            };
        }

        /// <summary>
        /// Maps a mandatory facility to an RxFacility. The source's single Identification property
        /// feeds the target's Identifications, using the RxMap overload for that property's type.
        /// ss.Address is sent to the AddressType or MandatoryAddressType overload depending on how
        /// this facility type declares it.
        /// </summary>
        static RxFacility RxMap(MandatoryFaciltyType ss)
        {
            // As with every overload here, null in gives null out, so a facility that is mandatory
            // by name can still come back as null.
            if (ss == null)
            {
                return null;
            }

            // All four facility fields come from the source, unlike the name-only RxFacility built
            // for a prescriber's clinic further down.
            return new RxFacility
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FacilityName = RxMap(ss.FacilityName),
                Identifications = RxMap(ss.Identification)
            };
        }

        /// <summary>
        /// Optional-facility counterpart of the overload above, with identical field assignments.
        /// </summary>
        static RxFacility RxMap(FaciltyType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxFacility
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FacilityName = RxMap(ss.FacilityName),
                Identifications = RxMap(ss.Identification)
            };
        }

        /// <summary>
        /// Builds an RxProvider from a prescriber in three parts. The contact details go into
        /// Person. A clinic name, when present, becomes PracticeLocation. An agent name, when
        /// present, becomes PrescriberAgent. FormerName and PrescriberPlaceOfService are always
        /// null on this path.
        /// </summary>
        static RxProvider RxMap(PrescriberType ss)
        {
            // The null check covers only the prescriber itself. Nested parts that are null are
            // handled by their own overloads or by the conditional expressions below.
            if (ss == null)
            {
                return null;
            }

            // Person is always created, even when every one of its mapped fields comes back null.
            // For example, a prescriber with no address, numbers, identification or name still
            // yields a non-null RxPerson with all fields null.
            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = ss.PrescriberAgent == null ? null : new RxPerson
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FormerName = null,
                    Identifications = null,
                    Name = RxMap(ss.PrescriberAgent)
                },
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Mandatory-prescriber variant; its body matches the PrescriberType overload line for
        /// line. Example: ClinicName null leaves PracticeLocation null. A non-null ClinicName
        /// yields an RxFacility that holds only FacilityName, with Address, CommunicationNumbers
        /// and Identifications set to null.
        /// </summary>
        static RxProvider RxMap(MandatoryPrescriberType ss)
        {
            // Returns null rather than throwing, despite the mandatory type name.
            if (ss == null)
            {
                return null;
            }

            // PrescriberAgent follows the same pattern as PracticeLocation: it is null when the
            // source agent is null, and otherwise an RxPerson carrying only Name.
            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = ss.PrescriberAgent == null ? null : new RxPerson
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FormerName = null,
                    Identifications = null,
                    Name = RxMap(ss.PrescriberAgent)
                },
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Prescriber as it appears in medication history. It is mapped exactly like
        /// PrescriberType, so any change to the prescriber mapping needs repeating here and in the
        /// other prescriber overloads.
        /// </summary>
        static RxProvider RxMap(HistoryPrescriberType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Each prescriber overload spells out this same object graph because each one is bound
            // to its own parameter type.
            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = ss.PrescriberAgent == null ? null : new RxPerson
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FormerName = null,
                    Identifications = null,
                    Name = RxMap(ss.PrescriberAgent)
                },
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Prescriber from a cancel message, mapped with the same Person, PracticeLocation and
        /// PrescriberAgent rules as the other prescriber overloads.
        /// </summary>
        static RxProvider RxMap(CancelPrescriberType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = ss.PrescriberAgent == null ? null : new RxPerson
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FormerName = null,
                    Identifications = null,
                    Name = RxMap(ss.PrescriberAgent)
                },
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Prescriber from a refill request; same field-by-field mapping as PrescriberType.
        /// </summary>
        static RxProvider RxMap(PrescriberTypeRefillRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = ss.PrescriberAgent == null ? null : new RxPerson
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FormerName = null,
                    Identifications = null,
                    Name = RxMap(ss.PrescriberAgent)
                },
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Prescriber from a fill-status message; same mapping as the other prescriber overloads.
        /// </summary>
        static RxProvider RxMap(PrescriberRxFillType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = ss.PrescriberAgent == null ? null : new RxPerson
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FormerName = null,
                    Identifications = null,
                    Name = RxMap(ss.PrescriberAgent)
                },
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Supervisor mapping. It differs from the prescriber overloads in one way: PrescriberAgent
        /// is always null, because nothing is read from the supervisor for it. Person, the
        /// clinic-name PracticeLocation and Specialty are built the same way.
        /// </summary>
        static RxProvider RxMap(SupervisorType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Since a supervisor also maps to RxProvider, callers decide by where they store the
            // result whether it acts as prescriber or supervisor; the object itself does not
            // record that.
            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Mandatory-supervisor variant; its body is identical to the SupervisorType overload.
        /// </summary>
        static RxProvider RxMap(MandatorySupervisorType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Here too, a null ClinicName gives a null PracticeLocation, and a present one gives a
            // name-only RxFacility.
            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Supervisor from a cancel message; same mapping as SupervisorType, with PrescriberAgent
        /// fixed at null.
        /// </summary>
        static RxProvider RxMap(CancelSupervisorType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Supervisor from a refill request; same mapping as the other supervisor overloads.
        /// </summary>
        static RxProvider RxMap(SupervisorTypeRefillRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Supervisor from a fill-status message; same mapping as the other supervisor overloads.
        /// </summary>
        static RxProvider RxMap(SupervisorRxFillType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = ss.ClinicName == null ? null : new RxFacility
                {
                    Address = null,
                    CommunicationNumbers = null,
                    FacilityName = RxMap(ss.ClinicName),
                    Identifications = null
                },
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Converts an array of changed dispensed medications element by element. Each entry goes
        /// to the RxMap overload for RxChangeDispensedMedicationType, so the output keeps the
        /// input's length and order. For example, three entries yield three RxMedication values at
        /// the same indexes.
        /// </summary>
        static RxMedication[] RxMap(RxChangeDispensedMedicationType[] ss)
        {
            // A null array gives null, while an empty array passes this check and yields an empty
            // RxMedication array. Callers can therefore tell "absent" from "present but empty".
            if (ss == null)
            {
                return null;
            }

            // Select is lazy, so ToArray is what runs every element conversion at this point and
            // returns a new array rather than a deferred sequence.
            return ss.Select(x => RxMap(x)).ToArray();
        }
    }
}
