/*
 * Converts NCPDP SCRIPT prescriber, supervisor, follow-up prescriber, practice location, name and
 * pronoun objects into the shared Script business objects (RxProvider, RxFacility, RxPerson,
 * RxPersonPronoun and RxMedication arrays). Every method is a static private RxMap overload, and
 * C# picks it by the argument's compile-time type, so the prescriber-shaped mappers call further
 * RxMap overloads for addresses, numbers, identifications, extensions, names and specialties. A
 * null source object gives a null result at each guarded level. The wrapper types (SupervisorType,
 * SupervisorMandatoryAddressType, FollowUpPrescriberType) check their Item's runtime type and
 * forward it to the matching concrete overload. None of these methods read or write shared state,
 * and each call builds new result objects.
 */
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {
        /// <summary>
        /// Maps a Prescriber into an RxProvider whose person data sits in a nested RxPerson, while
        /// the location, agent, place of service and specialty sit on the provider itself. The
        /// source Extension is mapped twice, once for the provider and once for the person. Names
        /// is reached with ?. so a missing Names block passes null to the name overloads instead of
        /// throwing.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Prescriber ss)
        {
            // Null guard: an absent prescriber element yields a null provider, so callers can
            // assign the result to an optional field with no check of their own.
            if (ss == null)
            {
                return null;
            }

            // Once the source is non-null, Person is always a new RxPerson, even when every part
            // under it maps to null. Consumers can read provider.Person without a null check but
            // must still check its members.
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = RxMap(ss.PrescriberAgent), 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Same layout as the Prescriber overload for the history form, with all seven
        /// provider-level fields filled, agent and place of service included.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.HistoryPrescriber ss)
        {
            // Null input gives null, matching the other provider mappers.
            if (ss == null)
            {
                return null;
            }

            // As in the Prescriber overload, the nested RxPerson exists whenever the source
            // exists.
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = RxMap(ss.PrescriberAgent), 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Maps the general veterinary-mirror prescriber with the full Prescriber field set, so
        /// agent and place of service come across when the source carries them.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetPrescriberMirrorPrescriberGeneral ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = RxMap(ss.PrescriberAgent), 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Maps a Provider with the same person layout, but PrescriberAgent and
        /// PrescriberPlaceOfService are set to null outright and are never read from the source. A
        /// provider mapped here always lacks those two values, whatever the sending message held.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Provider ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            // Only Extension, Person, PracticeLocation and Specialty can be non-null in this
            // result.
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = null, 
                PrescriberPlaceOfService = null, 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Veterinary-mirror prescriber variant; it fills the same seven fields as the Prescriber
        /// overload.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetPrescriberMirrorPrescriber ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = RxMap(ss.PrescriberAgent), 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Veterinary-mirror mandatory prescriber variant; the mapping is the same as the general
        /// one, so keeping the field lists of these sibling overloads matched keeps their outputs
        /// alike.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetPrescriberMirrorMandatoryPrescriber ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = RxMap(ss.PrescriberAgent), 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Veterinary-mirror optional prescriber variant with the full field set, agent and place
        /// of service included.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetPrescriberMirrorOptionalPrescriber ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = RxMap(ss.PrescriberAgent), 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Veterinary-mirror history prescriber variant with the full field set.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetPrescriberMirrorHistoryPrescriber ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = RxMap(ss.PrescriberAgent), 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Maps a Supervisor into the same RxProvider shape. PrescriberAgent and
        /// PrescriberPlaceOfService are always null here. The SupervisorMandatoryAddressType path
        /// also reaches this overload through a cast, so changes here affect that path as well.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Supervisor ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = null, 
                PrescriberPlaceOfService = null, 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Optional-supervisor form, mapped the same way as Supervisor: agent and place of service
        /// are always null.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SupervisorOptional ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = null, 
                PrescriberPlaceOfService = null, 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Veterinary-mirror supervisor: PrescriberAgent is fixed to null, but unlike the plain
        /// Supervisor overload, PrescriberPlaceOfService is mapped from the source. Example:
        /// through SupervisorType, a Supervisor item gives a null place of service, while this item
        /// type carries the source's place of service across.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisor ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = null, 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Maps a FollowUpPrescriber with agent and place of service fixed to null, the same field
        /// set as Supervisor.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.FollowUpPrescriber ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = null, 
                PrescriberPlaceOfService = null, 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Veterinary-mirror supervisor with mandatory address. Unlike the other two veterinary
        /// supervisor mirrors, this overload sets both PrescriberAgent and PrescriberPlaceOfService
        /// to null and maps neither from the source.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = null, 
                PrescriberPlaceOfService = null, 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Veterinary-mirror optional supervisor: agent is null and place of service is mapped,
        /// like VetSupervisorMirrorSupervisor. The FollowUpPrescriberType wrapper reaches this
        /// overload for its veterinary branch.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisorOptional ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider
            {
                Extension = RxMap(ss.Extension),
                Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
                {
                    Address = RxMap(ss.Address), 
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers), 
                    Extension = RxMap(ss.Extension), 
                    FormerName = RxMap(ss.Names?.FormerName), 
                    Identifications = RxMap(ss.Identification), 
                    Name = RxMap(ss.Names?.Name), 
                    PreferredName = RxMap(ss.Names?.PreferredName), 
                    Pronouns = RxMap(ss.Names?.Pronouns)
                }, 
                PracticeLocation = RxMap(ss.PracticeLocation), 
                PrescriberAgent = null, 
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), 
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Turns a practice location into an RxFacility, taking the facility name from
        /// BusinessName. Address and CommunicationNumbers are fixed to null, so a facility from
        /// this path carries only extension, name and identifications.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFacility RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PracticeLocationType ss)
        {
            // Null input gives null, so the PracticeLocation of a provider stays null when the
            // source has no location.
            if (ss == null)
            {
                return null;
            }

            // The two null assignments are explicit, so they hold whatever defaults RxFacility may
            // declare.
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFacility
            {
                Address = null, 
                CommunicationNumbers = null, 
                Extension = RxMap(ss.Extension), 
                FacilityName = RxMap(ss.BusinessName), 
                Identifications = RxMap(ss.Identification)
            };
        }

        /// <summary>
        /// Maps a bare name group into an RxPerson that holds only names, pronouns and extension.
        /// Address, CommunicationNumbers and Identifications are always null, because the
        /// NameComposite supplies none of them.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NameComposite ss)
        {
            // Null input gives null rather than an empty person.
            if (ss == null)
            {
                return null;
            }

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson
            {
                Address = null, 
                CommunicationNumbers = null, 
                Extension = RxMap(ss.Extension), 
                FormerName = RxMap(ss.FormerName), 
                Identifications = null, 
                Name = RxMap(ss.Name), 
                PreferredName = RxMap(ss.PreferredName), 
                Pronouns = RxMap(ss.Pronouns)
            };
        }

        /// <summary>
        /// Maps a pronoun entry into RxPersonPronoun; the source Value feeds both Pronoun and
        /// Value, so the two fields hold the same mapped result.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonPronoun RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PronounType ss)
        {
            // Null input gives null.
            if (ss == null)
            {
                return null;
            }

            // Example: a source with Value set and LOINCVersion absent gives Pronoun and Value
            // from the same RxMap(ss.Value) call pattern, and LOINCVersion holds whatever its
            // overload returns for null.
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonPronoun
            {
                Extension = RxMap(ss.Extension), 
                LOINCVersion = RxMap(ss.LOINCVersion), 
                Pronoun = RxMap(ss.Value), 
                Value = RxMap(ss.Value)
            };
        }

        /// <summary>
        /// Returns the code's ToString text as the specialty string. Unlike the other overloads
        /// here, it has no null guard before the call.
        /// </summary>
        static private string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VeterinarianSpecialtyCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Takes the SupervisorType wrapper and forwards its Item to the concrete overload chosen
        /// by runtime type. The casts are needed because Item is not statically typed as either
        /// concrete class, and without them overload resolution could not pick a mapper.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SupervisorType ss)
        {
            // Null wrapper gives null.
            if (ss == null)
            {
                return null;
            }

            // The Supervisor test runs first, so an Item that passes it never reaches the
            // veterinary test below. A Supervisor item yields a provider with agent and place of
            // service both null.
            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Supervisor)
            {
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Supervisor)ss.Item);
            }
            else if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisor)
            {
                // A veterinary-mirror item yields a provider whose place of service is mapped.
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisor)ss.Item);
            }

            // Reached when Item is null or of any other type; the `is` tests are false for null,
            // so a wrapper with no item maps to null instead of throwing.
            return null;
        }

        /// <summary>
        /// Forwards the Item of a SupervisorMandatoryAddressType to a provider mapper. There is no
        /// overload for SupervisorMandatoryAddress itself in this class, so that case goes through
        /// the Supervisor overload.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SupervisorMandatoryAddressType ss)
        {
            // Null wrapper gives null.
            if (ss == null)
            {
                return null;
            }

            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SupervisorMandatoryAddress)
            {
                // The inner cast types Item as SupervisorMandatoryAddress, and the outer cast to
                // Supervisor makes the compiler pick the Supervisor overload. The result therefore
                // has the Supervisor field set, with agent and place of service null.
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Supervisor)(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SupervisorMandatoryAddress)ss.Item);
            }
            else if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress)
            {
                // A veterinary mandatory-address item goes to its own overload, which also leaves
                // agent and place of service null.
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress)ss.Item);
            }

            // Null Item or an unmatched type gives null.
            return null;
        }

        /// <summary>
        /// Forwards the Item of a FollowUpPrescriberType to the follow-up or veterinary
        /// optional-supervisor mapper. The two branches differ in output: the follow-up branch
        /// always has a null place of service, while the veterinary branch maps it.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.FollowUpPrescriberType ss)
        {
            // Null wrapper gives null.
            if (ss == null)
            {
                return null;
            }

            if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.FollowUpPrescriber)
            {
                // FollowUpPrescriber item: agent and place of service are both null in the result.
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.FollowUpPrescriber)ss.Item);
            }
            else if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisorOptional)
            {
                // The veterinary branch uses the optional-supervisor mirror overload, so
                // PrescriberPlaceOfService comes from the source.
                return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.VetSupervisorMirrorSupervisorOptional)ss.Item);
            }

            // Null Item or any other item type gives null.
            return null;
        }

        /// <summary>
        /// Maps an array of dispensed medications element by element; a null array gives null, and
        /// an empty array gives an empty array.
        /// </summary>
        static private cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.RefillRequestDispensedMedication[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Select keeps order and length, so three source entries produce three RxMedication
            // entries in the same positions. Each element, including a null one, is handed to the
            // single-item RxMap overload for RefillRequestDispensedMedication, and ToArray
            // materialises the result at once, so nothing is deferred.
            return ss.Select(x => RxMap(x)).ToArray();
        }
    }
}
