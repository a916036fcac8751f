/*
 * Converts the deserialized LinkAPI request and response envelopes into the business layer's
 * DrFirstMessage<T> and the business-side types for each part of the payload. One of the two
 * public MapToDrFirstMessage overloads is called with a whole envelope. It picks the payload
 * branch from the element-name discriminator, and nested RxMap overloads then walk the object
 * graph depth-first, building a new business object at each level. Overload resolution on the
 * argument's static type decides which RxMap runs, so adding a LinkAPI type means adding a
 * matching overload. The class holds no fields, so calls share no state and may run in any order
 * or concurrently.
 */
using LinkAPI=cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    using System;
    using System.Linq;
    /// <summary>
    /// T is the body type the caller expects; the mapped body is cast to it with "as", so asking
    /// for the wrong T gives a message with a null Body rather than an exception.
    /// </summary>
    public class DrFirstMessageFromLinkAPI<T> where T : DrFirstMessageBody
    {
        /// <summary>
        /// Maps an outgoing request envelope; only SentDate and Body are filled, while Status,
        /// Server and ResponseId stay at their defaults because a request carries none of them.
        /// </summary>
        public static DrFirstMessage<T> MapToDrFirstMessage(LinkAPI.WebRequest ss)
        {
            // A null envelope yields a null message, and every nested RxMap that takes a reference
            // type follows the same rule, so a missing element anywhere in the tree becomes a null
            // property rather than an exception.
            if (ss == null)
            {
                return null;
            }
            // Body depends on ItemElementName: Authenticate maps Item as AuthenticationType,
            // CheckSMSCapabilities as PhoneNumbersType and SendSMSInvitation as
            // PatientInvitationsType, and any other value gives null. Each direct cast assumes
            // Item really holds the type that matches ItemElementName; a mismatch throws
            // InvalidCastException. The first branch is cast to DrFirstMessageBody so that all
            // three branches share one type, and the trailing "as T" turns a body of the wrong
            // type into null.
            return new DrFirstMessage<T>
            {

                SentDate = RxMap(ss.SentDate),
                Body = (ss.ItemElementName == LinkAPI.ItemChoiceType3.Authenticate ? (DrFirstMessageBody)RxMap((LinkAPI.AuthenticationType)ss.Item) :
                          ss.ItemElementName == LinkAPI.ItemChoiceType3.CheckSMSCapabilities ? RxMap((LinkAPI.PhoneNumbersType)ss.Item) :
                          ss.ItemElementName == LinkAPI.ItemChoiceType3.SendSMSInvitation ? RxMap((LinkAPI.PatientInvitationsType)ss.Item) :
                          null) as T
            };
        }

        /// <summary>
        /// Maps a response envelope; besides SentDate and Body it copies Status, Server and
        /// ResponseId, each through the overload that fits its declared type.
        /// </summary>
        public static DrFirstMessage<T> MapToDrFirstMessage(LinkAPI.WebResponse ss)
        {
            if (ss == null)
            {
                return null;
            }
            // The body is selected the same way as for requests, but from ItemChoiceType5:
            // AuthenticationResponse, CheckSMSCapabilitiesResponse and SendSMSInvitationResponse
            // map Item as AuthenticationResponseType, PhoneCapabilitiesType and
            // InvitationsLocatorType, and any other value leaves Body null.
            return new DrFirstMessage<T>
            {

                SentDate = RxMap(ss.SentDate),
                Status = RxMap(ss.Status),
                Server = RxMap(ss.Server),
                ResponseId = RxMap(ss.ResponseId),
                Body = (ss.ItemElementName == LinkAPI.ItemChoiceType5.AuthenticationResponse ? (DrFirstMessageBody)RxMap((LinkAPI.AuthenticationResponseType)ss.Item) :
                          ss.ItemElementName == LinkAPI.ItemChoiceType5.CheckSMSCapabilitiesResponse ? RxMap((LinkAPI.PhoneCapabilitiesType)ss.Item) :
                          ss.ItemElementName == LinkAPI.ItemChoiceType5.SendSMSInvitationResponse ? RxMap((LinkAPI.InvitationsLocatorType)ss.Item) :
                          null) as T
            };

        }

        /// <summary>
        /// Identity overloads for strings and plain value types let every property assignment below
        /// use the same RxMap(x) form whatever its type; a string is returned as the same
        /// reference.
        /// </summary>
        static string RxMap(string ss)
        {
            return ss;
        }
        /// <summary>
        /// Builds a new array of the same length, so a null array stays null and an empty array
        /// stays empty.
        /// </summary>
        static string[] RxMap(string[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        static int RxMap(int ss)
        {
            return ss;
        }

        /// <summary>
        /// The bool-plus-value overloads follow the XmlSerializer convention of a companion
        /// "Specified" flag: when the flag is false the value is treated as absent and null is
        /// returned, even if the raw field holds a number such as 0; when true, the value is
        /// wrapped as a nullable.
        /// </summary>
        static int? RxMap(bool specified, int ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss;
        }
        static bool RxMap(bool ss)
        {
            return ss;
        }

        static bool? RxMap(bool specified, bool ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss;
        }
        static double RxMap(double ss)
        {
            return ss;
        }

        static double? RxMap(bool specified, double ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss;
        }
        static DateTime RxMap(DateTime ss)
        {
            return ss;
        }

        static DateTime? RxMap(bool specified, DateTime ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss;
        }


        /// <summary>
        /// Copies the three status fields into a new business StatusType; Result goes through the
        /// StatusTypeResult overload and turns into the enum member's name.
        /// </summary>
        static StatusType RxMap(LinkAPI.StatusType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new StatusType
            {
                Result = RxMap(ss.Result),
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
            };
        }

        /// <summary>
        /// Takes no Specified flag, so Result is always converted; Enum.ToString gives the member
        /// name, or the numeric text for a value that has no defined member.
        /// </summary>
        static string RxMap(LinkAPI.StatusTypeResult ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// The LinkAPI authentication element is an XML choice list held as two parallel arrays,
        /// Items for the values and ItemsElementName for which field each value belongs to; this
        /// method folds the pairs back into named properties.
        /// </summary>
        static AuthenticationType RxMap(LinkAPI.AuthenticationType ss)
        {
            if (ss == null)
            {
                return null;
            }
            var ret = new AuthenticationType
            {
            }; ;
            // Relies on ItemsElementName being non-null and on Items being at least as long as it,
            // because index i reads both arrays.
            for (var i = 0; i < ss.ItemsElementName.Length; i++)
            {

                // Names not listed here are skipped; if a name appears twice, the later entry
                // overwrites the earlier one. For example, element names [Username, Password,
                // Username] with items ["a", "p", "b"] leave Username "b" and Password "p". With
                // no cast, the overload is fixed by the declared element type of Items.
                switch (ss.ItemsElementName[i])
                {
                    case LinkAPI.ItemsChoiceType.BirthDate:
                        ret.BirthDate = RxMap(ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType.Email:
                        ret.Email = RxMap(ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType.InviteCode:
                        ret.InviteCode = RxMap(ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType.Name:
                        ret.Name = RxMap(ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType.Password:
                        ret.Password = RxMap(ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType.Username:
                        ret.Username = RxMap(ss.Items[i]);
                        break;
                }

            }
            return ret;
        }

        /// <summary>
        /// SecureCookie on the LinkAPI side feeds SecurityCookie here. The expiration date and site
        /// access level are kept only when their Specified flags are set; the access level comes
        /// out as its enum member name, or null.
        /// </summary>
        static AuthenticationResponseType RxMap(LinkAPI.AuthenticationResponseType ss)
        {
            if (ss == null)
            {
                return null;
            }
            var ret = new AuthenticationResponseType
            {
                SecurityToken = RxMap(ss.SecurityToken),
                SecurityCookie = RxMap(ss.SecureCookie),
                SecureCookieExpirationDate = RxMap(ss.SecureCookieExpirationDateSpecified, ss.SecureCookieExpirationDate),
                SiteAccessLevel = RxMap(ss.SiteAccessLevelSpecified, ss.SiteAccessLevel),
                SiteDescriptor = RxMap(ss.SiteDescriptor),
                TimeZoneId = RxMap(ss.TimeZoneId),
                Permissions = RxMap(ss.Permissions),
                User = RxMap(ss.User),
                Feature = RxMap(ss.Feature),
            };
            return ret;
        }

        /// <summary>
        /// Copies the user's account, name, email and domain fields one to one into a new business
        /// UserType.
        /// </summary>
        static UserType RxMap(LinkAPI.UserType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new UserType
            {
                Account = RxMap(ss.Account),
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                Email = RxMap(ss.Email),
                Domain = RxMap(ss.Domain),
            };
        }

        /// <summary>
        /// The enum-to-string overloads in this file share one shape: null when the Specified flag
        /// is false, otherwise the enum member's name. Callers without a Specified flag pass true,
        /// so their value is always converted.
        /// </summary>
        static string RxMap(bool specified, LinkAPI.SiteAccessLevelType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static string RxMap(bool specified, LinkAPI.InvitationKindType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// InviteType is kept only when InvitationTypeSpecified is set; the nested count,
        /// protection flag and claimed-patient data go through their own overloads.
        /// </summary>
        static SiteDescriptorType RxMap(LinkAPI.SiteDescriptorType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new SiteDescriptorType
            {
                InviteCode = RxMap(ss.InviteCode),
                InviteType = RxMap(ss.InvitationTypeSpecified, ss.InvitationType),
                RecordLocator = RxMap(ss.RecordLocator),
                UnclaimedPatientCount = RxMap(ss.UnclaimedPatientCount),
                Protected = RxMap(ss.Protected),
                ClaimedPatient = RxMap(ss.ClaimedPatient),
            };
        }

        /// <summary>
        /// The array overloads all map element by element with Select. A null element maps to null
        /// through the element overload's own null check, so positions and length are kept.
        /// </summary>
        static PatientType[] RxMap(LinkAPI.PatientType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Gender has no Specified flag on this path, so it always becomes a name string, even when
        /// the source left it at the enum's default member; SMSOptedOut and RefillRemindersEnabled
        /// become null when their flags are false.
        /// </summary>
        static PatientType RxMap(LinkAPI.PatientType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new PatientType
            {
                PatientId = RxMap(ss.PatientId),
                ExternalId = RxMap(ss.ExternalId),
                SourceId = RxMap(ss.SourceId),
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MobilePhone = RxMap(ss.MobilePhone),
                SMSOptedOut = RxMap(ss.SMSOptedOutSpecified, ss.SMSOptedOut),
                DateOfBirth = RxMap(ss.DateOfBirth),
                Gender = RxMap(true, ss.Gender),
                Address = RxMap(ss.Address),
                Coupon = RxMap(ss.Coupon),
                RefillRemindersEnabled = RxMap(ss.RefillRemindersEnabledSpecified, ss.RefillRemindersEnabled),
            };
        }

        static string RxMap(bool specified, LinkAPI.GenderType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// Latitude and Longitude become null doubles when their Specified flags are false, so a
        /// true coordinate of 0.0 and a missing one stay distinct.
        /// </summary>
        static AddressType RxMap(LinkAPI.AddressType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new AddressType
            {
                Address1 = RxMap(ss.Address1),
                Address2 = RxMap(ss.Address2),
                City = RxMap(ss.City),
                State = RxMap(ss.State),
                ZipCode = RxMap(ss.ZipCode),
                Latitude = RxMap(ss.LatitudeSpecified, ss.Latitude),
                Longitude = RxMap(ss.LongitudeSpecified, ss.Longitude),
            };
        }

        static CouponType[] RxMap(LinkAPI.CouponType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// A coupon uses the same parallel choice arrays as authentication. Here Items holds boxed
        /// values of mixed types, so each case casts to the type its element name implies before
        /// the matching overload is chosen.
        /// </summary>
        static CouponType RxMap(LinkAPI.CouponType ss)
        {
            if (ss == null)
            {
                return null;
            }
            var ret = new CouponType
            {
            }; ;
            // The same rules as in the authentication loop apply: the arrays are read in step,
            // unknown names are skipped, and a repeated name keeps its last value; properties that
            // never appear keep their defaults.
            for (var i = 0; i < ss.ItemsElementName.Length; i++)
            {

                switch (ss.ItemsElementName[i])
                {
                    case LinkAPI.ItemsChoiceType2.ContentType:
                        ret.ContentType = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.ContentURL:
                        ret.ContentURL = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.CouponId:
                        ret.CouponId = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.CreatedDate:
                        // Unboxing needs the boxed value to be exactly a DateTime; a value of any
                        // other type throws InvalidCastException.
                        ret.CreatedDate = RxMap((DateTime)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.CustomerHelpPhone:
                        ret.CustomerHelpPhone = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.Description:
                        ret.Description = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.Group:
                        ret.Group = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.Instructions:
                        ret.Instructions = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.Kind:
                        // Kind, Source and Status are only present when their element name
                        // appears, so true is passed and the enum always becomes its member name.
                        ret.Kind = RxMap(true, (LinkAPI.CouponKindType)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.MemberId:
                        ret.MemberId = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.PatientCost:
                        // Unboxing needs exactly a boxed double (a boxed decimal or int would
                        // throw); the result is a non-null double? whenever a PatientCost entry is
                        // present.
                        ret.PatientCost = RxMap(true, (double)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.PharmacistHelpPhone:
                        ret.PharmacistHelpPhone = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.RxBin:
                        ret.RxBin = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.RxPcn:
                        ret.RxPcn = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.Source:
                        ret.Source = RxMap(true, (LinkAPI.CouponSourceType)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType2.Status:
                        ret.Status = RxMap(true, (LinkAPI.CouponStatusType)ss.Items[i]);
                        break;
                }

            }
            return ret;
        }

        static string RxMap(bool specified, LinkAPI.CouponKindType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        static string RxMap(bool specified, LinkAPI.CouponSourceType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        static string RxMap(bool specified, LinkAPI.CouponStatusType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// Only PrescriptionInfo is carried over; it maps through the PatientMedicationsType array
        /// overload.
        /// </summary>
        static PatientInvitationType RxMap(LinkAPI.PatientInvitationsType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new PatientInvitationType
            {
                PrescriptionInfo = RxMap(ss.PrescriptionInfo),
            };
        }

        static PatientMedicationsType[] RxMap(LinkAPI.PatientMedicationsType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// ActivlanleRiation goes through its own array overload, and InvitationType is always
        /// converted to its member name because true is passed.
        /// </summary>
        static PatientMedicationsType RxMap(LinkAPI.PatientMedicationsType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new PatientMedicationsType
            {
                ReferenceId = RxMap(ss.ReferenceId),
                Organization = RxMap(ss.Organization),
                Patient = RxMap(ss.Patient),
                PatientConsentObtained = RxMap(ss.PatientConsentObtained),
                Insurance = RxMap(ss.Insurance),
                Prescription = RxMap(ss.Prescription),
                ActivlanleRiation = RxMap(ss.ActivlanleRiation),
                InvitationType = RxMap(true, ss.InvitationType),
            };
        }

        static OrganizationType[] RxMap(LinkAPI.OrganizationType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Type is converted with true, so an organization always gets a kind name; Address reuses
        /// the shared AddressType mapping.
        /// </summary>
        static OrganizationType RxMap(LinkAPI.OrganizationType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new OrganizationType
            {
                OrganizationId = RxMap(ss.OrganizationId),
                Type = RxMap(true, ss.Type),
                Name = RxMap(ss.Name),
                NPI = RxMap(ss.NPI),
                Address = RxMap(ss.Address),
                MainPhone = RxMap(ss.MainPhone),
            };
        }
        static string RxMap(bool specified, LinkAPI.OrganizationKindType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// StartDate and StopDate become null when their Specified flags are false; the plan and
        /// member identifiers are copied as they are.
        /// </summary>
        static InsuranceType RxMap(LinkAPI.InsuranceType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new InsuranceType
            {
                PlanId = RxMap(ss.PlanId),
                PlanName = RxMap(ss.PlanName),
                Provider = RxMap(ss.Provider),
                StartDate = RxMap(ss.StartDateSpecified, ss.StartDate),
                StopDate = RxMap(ss.StopDateSpecified, ss.StopDate),
                MemberId = RxMap(ss.MemberId),
                Group = RxMap(ss.Group),
                RxBin = RxMap(ss.RxBin),
                RxPcn = RxMap(ss.RxPcn),
                ReferenceId = RxMap(ss.ReferenceId),
            };
        }

        static PrescriptionType[] RxMap(LinkAPI.PrescriptionType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Status, DeliveryType and PrescriptionType1 always become member names. DaysSupply,
        /// Refills and AllowSubstitution honour their Specified flags. Availability, InsuredCost
        /// and CashCost go through the overloads for their declared types, two of which reduce a
        /// nested object to one nullable value.
        /// </summary>
        static PrescriptionType RxMap(LinkAPI.PrescriptionType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new PrescriptionType
            {
                PrescriptionId = RxMap(ss.PrescriptionId),
                ExternalId = RxMap(ss.ExternalId),
                PrescriberOrderNumber = RxMap(ss.PrescriberOrderNumber),
                SourceId = RxMap(ss.SourceId),
                Status = RxMap(true, ss.Status),
                WrittenDate = RxMap(ss.WrittenDate),
                Doctor = RxMap(ss.Doctor),
                Pharmacy = RxMap(ss.Pharmacy),
                Medication = RxMap(ss.Medication),
                Quantity = RxMap(ss.Quantity),
                QuantityUnit = RxMap(ss.QuantityUnit),
                DaysSupply = RxMap(ss.DaysSupplySpecified, ss.DaysSupply),
                Refills = RxMap(ss.RefillsSpecified, ss.Refills),
                Notes = RxMap(ss.Notes),
                Directions = RxMap(ss.Directions),
                DeliveryType = RxMap(true, ss.DeliveryType),
                Availability = RxMap(ss.Availability),
                Coupon = RxMap(ss.Coupon),
                InsuredCost = RxMap(ss.InsuredCost),
                CashCost = RxMap(ss.CashCost),
                AllowSubstitution = RxMap(ss.AllowSubstitutionSpecified, ss.AllowSubstitution),
                PrescriptionType1 = RxMap(true, ss.PrescriptionType1),
                OriginalPrescriptionId = RxMap(ss.OriginalPrescriptionId),
                RefillDate = RxMap(ss.RefillDate),
            };
        }

        static string RxMap(bool specified, LinkAPI.PrescriptionStatusType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static string RxMap(bool specified, LinkAPI.PrescriptionDeliveryType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static string RxMap(bool specified, LinkAPI.PrescriptionKindType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// PrescriberType is kept only when PrescriberTypeSpecified is set; the address goes
        /// through the shared AddressType mapping.
        /// </summary>
        static DoctorType RxMap(LinkAPI.DoctorType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new DoctorType
            {
                NPI = RxMap(ss.NPI),
                DEA = RxMap(ss.DEA),
                PrescriberType = RxMap(ss.PrescriberTypeSpecified, ss.PrescriberType),
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                Address = RxMap(ss.Address),
                Specialty = RxMap(ss.Specialty),
                OfficePhone = RxMap(ss.OfficePhone),
                OfficeFax = RxMap(ss.OfficeFax),
                Email = RxMap(ss.Email),
            };
        }

        static string RxMap(bool specified, LinkAPI.PrescriberKindType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static MedicationType[] RxMap(LinkAPI.MedicationType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// CSC is always converted. The quantity, unit, legend status, brand source and suppliers
        /// fields each pass their own Specified flag, so an unset flag yields null, not the enum's
        /// default member name.
        /// </summary>
        static MedicationType RxMap(LinkAPI.MedicationType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new MedicationType
            {
                DrugDescription = RxMap(ss.DrugDescription),
                DrugName = RxMap(ss.DrugName),
                Strength = RxMap(ss.Strength),
                StrengthUnits = RxMap(ss.StrengthUnits),
                StrengthDescription = RxMap(ss.StrengthDescription),
                NDC = RxMap(ss.NDC),
                Classification = RxMap(ss.Classification),
                CSC = RxMap(true, ss.CSC),
                Form = RxMap(ss.Form),
                DispensedPackageQuantity = RxMap(ss.DispensedPackageQuantitySpecified, ss.DispensedPackageQuantity),
                MetricQuantityUnit = RxMap(ss.MetricQuantityUnitSpecified, ss.MetricQuantityUnit),
                LegendStatus = RxMap(ss.LegendStatusSpecified, ss.LegendStatus),
                BrandSource = RxMap(ss.BrandSourceSpecified, ss.BrandSource),
                Suppliers = RxMap(ss.SuppliersSpecified, ss.Suppliers),
            };
        }

        static ActivlanleRiationType[] RxMap(LinkAPI.ActivlanleRiationType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Repeats the drug-description mapping of MedicationType field for field, then adds
        /// identifiers, start, stop and refill dates, and the confirmation fields; Confirmed and
        /// ConfirmationDate honour their Specified flags.
        /// </summary>
        static ActivlanleRiationType RxMap(LinkAPI.ActivlanleRiationType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new ActivlanleRiationType
            {
                DrugDescription = RxMap(ss.DrugDescription),
                DrugName = RxMap(ss.DrugName),
                Strength = RxMap(ss.Strength),
                StrengthUnits = RxMap(ss.StrengthUnits),
                StrengthDescription = RxMap(ss.StrengthDescription),
                NDC = RxMap(ss.NDC),
                Classification = RxMap(ss.Classification),
                CSC = RxMap(true, ss.CSC),
                Form = RxMap(ss.Form),
                DispensedPackageQuantity = RxMap(ss.DispensedPackageQuantitySpecified, ss.DispensedPackageQuantity),
                MetricQuantityUnit = RxMap(ss.MetricQuantityUnitSpecified, ss.MetricQuantityUnit),
                LegendStatus = RxMap(ss.LegendStatusSpecified, ss.LegendStatus),
                BrandSource = RxMap(ss.BrandSourceSpecified, ss.BrandSource),
                Suppliers = RxMap(ss.SuppliersSpecified, ss.Suppliers),
                MedicationId = RxMap(ss.MedicationId),
                ExternalId = RxMap(ss.ExternalId),
                SourceId = RxMap(ss.SourceId),
                StartDate = RxMap(ss.StartDate),
                StopDate = RxMap(ss.StopDate),
                LastRefillDate = RxMap(ss.LastRefillDate),
                ConfirmationId = RxMap(ss.ConfirmationId),
                Confirmed = RxMap(ss.ConfirmedSpecified, ss.Confirmed),
                ConfirmationDate = RxMap(ss.ConfirmationDateSpecified, ss.ConfirmationDate),
                ConfirmationCode = RxMap(ss.ConfirmationCode),
                ConfirmationDescription = RxMap(ss.ConfirmationDescription),
            };
        }

        static string RxMap(bool specified, LinkAPI.DrugControlledSubstanceCodeType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static string RxMap(bool specified, LinkAPI.MetricQuantityUnitType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static string RxMap(bool specified, LinkAPI.DrugLegendStatusType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static string RxMap(bool specified, LinkAPI.DrugBrandType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static string RxMap(bool specified, LinkAPI.DrugSourceType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// Precision is always converted with true, so a mapped approximate date always carries a
        /// precision name next to its Date.
        /// </summary>
        static ApproximateDateType RxMap(LinkAPI.ApproximateDateType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new ApproximateDateType
            {
                Date = RxMap(ss.Date),
                Precision = RxMap(true, ss.Precision),
            };
        }

        static string RxMap(bool specified, LinkAPI.ApproximateDateTypePrecision ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        static PharmacyType RxMap(LinkAPI.PharmacyType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new PharmacyType
            {
                StoreName = RxMap(ss.StoreName),
                NCPDPID = RxMap(ss.NCPDPID),
                NPI = RxMap(ss.NPI),
                Address = RxMap(ss.Address),
                Phone = RxMap(ss.Phone),
                Fax = RxMap(ss.Fax),
                Hours = RxMap(ss.Hours),
                Flags = RxMap(ss.Flags),
            };
        }

        /// <summary>
        /// Turns each flag enum into its member name string; a null array gives null, and otherwise
        /// the result has one string per flag.
        /// </summary>
        static string[] RxMap(LinkAPI.PharmacyFlagsType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(true, x)).ToArray();
        }

        static string RxMap(bool specified, LinkAPI.PharmacyFlagsType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        /// <summary>
        /// Reduces the availability element to its AvailableForPickupByDate value; a missing
        /// element and a missing date both come out as a null DateTime?.
        /// </summary>
        static DateTime? RxMap(LinkAPI.PrescriptionAvailabilityType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.AvailableForPickupByDate;
        }
        /// <summary>
        /// Copay and patient-pay amounts become null when their Specified flags are false, so an
        /// amount that is really 0 stays apart from one that is absent.
        /// </summary>
        static InsuredPatientCostType RxMap(LinkAPI.InsuredPatientCostType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new InsuredPatientCostType
            {
                CopayAmount = RxMap(ss.CopayAmountSpecified, ss.CopayAmount),
                PatientPayAmount = RxMap(ss.PatientPayAmountSpecified, ss.PatientPayAmount),
            };
        }

        /// <summary>
        /// Reduces the cash cost element to OutOfPocketAmount; null comes back only when the whole
        /// element is missing, because no Specified flag is checked.
        /// </summary>
        static double? RxMap(LinkAPI.CashPatientCostType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.OutOfPocketAmount;
        }

        static HoursType[] RxMap(LinkAPI.HoursType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// DayOfWeek is set up front with true, so it always becomes a day name; Closed, ClosedAt
        /// and OpensAt come from the choice arrays that follow.
        /// </summary>
        static HoursType RxMap(LinkAPI.HoursType ss)
        {
            if (ss == null)
            {
                return null;
            }
            var ret = new HoursType
            {
                DayOfWeek = RxMap(true, ss.DayOfWeek),
            }; ;
            // Uses the same parallel-array walk as the other choice types. If both Closed and an
            // opening time appear, all of them are set, since the loop enforces no exclusivity.
            for (var i = 0; i < ss.ItemsElementName.Length; i++)
            {

                switch (ss.ItemsElementName[i])
                {
                    case LinkAPI.ItemsChoiceType3.Closed:
                        // Unboxing needs a boxed bool here; a missing Closed entry leaves the
                        // property at its default.
                        ret.Closed = RxMap((bool)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType3.ClosedAt:
                        ret.ClosedAt = RxMap((string)ss.Items[i]);
                        break;
                    case LinkAPI.ItemsChoiceType3.OpensAt:
                        ret.OpensAt = RxMap((string)ss.Items[i]);
                        break;
                }

            }
            return ret;
        }

        static string RxMap(bool specified, LinkAPI.DayOfWeekType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// Wraps the phone numbers of a CheckSMSCapabilities request; the PhoneNumber value is
        /// passed through the overload for its declared type.
        /// </summary>
        static PhoneNumbersType RxMap(LinkAPI.PhoneNumbersType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new PhoneNumbersType
            {
                PhoneNumber = RxMap(ss.PhoneNumber),
            };
        }

        /// <summary>
        /// Wraps the per-number SMS results of a CheckSMSCapabilitiesResponse; an empty list stays
        /// empty and a null list stays null.
        /// </summary>
        static PhoneCapabilitiesType RxMap(LinkAPI.PhoneCapabilitiesType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new PhoneCapabilitiesType
            {
                SMSCapabilities = RxMap(ss.SMSCapabilities),
            };
        }

        static SMSCapabilitiesType[] RxMap(LinkAPI.SMSCapabilitiesType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Each entry copies the phone number with its capable and opted-out values, with no
        /// Specified check on either value.
        /// </summary>
        static SMSCapabilitiesType RxMap(LinkAPI.SMSCapabilitiesType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new SMSCapabilitiesType
            {
                PhoneNumber = RxMap(ss.PhoneNumber),
                SMSCapable = RxMap(ss.SMSCapable),
                SMSOptedOut = RxMap(ss.SMSOptedOut),
            };
        }

        /// <summary>
        /// Wraps the per-invitation locators returned for a SendSMSInvitationResponse.
        /// </summary>
        static InvitationsLocatorType RxMap(LinkAPI.InvitationsLocatorType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new InvitationsLocatorType
            {
                InvitationLocator = RxMap(ss.InvitationLocator),
            };
        }

        static InvitationLocatorType[] RxMap(LinkAPI.InvitationLocatorType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Each locator carries its own status alongside the reference, record locator, invite code
        /// and receipt statuses, so the outcome can differ per invitation within one response.
        /// </summary>
        static InvitationLocatorType RxMap(LinkAPI.InvitationLocatorType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new InvitationLocatorType
            {
                Status = RxMap(ss.Status),
                ReferenceId = RxMap(ss.ReferenceId),
                RecordLocator = RxMap(ss.RecordLocator),
                InviteCode = RxMap(ss.InviteCode),
                PrescriptionReceiptStatus = RxMap(ss.PrescriptionReceiptStatus),
            };
        }

        static PrescriptionReceiptStatusType[] RxMap(LinkAPI.PrescriptionReceiptStatusType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// ReceiptStatus is always converted to its member name; ExternalId is copied as it is.
        /// </summary>
        static PrescriptionReceiptStatusType RxMap(LinkAPI.PrescriptionReceiptStatusType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new PrescriptionReceiptStatusType
            {
                ReceiptStatus = RxMap(true, ss.ReceiptStatus),
                ExternalId = RxMap(ss.ExternalId),
            };
        }

        /// <summary>
        /// The last enum-to-string overload, same rule as the others: null when not specified,
        /// otherwise the receipt status member's name.
        /// </summary>
        static string RxMap(bool specified, LinkAPI.ReceiptStatusType ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
    }
}
