/*
 * Converts an NCPDP pilot-script message object into the internal RxMessage<T> model.
 * MapToRxMessage is the entry point: it fills version info, header and body by calling a family of
 * private static RxMap overloads, each turning one source type into its Rx counterpart and
 * returning null for null input, so absent branches stay null rather than throwing. Optional
 * value-type fields arrive with a matching Specified flag, and the overloads taking that flag
 * first return null when it is false. The body is chosen by the runtime type of the incoming body
 * item. No state is shared; every method is static and works only on its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MT = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript.MessageType;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript.BooleanCode;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript.TransactionErrorCode;

using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScriptRxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Returns null for a null message. The body is picked by testing the item against Error,
        /// BenefitRequest and BenefitResponse in that order, and each result is cast with "as T",
        /// so a mapped body that is not a T becomes null. For example, with T as RxRTPBRequest and
        /// an Error item, the Script.Error result casts to null.
        /// </summary>
        public static RxMessage<T> MapToRxMessage(MT ss)
        {
            if (ss == null) return null;
            // TransactionDomain passes true as the specified flag, so the domain code is always
            // turned into text. HighestVersionSupported, release and version are left null.
            RxMessage<T> rx = new RxMessage<T>()
            {
                VersionInfo = new RxVersionInfo()
                {
                    DatatypesVersion = RxMap(ss.DatatypesVersion),
                    TransportVersion = RxMap(ss.TransportVersion),
                    TransactionDomain = RxMap(true, ss.TransactionDomain),
                    TransactionVersion = RxMap(ss.TransactionVersion),
                    StructuresVersion = RxMap(ss.StructuresVersion),
                    ECLVersion = RxMap(ss.ECLVersion),
                    PAStructuresVersion = RxMap(ss.PAStructuresVersion),
                    HighestVersionSupported = null,
                    release = null,
                    version = null, 
                },
                Header = RxMap(ss.Header),
                Body = 
                    ss.Body.Item is RTPBV2014PilotScript.Error ? RxMap(ss.Body.Item as RTPBV2014PilotScript.Error) as T :
                    ss.Body.Item is BenefitRequest ? RxMap(ss.Body.Item as BenefitRequest) as T :
                    ss.Body.Item is BenefitResponse ? RxMap(ss.Body.Item as BenefitResponse) as T :
                    null as T
            };
            return rx;
        }

        /// <summary>
        /// Identity overload: strings pass through unchanged, which lets string fields use the same
        /// RxMap call as every other field.
        /// </summary>
        private static string RxMap(string ss)
        {
            return ss;
        }

        /// <summary>
        /// Its value is never read; passing it selects the text-to-boolean overload below instead
        /// of the string passthrough.
        /// </summary>
        enum RxExtractType { Bool }

        /// <summary>
        /// Null gives null. The text is lowercased, so matching ignores case: "1", "y", "yes", "t",
        /// "true" and "on" give true. Any other text, including "" or "no", gives false. For
        /// example "YES" becomes "yes" and returns true.
        /// </summary>
        private static bool? RxMap(RxExtractType t, string ss)
        {
            if (ss == null) return null;
            switch (ss.ToLower())
            {
                case "1": return true;
                case "y": return true;
                case "yes": return true;
                case "t": return true;
                case "true":
                case "on": return true;
                default: return false;
            }
        }

        /// <summary>
        /// From and To are each read twice, once for the address value and once for its qualifier.
        /// TestMessage goes through the text-to-boolean parsing above. PrescriberOrderGroup and
        /// RxReferenceOrderGroup are left null.
        /// </summary>
        private static RxMessageHeader RxMap(HeaderType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader()
            {
                DigitalSignature = RxMap(ss.DigitalSignature),
                From = RxMap(RxAddressExtractType.Target, ss.From),
                FromQualifier = RxMap(RxAddressExtractType.Qualifier, ss.From),
                Mailbox = RxMap(ss.Mailbox), 
                MessageID = RxMap(ss.MessageID),
                PrescriberOrderGroup = null, 
                PrescriberOrderNumber = RxMap(ss.PrescriberOrderNumber),
                RelatesToMessageID = RxMap(ss.RelatesToMessageID),
                RxReferenceNumber = RxMap(ss.RxReferenceNumber),
                RxReferenceOrderGroup = null,
                Security = RxMap(ss.Security),
                SenderSoftware = RxMap(ss.SenderSoftware),
                SentTime = RxMap(ss.SentTime),
                TertiaryIdentifier = RxMap(ss.TertiaryIdentifier),
                TestMessage = RxMap(RxExtractType.Bool, ss.TestMessage),
                To = RxMap(RxAddressExtractType.Target, ss.To),
                ToQualifier = RxMap(RxAddressExtractType.Qualifier, ss.To),
            };
        }

        /// <summary>
        /// Widens a non-nullable DateTime, so the result is never null.
        /// </summary>
        private static DateTime? RxMap(DateTime ss)
        {
            return ss;
        }

        /// <summary>
        /// Tells the address overload which part of a QualifiedAddress to return.
        /// </summary>
        enum RxAddressExtractType { Target, Qualifier }

        /// <summary>
        /// A null address yields null for both parts. Target returns the raw value, and Qualifier
        /// returns text only when QualifierSpecified is set. The final null is reached only for an
        /// enum value other than the two listed.
        /// </summary>
        private static string RxMap(RxAddressExtractType t, QualifiedAddress ss)
        {
            if (ss == null) return null;
            switch (t)
            {
                case RxAddressExtractType.Target: return ss.Value;
                case RxAddressExtractType.Qualifier: return RxMap(ss.QualifierSpecified, ss.Qualifier);
            }
            return null;
        }

        /// <summary>
        /// Returns the qualifier's enum member name when specified, else null.
        /// </summary>
        private static string RxMap(bool specified, AddressTypeQualifier ss)
        {
            if (!specified) return null;
                return ss.ToString();
        }

        /// <summary>
        /// Unspecified gives null. The two named members return their own names, and any other
        /// member falls back to ToString, so every specified value comes out as its member name.
        /// </summary>
        private static string RxMap(bool specified, TransactionDomainVersionQualifierCode ss)
        {
            if (!specified) return null;
                switch (ss)
                {
                    case TransactionDomainVersionQualifierCode.SCRIPT: return "SCRIPT";
                    case TransactionDomainVersionQualifierCode.Specialized: return "Specialized";
                    default: return ss.ToString();
                }
        }

        /// <summary>
        /// A null value gives a null item, so the items array built from signature items can hold
        /// null entries. Non-null values are stored as text via ToString.
        /// </summary>
        private static RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem RxMap(RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType type, object ss)
        {
            var value = ss;
            if (value == null) return null;
                return new RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem()
                {
                    Type = type,
                    Value = value.ToString(),
                };
        }

        /// <summary>
        /// Items and ItemsElementName are paired by index over the length of Items. When the name
        /// array is shorter, the item type is looked up from "". For example, with three items and
        /// two names, the third item's type comes from StringToItemType(""). A null Items array
        /// leaves Items null.
        /// </summary>
        private static RxMessageHeader.RxDigitalSignature RxMap(DigitalSignature ss)
        {
            if (ss == null) return null;
                return new RxMessageHeader.RxDigitalSignature()
                {
                    Version = ss.Version,
                    Items = ss.Items != null ? new List<int>(Enumerable.Range(0, ss.Items.Length)).Select(
                        (int i) => RxMap(
                            RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.StringToItemType(ss.ItemsElementName.Length > i ? ss.ItemsElementName[i].ToString() : ""), 
                            ss.Items.Length > i ? ss.Items[i] : null))
                    .ToArray() : null
                };
        }

        private static RxMessageHeader.RxSenderSoftware RxMap(SenderSoftwareType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSenderSoftware()
            {
                SenderSoftwareDeveloper = RxMap(ss.SenderSoftwareDeveloper),
                SenderSoftwareProduct = RxMap(ss.SenderSoftwareProduct),
                SenderSoftwareVersionRelease = RxMap(ss.SenderSoftwareVersionRelease)
            };
        }

        /// <summary>
        /// Each part of the security block goes through its own overload, so any null part stays
        /// null.
        /// </summary>
        private static RxMessageHeader.RxSecurity RxMap(SecurityType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSecurity()
            {
                UsernameToken = RxMap(ss.UsernameToken),
                Receiver = RxMap(ss.Receiver),
                Sender = RxMap(ss.Sender)
            };
        }

        /// <summary>
        /// Created stays null unless CreatedSpecified is set.
        /// </summary>
        private static RxMessageHeader.RxSecurity.RxUserNameToken RxMap(UsernameTokenType ss)
        {
            if (ss == null) return null;
                return new RxMessageHeader.RxSecurity.RxUserNameToken()
                {
                    Created = RxMap(ss.CreatedSpecified, ss.Created),
                    Nonce = RxMap(ss.Nonce),
                    Password = RxMap(ss.Password),
                    Username = RxMap(ss.Username),
                };
        }

        /// <summary>
        /// Turns an optional DateTime into null when its Specified flag is false.
        /// </summary>
        private static DateTime? RxMap(bool specified, DateTime ss)
        {
            if (!specified) return null;
            return ss;
        }

        private static RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword RxMap(PasswordType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword()
            {
                Type = RxMap(ss.Type),
                Value = RxMap(ss.Value)
            };
        }

        private static RxMessageHeader.RxSecurity.RxSecurityIdentification RxMap(SecurityIdentificationType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSecurity.RxSecurityIdentification()
            {
                SecondaryIdentification = RxMap(ss.SecondaryIdentification),
                TertiaryIdentification = RxMap(ss.TertiaryIdentification),
            };
        }

        /// <summary>
        /// Copies the four mailbox identifiers through the passthrough overloads; a null mailbox
        /// gives null.
        /// </summary>
        private static RxMessageHeader.RxMailbox RxMap(MailboxType ss)
        {
            if (ss == null) return null;
                return new RxMessageHeader.RxMailbox()
                {
                    AcknowledgementID = RxMap(ss.AcknowledgementID),
                    AdditionalTraceNumber = RxMap(ss.AdditionalTraceNumber),
                    DeliveredID = RxMap(ss.DeliveredID),
                    MailboxID = RxMap(ss.MailboxID)
                };
        }

        /// <summary>
        /// Widens a non-nullable bool, so the result is never null.
        /// </summary>
        private static bool? RxMap(bool ss)
        {
            return ss;
        }

        private static byte[] RxMap(byte[] ss)
        {
            return ss;
        }

        /// <summary>
        /// Unspecified gives null; otherwise the flag's value is returned as is.
        /// </summary>
        private static bool? RxMap(bool specified, bool ss)
        {
            if (!specified) return null;
            return ss;
        }

        private static decimal? RxMap(decimal ss)
        {
            return ss;
        }

        private static RxPersonName RxMap(NameType ss)
        {
            if (ss == null) return null;
            return new RxPersonName()
            {
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix)
            };
        }

        /// <summary>
        /// Maps the name fields exactly as the NameType overload does, then wraps them in an
        /// RxPerson whose only populated member is Name.
        /// </summary>
        private static RxPerson RxMapPrescriberAgent(NameType ss)
        {
            if (ss == null) return null;
                return new RxPerson()
                {
                        Name = new RxPersonName()
                        {
                            FirstName = RxMap(ss.FirstName),
                            LastName = RxMap(ss.LastName),
                            MiddleName = RxMap(ss.MiddleName),
                            Prefix = RxMap(ss.Prefix),
                            Suffix = RxMap(ss.Suffix)
                        }
                };
        }
        
        /// <summary>
        /// The error code goes through the TransactionErrorCode switch, and the description codes
        /// become an array of their member names.
        /// </summary>
        private static Script.Error RxMap(RTPBV2014PilotScript.Error ss)
        {
            if (ss == null) return null;
            return new Script.Error()
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMap(ss.DescriptionCode),
            };
        }

        /// <summary>
        /// The five listed members map to their numeric text, for example Item601 gives "601". Any
        /// other member returns its enum name.
        /// </summary>
        private static string RxMap(TransactionErrorCode ss)
        {
            switch (ss)
            {
                case Item600: return "600";
                case Item601: return "601";
                case Item602: return "602";
                case Item700: return "700";
                case Item900: return "900";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// A null array gives null; otherwise each code is converted in order, keeping the same
        /// length.
        /// </summary>
        private static string[] RxMap(DescriptionCode[] ss)
        {
            if (ss == null) return null;
                return ss.Select(x => RxMap(x)).ToArray();
        }

        private static string RxMap(DescriptionCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Extension is left null. The requested product comes from MedicationRequestedInformation
        /// through RxMapSingle.
        /// </summary>
        private static RxRTPBRequest RxMap(BenefitRequest ss)
        {
            if (ss == null) return null;
                return new RxRTPBRequest()
                {
                    BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                    Extension = null,
                    Patient = RxMap(ss.Patient),
                    Pharmacy =  RxMap(ss.Pharmacy),
                    Prescriber = RxMap(ss.Prescriber),
                    RequestedProduct = RxMapSingle(ss.MedicationRequestedInformation),
                };
        }

        /// <summary>
        /// AvailabilityDate, InterchangeControlNumber, PayerType, PriorPeriodCorrection and
        /// ResponsibilityDate are always null. Consent, PatientRelationship,
        /// PayerResponsibilityCode and ServiceTypeCoded are set only when their Specified flag is
        /// true.
        /// </summary>
        private static RxBenefitsCoordination RxMap(BenefitsCoordinationBenefitCheck ss)
        {
            if (ss == null) return null;
                return new RxBenefitsCoordination()
                {
                    Address = RxMap(ss.Address),
                    AvailabilityDate = null,
                    CardholderID = RxMap(ss.CardholderID),
                    CardHolderName = RxMap(ss.CardHolderName),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                    GroupID = RxMap(ss.GroupID),
                    GroupName = RxMap(ss.GroupName),
                    InterchangeControlNumber = null,
                    PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
                    PayerIdentification = RxMap(ss.PayerIdentification),
                    PayerName = RxMap(ss.PayerName),
                    PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
                    PayerType = null,
                    PBMMemberID = RxMap(ss.PBMMemberID),
                    PersonCode = RxMap(ss.PersonCode),
                    PriorPeriodCorrection = null,
                    ResponsibilityDate = null,
                    ResponsibleParty = RxMap(ss.ResponsibleParty),
                    ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded),
                };
        }

        private static RxAddress RxMap(AddressType ss)
        {
            if (ss == null) return null;
            return new RxAddress()
            {
                AddressLine1 = RxMap(ss.AddressLine1),
                AddressLine2 = RxMap(ss.AddressLine2),
                City = RxMap(ss.City),
                PostalCode = RxMap(ss.PostalCode),
                StateProvince = RxMap(ss.StateProvince)
            };
        }

        /// <summary>
        /// The number type comes from the caller, not the phone record. SupportsSMS is null unless
        /// SupportsSMSSpecified is set, and TelephoneCountryCode is always null.
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumber.RxCommunicationNumberType type, PhoneType ss)
        {
            if (ss == null) return null;
            return new RxCommunicationNumber()
            {
                NumberExtension = RxMap(ss.Extension),
                Number = RxMap(ss.Number),
                SupportsSMS = RxMap(ss.SupportsSMSSpecified, ss.SupportsSMS),
                TelephoneCountryCode = null,
                Type = type
            };
        }
        /// <summary>
        /// An unspecified code gives null; a specified one goes through the Y/N conversion below.
        /// </summary>
        private static bool? RxMap(bool specified, BooleanCode ss)
        {
            if (!specified) return null;
            return RxMap(ss);
        }

        /// <summary>
        /// Y gives true and N gives false. Any other member gives null, so a specified but
        /// unrecognised code still reads as unknown.
        /// </summary>
        private static bool? RxMap(BooleanCode ss)
        {
            switch (ss)
            {
                case Y: return true;
                case N: return false;
                default: return null;
            }
        }

        /// <summary>
        /// Builds a number from bare text, so extension and SMS support are null. Null text gives
        /// null.
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumber.RxCommunicationNumberType type, string ss)
        {
            if (ss == null) return null;
            return new RxCommunicationNumber()
            {
                NumberExtension = null,
                Number = RxMap(ss),
                SupportsSMS = null,
                TelephoneCountryCode = null,
                Type = type
            };
        }

        /// <summary>
        /// A null array gives null. A null phone entry becomes a null element, so the output keeps
        /// the input's length and order.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RxCommunicationNumber.RxCommunicationNumberType type, PhoneType[] ss)
        {
            return ss?.Select(x => RxMap(type, x)).ToArray();
        }

        /// <summary>
        /// Same as the phone-array overload but for plain text numbers: null stays null and null
        /// entries stay null.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RxCommunicationNumber.RxCommunicationNumberType type, string[] ss)
        {
            return ss?.Select(x => RxMap(type, x)).ToArray();
        }

    }
}
