/*
 * Converts business-layer person records into FHIR-shaped resource models. Map turns each source
 * person into a FHIR Person by calling the public static helpers for identifiers, names, addresses
 * and telecom, then sets active, birth date and gender directly. Other helpers build marital
 * status, language, patient identifiers, the treating provider's name and contact persons in the
 * same element shapes. Each helper reads only the person passed in and builds new objects, with no
 * state shared between calls. The practitioner mapper reuses the same helpers, so changing their
 * output also changes practitioner resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Fhir.Elements;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Mappers;
using Neo.Core;
using Person = cyviRix.Prm.BusinessObject.Person;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    /// <summary>
    /// Maps an entity list of persons to a sequence of FHIR Person resources through the shared
    /// mapper contract.
    /// </summary>
    public class PersonMapper : ITypeMapper<IEntityObjectList<Person>, IEnumerable<Core.Models.Fhir.Resources.Person>>
    {
        /// <summary>
        /// Builds identifiers in a fixed order: driver's license when a number exists, Social
        /// Security number when present, then the internal person UID, so the list holds one to
        /// three entries. The license system text embeds the state when it is known, e.g. state
        /// "OH" gives "Drivers License State: OH", and it is plain "Drivers License" otherwise.
        /// </summary>
        public static List<Identifier> GetPersonIdentifier(Person person)
        {
            var identifier = new List<Identifier>();

            string driversLicenseState;

            if (person.DriverLicenseState != null)
            {
                driversLicenseState = "Drivers License State: " + person.DriverLicenseState;
            }
            else
            {
                driversLicenseState = "Drivers License";
            }

            // Only null is checked, so an empty license number still produces an identifier;
            // GetPatientIdentifier skips blank values instead.
            if (person.DriverLicenseNumber != null)
            {
                identifier.Add(new Identifier()
                {
                    system = driversLicenseState,
                    value = person.DriverLicenseNumber
                });
            }

            if (person.SocialSecurityNumber != null)
            {
                identifier.Add(new Identifier()
                {
                    system = "Social Security Number",
                    value = person.SocialSecurityNumber
                });
            }

            // Added for every person, so callers can rely on at least this one entry; the value is
            // PersonUid's default string form.
            identifier.Add(new Identifier()
            {
                system = "Dralano.PersonUid",
                value = person.PersonUid.ToString()
            });

            return identifier;
        }

        /// <summary>
        /// Passes a recognised one-letter code through with the record's own display name and maps
        /// everything else, including a missing status, to code "UNK" with text "unknown". Example:
        /// ExternalID "M" with Name "Married" gives code "M" and text "Married", while ExternalID
        /// "X" or a null MaritalStatus gives "UNK".
        /// </summary>
        public static CodeableConcept GetPersonMaritalStatus(Person person)
        {
            // The null-conditional sends a null MaritalStatus to the default branch, so the code
            // branches only run when MaritalStatus is non-null.
            switch (person.MaritalStatus?.ExternalID)
            {
                case "A": //	Annulled
                case "D": //	Divorced
                case "I": //	Interlocutory
                case "L": //	Legally Separated
                case "M": //	Married
                case "P": //	Polygamous
                case "S": //	Never Married
                case "T": //	Domestic partner
                case "U": //	unmarried
                case "W": //	Widowed
                    return new CodeableConcept
                    {
                        coding = new List<Coding>()
                        {
                            new Coding()
                            {
                                system = "http://hl7.org/fhir/ValueSet/marital-status",
                                code = person.MaritalStatus.ExternalID ?? ""
                            }
                        },
                        text = person.MaritalStatus.Name ?? ""
                    };
                default:
                    return new CodeableConcept
                    {
                        coding = new List<Coding>()
                        {
                            new Coding()
                            {
                                system = "http://hl7.org/fhir/ValueSet/marital-status",
                                code = "UNK"
                            }
                        },
                        text = "unknown"
                    };
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when no language is set; otherwise one
        /// communication whose coding and text come from the language's code and name, with
        /// preferred left unset.
        /// </summary>
        public static List<Communication> GetCommunication(Person person)
        {
            if (person.Language == null)
            {
                return null;
            }

            return new List<Communication>
            {
                new Communication
                {
                    language = new CodeableConcept
                    {
                        coding = new List<Coding>()
                        {
                            new Coding()
                            {
                                code = person.Language?.Code,
                                display = person.Language?.Name,
                                system = "http://hl7.org/fhir/ValueSet/languages"
                            }
                        },
                        text = person.Language?.Name
                    },
                    preferred = null
                }
            };
        }

        /// <summary>
        /// Follows the patient record to its provider's person and formats "Last, First". Returns
        /// null when any link in that chain is missing. A blank first name leaves a trailing
        /// separator, e.g. "Smith, ", a blank last name gives only the first name, and both blank
        /// give an empty string.
        /// </summary>
        public static string GetPractitionerName(Person person)
        {
            var person1 = person.PatientPerson?.Provider?.Person;
            if (person1 == null) return null;
            var str = new System.Text.StringBuilder();
            if (!string.IsNullOrWhiteSpace(person1.LastName))
            {
                str.Append(person1.LastName + ", ");
            }
            if (!string.IsNullOrWhiteSpace(person1.FirstName))
            {
                str.Append(person1.FirstName);
            }
            return str.ToString();
        }

        /// <summary>
        /// Collects non-blank values only, in order: patient external ID, medical record number,
        /// SSN, driver's license. No internal UID is added here, so the list can be empty.
        /// </summary>
        public static List<Identifier> GetPatientIdentifier(Person person)
        {
            var identifier = new List<Identifier>();
            if (!string.IsNullOrWhiteSpace(person.PatientPerson?.ExternalID))
            {
                identifier.Add(new Identifier()
                {
                    system = "DRALANO OID.PracticeOid.externalid",
                    value = person.PatientPerson?.ExternalID
                });
            }
            if (!string.IsNullOrWhiteSpace(person.PatientPerson?.MedicalRecordNumber))
            {
                identifier.Add(new Identifier()
                {
                    system = "Dralano OID.PracticeOid.medicalrecordnumber",
                    value = person.PatientPerson?.MedicalRecordNumber
                });
            }
            if (!string.IsNullOrWhiteSpace(person.SocialSecurityNumber))
            {
                identifier.Add(new Identifier()
                {
                    system = "Social Security Number",
                    value = person.SocialSecurityNumber
                });
            }
            // The state in the label is read through PatientPerson.Person rather than the person
            // passed in; with no state the label ends right after "Drivers License State: ".
            if (!string.IsNullOrWhiteSpace(person.DriverLicenseNumber))
            {
                identifier.Add(new Identifier()
                {
                    system = "Drivers License State: " + person.PatientPerson?.Person?.DriverLicenseState,
                    value = person.DriverLicenseNumber
                });
            }
            return identifier;
        }

        /// <summary>
        /// Returns null for a null person; otherwise one "usual" name and, when a maiden name is
        /// present, a second "maiden" name. Example: first "Ann", middle "B", last "Lee", maiden
        /// "Ray" gives usual {family Lee, given [Ann, B]} and maiden {family Ray, given [Ann, B]}.
        /// </summary>
        public static List<HumanName> GetName(Person person)
        {
            if (person == null) return null;
            var name = new List<HumanName>();

            // Prefix and suffix stay null rather than empty when absent; only null is checked, so
            // an empty-string prefix is still included.
            List<string> prefix = null;
            if (person.Prefix != null)
            {
                prefix = new List<string>();
                prefix.Add(person.Prefix);
            }

            List<string> suffix = null;
            if (person.Suffix != null)
            {
                suffix = new List<string>();
                suffix.Add(person.Suffix);
            }

            // Given is always a list, empty when both first and middle names are blank, and first
            // name always precedes middle name.
            var given = new List<string>();
            if (!string.IsNullOrWhiteSpace(person.FirstName))
            {
                given.Add(person.FirstName);
            }
            if (!string.IsNullOrWhiteSpace(person.MiddleName))
            {
                given.Add(person.MiddleName);
            }

            name.Add(new HumanName
            {
                use = "usual",
                family = person.LastName,
                prefix = prefix,
                suffix = suffix,
                given = given
            });

            if (string.IsNullOrWhiteSpace(person.MaidenName))
            {
                return name;
            }
            // Both names hold the same prefix, suffix and given list instances, so changing one
            // name's lists changes the other.
            name.Add(new HumanName
            {
                use = "maiden",
                family = person.MaidenName,
                prefix = prefix,
                suffix = suffix,
                given = given
            });


            return name;
        }

        /// <summary>
        /// Emits up to two addresses in slot order, each only when its first address line is
        /// non-blank; the single line comes from AddressString and the text from the one-line full
        /// address.
        /// </summary>
        public static List<Address> GetAddress(Person person)
        {
            var address = new List<Address>();

            if (!string.IsNullOrWhiteSpace(person.Address1.Address1))
            {
                address.Add(new Address()
                {
                    text = person.Address1?.FullAddressSingleLine,
                    line = new List<string>() { person.Address1?.AddressString },
                    city = person.Address1?.City,
                    state = person.Address1?.State,
                    postalCode = person.Address1?.Zip,
                    country = person.Address1?.Country
                });
            }
            if (!string.IsNullOrWhiteSpace(person.Address2.Address1))
            {
                address.Add(new Address()
                {
                    text = person.Address2?.FullAddressSingleLine,
                    line = new List<string>() { person.Address2?.AddressString },
                    city = person.Address2?.City,
                    state = person.Address2?.State,
                    postalCode = person.Address2?.Zip,
                    country = person.Address2?.Country
                });
            }

            return address;
        }

        /// <summary>
        /// Walks four phone slots, then two email slots, in fixed order. Each non-null phone adds a
        /// "phone" entry ranked by its slot number, followed by an "sms" entry with the same number
        /// and rank only when its messaging flag is true. Emails carry no rank and are added only
        /// when their flag is true. Example: Phone1 with flag true and Phone3 with flag null give
        /// phone/1, sms/1, phone/3.
        /// </summary>
        public static List<ContactPoint> GetTelecom(Person person)
        {
            var telecoms = new List<ContactPoint>();
            bool? messagingAllowed;

            if (person.Phone1.PhoneNumber != null)
            {
                telecoms.Add(new ContactPoint { system = "phone", value = person.Phone1?.PhoneNumber, rank = 1 });
                messagingAllowed = person.Phone1MessagingAllowedNull;
                // A null flag adds no sms entry, the same as false.
                if (messagingAllowed != null)
                {
                    messagingAllowed = person.Phone1MessagingAllowedNull;
                    var trueValue = true;
                    if (messagingAllowed == trueValue)
                    {
                        telecoms.Add(new ContactPoint { system = "sms", value = person.Phone1?.PhoneNumber, rank = 1 });
                    }
                }
            }

            if (person.Phone2.PhoneNumber != null)
            {
                telecoms.Add(new ContactPoint { system = "phone", value = person.Phone2?.PhoneNumber, rank = 2 });
                messagingAllowed = person.Phone2MessagingAllowedNull;
                if (messagingAllowed != null)
                {
                    messagingAllowed = person.Phone2MessagingAllowedNull;
                    var trueValue = true;
                    if (messagingAllowed == trueValue)
                    {
                        telecoms.Add(new ContactPoint { system = "sms", value = person.Phone2?.PhoneNumber, rank = 2 });
                    }
                }
            }

            // Slots are checked independently, so an empty Phone2 does not stop Phone3 or Phone4
            // from being added, and ranks keep gaps.
            if (person.Phone3.PhoneNumber != null)
            {
                telecoms.Add(new ContactPoint { system = "phone", value = person.Phone3?.PhoneNumber, rank = 3 });
                messagingAllowed = person.Phone3MessagingAllowedNull;
                if (messagingAllowed != null)
                {
                    messagingAllowed = person.Phone3MessagingAllowedNull;
                    var trueValue = true;
                    if (messagingAllowed == trueValue)
                    {
                        telecoms.Add(new ContactPoint { system = "sms", value = person.Phone3?.PhoneNumber, rank = 3 });
                    }
                }
            }

            if (person.Phone4.PhoneNumber != null)
            {
                telecoms.Add(new ContactPoint { system = "phone", value = person.Phone4?.PhoneNumber, rank = 4 });
                messagingAllowed = person.Phone4MessagingAllowedNull;
                if (messagingAllowed != null)
                {
                    messagingAllowed = person.Phone4MessagingAllowedNull;
                    var trueValue = true;
                    if (messagingAllowed == trueValue)
                    {
                        telecoms.Add(new ContactPoint { system = "sms", value = person.Phone4?.PhoneNumber, rank = 4 });
                    }
                }
            }

            // A non-null address alone is not enough: a null or false messaging flag leaves the
            // email out of the result entirely.
            if (person.Email1 != null)
            {
                var trueValue = true;
                messagingAllowed = person.Email1MessagingAllowedNull;
                if (messagingAllowed == trueValue)
                {
                    telecoms.Add(new ContactPoint { system = "email", value = person.Email1 });
                }

            }

            if (person.Email2 != null)
            {
                var trueValue = true;
                messagingAllowed = person.Email2MessagingAllowedNull;
                if (messagingAllowed == trueValue)
                {
                    telecoms.Add(new ContactPoint { system = "email", value = person.Email2 });
                }

            }
            // The list is never null; a person with no numbers and no permitted emails gets an
            // empty list.
            return telecoms;
        }

        /// <summary>
        /// Projects each linked contact into a FHIR contact, using the relationship's name as its
        /// code and reusing GetTelecom, GetAddress and GetName on the contact's own person record.
        /// Gender is the lowercased gender name, or null when the contact has none. ToList builds
        /// the whole list when the method is called, so the helpers run once for each contact.
        /// </summary>
        public static List<Contact> GetContact(Person person)
        {
            return
                person.PersonContactPerson.Select(contact => new Contact
                {
                    relationship = new CodeableConcept
                    {
                        coding = new List<Coding>()
                        {
                            new Coding()
                            {
                                system = "http://hl7.org/fhir/v2/0131",
                                code = contact.ContactRelationship?.Name
                            }
                        }
                    },
                    Telecom = GetTelecom(contact.ContactPerson),
                    gender = contact.ContactPerson.Gender?.Name.ToLower(),
                    Address = GetAddress(contact.ContactPerson),
                    name = GetName(contact.ContactPerson)
                }
                ).ToList();
        }


        /// <summary>
        /// Active is the inverse of Inactive, birth date is written as yyyy-MM-dd, and gender is
        /// the lowercased gender name or null when none is set. The Select result is returned
        /// without ToList, unlike PractitionerMapper.
        /// </summary>
        public IEnumerable<Core.Models.Fhir.Resources.Person> Map(IEntityObjectList<Person> source)
        {
            return
            source.Select(person => new Core.Models.Fhir.Resources.Person
            {
                identifier = GetPersonIdentifier(person),
                name = GetName(person),
                address = GetAddress(person),
                active = !person.Inactive,
                telecom = GetTelecom(person),
                birthDate = person.Birthdate.ToString("yyyy-MM-dd"),
                gender = person.Gender?.Name.ToLower(),
            });
        }
    }
}
