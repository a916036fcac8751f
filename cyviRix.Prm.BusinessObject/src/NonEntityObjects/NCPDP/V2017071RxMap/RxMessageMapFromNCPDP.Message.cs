/*
 * Translates the generated V2017071SCRIPT message classes into the internal Script model that the
 * rest of the program uses. The two public MapToRxMessage methods are the entry points. Each one
 * fills the version information and the header, picks a body overload by the runtime type of the
 * body item, and casts the result to T. From there the private RxMap overloads walk the tree, each
 * taking one source type and returning its internal counterpart; overloads such as the header,
 * security and body mappers start with a null test and return null for a missing source. Optional
 * value-type fields come with a Specified flag, and the two-argument overloads give null when it
 * is false; RxMapMulti overloads wrap a single value into an array where the internal field is an
 * array.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Entry point for transaction messages. A null message gives null; otherwise a message
        /// object is always returned, and any header or body that cannot be mapped is left null.
        /// </summary>
        public static RxMessage<T> MapToRxMessage(V2017071SCRIPT.MessageType ss)
        {
            if (ss == null) return null;
            // A missing Body leaves item null, so every type test below fails and Body ends up
            // null.
            var item = ss.Body?.Item;
            // The transaction envelope has no release, version, PA structures version or
            // highest-supported version, so those four are null. For Body, the first matching type
            // test wins, and the mapped object is cast with as T. If the message carries, say, a
            // Status while T is a different body type, Body is null and no exception is thrown; an
            // item of an unlisted type also gives null.
            return new RxMessage<T>()
            {
                VersionInfo = new RxVersionInfo()
                {
                    DatatypesVersion = RxMap(ss.DatatypesVersion),
                    TransportVersion = RxMap(ss.TransportVersion),
                    TransactionDomain = RxMap(ss.TransactionDomain),
                    TransactionVersion = RxMap(ss.TransactionVersion),
                    StructuresVersion = RxMap(ss.StructuresVersion),
                    ECLVersion = RxMap(ss.ECLVersion),
                    PAStructuresVersion = null,
                    HighestVersionSupported = null,
                    release = null,
                    version = null
                },
                Header = RxMap(ss.Header),
                Body = (item is V2017071SCRIPT.Status ? RxMap((V2017071SCRIPT.Status)item)
                    : item is V2017071SCRIPT.Verify ? RxMap((V2017071SCRIPT.Verify)item)
                    : item is V2017071SCRIPT.Error ? RxMap((V2017071SCRIPT.Error)item)
                    : item is V2017071SCRIPT.RxChangeRequest ? RxMap((V2017071SCRIPT.RxChangeRequest)item)
                    : item is V2017071SCRIPT.RxRenewalRequest ? RxMap((V2017071SCRIPT.RxRenewalRequest)item)
                    : item is V2017071SCRIPT.RxFill ? RxMap((V2017071SCRIPT.RxFill)item)
                    : item is V2017071SCRIPT.RxHistoryRequest ? RxMap((V2017071SCRIPT.RxHistoryRequest)item)
                    : item is V2017071SCRIPT.RxHistoryResponse ? RxMap((V2017071SCRIPT.RxHistoryResponse)item)
                    : item is V2017071SCRIPT.DrugAdministration ? RxMap((V2017071SCRIPT.DrugAdministration)item)
                    : item is V2017071SCRIPT.NewRxRequest ? RxMap((V2017071SCRIPT.NewRxRequest)item)
                    : item is V2017071SCRIPT.NewRxResponseDenied ? RxMap((V2017071SCRIPT.NewRxResponseDenied)item)
                    : item is V2017071SCRIPT.PAInitiationRequest ? RxMap((V2017071SCRIPT.PAInitiationRequest)item)
                    : item is V2017071SCRIPT.PAInitiationResponse ? RxMap((V2017071SCRIPT.PAInitiationResponse)item)
                    : item is V2017071SCRIPT.PARequest ? RxMap((V2017071SCRIPT.PARequest)item)
                    : item is V2017071SCRIPT.PAResponse ? RxMap((V2017071SCRIPT.PAResponse)item)
                    : item is V2017071SCRIPT.PACancelRequest ? RxMap((V2017071SCRIPT.PACancelRequest)item)
                    : item is V2017071SCRIPT.PACancelResponse ? RxMap((V2017071SCRIPT.PACancelResponse)item)
                    : item is V2017071SCRIPT.PAAppealRequest ? RxMap((V2017071SCRIPT.PAAppealRequest)item)
                    : item is V2017071SCRIPT.PAAppealResponse ? RxMap((V2017071SCRIPT.PAAppealResponse)item)
                    : (object)null) as T
            };
        }

        /// <summary>
        /// Entry point for directory messages. It mirrors the transaction entry point but reads
        /// Release and Version from the envelope into release and version, and it tests against the
        /// directory body types.
        /// </summary>
        public static RxMessage<T> MapToRxMessage(V2017071SCRIPT.DirectoryMessageType ss)
        {
            if (ss == null) return null;
            // As with transaction messages, no body item gives a null Body.
            var item = ss.Body?.Item;
            // Status is the one body type both entry points share; a DirectoryError is mapped to
            // the same Script.Error type as a transaction Error.
            return new RxMessage<T>()
            {
                VersionInfo = new RxVersionInfo()
                {
                    DatatypesVersion = RxMap(ss.DatatypesVersion),
                    TransportVersion = RxMap(ss.TransportVersion),
                    TransactionDomain = RxMap(ss.TransactionDomain),
                    TransactionVersion = RxMap(ss.TransactionVersion),
                    StructuresVersion = RxMap(ss.StructuresVersion),
                    ECLVersion = RxMap(ss.ECLVersion),
                    PAStructuresVersion = null,
                    HighestVersionSupported = null,
                    release = RxMap(ss.Release),
                    version = RxMap(ss.Version)
                },
                Header = RxMap(ss.Header),
                Body = (item is V2017071SCRIPT.Status ? RxMap((V2017071SCRIPT.Status)item)
                    : item is V2017071SCRIPT.DirectoryError ? RxMap((V2017071SCRIPT.DirectoryError)item)
                    : item is V2017071SCRIPT.DirectoryOrganizationItemType ? RxMap((V2017071SCRIPT.DirectoryOrganizationItemType)item)
                    : item is V2017071SCRIPT.GetOrganization ? RxMap((V2017071SCRIPT.GetOrganization)item)
                    : item is V2017071SCRIPT.GetOrganizationResponse ? RxMap((V2017071SCRIPT.GetOrganizationResponse)item)
                    : item is V2017071SCRIPT.DirectoryProviderLocationItemType ? RxMap((V2017071SCRIPT.DirectoryProviderLocationItemType)item)
                    : item is V2017071SCRIPT.GetProviderLocation ? RxMap((V2017071SCRIPT.GetProviderLocation)item)
                    : item is V2017071SCRIPT.GetProviderLocationResponse ? RxMap((V2017071SCRIPT.GetProviderLocationResponse)item)
                    : item is V2017071SCRIPT.DisableOrganization ? RxMap((V2017071SCRIPT.DisableOrganization)item)
                    : item is V2017071SCRIPT.DisableProviderLocation ? RxMap((V2017071SCRIPT.DisableProviderLocation)item)
                    : item is V2017071SCRIPT.DirectoryDownload ? RxMap((V2017071SCRIPT.DirectoryDownload)item)
                    : item is V2017071SCRIPT.DirectoryDownloadResponse ? RxMap((V2017071SCRIPT.DirectoryDownloadResponse)item)
                    : (object)null) as T
            };
        }

        private static string RxMap(V2017071SCRIPT.TransactionDomain ss)
        {
            // The domain is stored as the text ToString gives for the value; no null test is made
            // here.
            return ss.ToString();
        }

        private static RxMessageHeader RxMap(V2017071SCRIPT.HeaderType ss)
        {
            if (ss == null) return null;
            // From and To are each read twice, once for the address value and once for its
            // qualifier, so one QualifiedAddress fills two flat string properties. TestMessage is
            // turned into a nullable bool with the RxExtractType.Bool selector.
            return new RxMessageHeader()
            {
                DigitalSignature = RxMap(ss.DigitalSignature),
                From = RxMap(RxAddressExtractType.Target, ss.From),
                FromQualifier = RxMap(RxAddressExtractType.Qualifier, ss.From),
                Mailbox = RxMap(ss.Mailbox),
                MessageID = RxMap(ss.MessageID),
                PrescriberOrderGroup = RxMap(ss.PrescriberOrderGroup),
                PrescriberOrderNumber = RxMap(ss.PrescriberOrderNumber),
                RelatesToMessageID = RxMap(ss.RelatesToMessageID),
                RxReferenceNumber = RxMap(ss.RxReferenceNumber),
                RxReferenceOrderGroup = RxMap(ss.RxReferenceOrderGroup),
                Security = RxMap(ss.Security),
                SenderSoftware = RxMap(ss.SenderSoftware),
                SentTime = RxMap(ss.SentTime),
                TertiaryIdentifier = RxMap(ss.TertiaryIdentifier),
                TestMessage = RxMap(RxExtractType.Bool, ss.TestMessage),
                To = RxMap(RxAddressExtractType.Target, ss.To),
                ToQualifier = RxMap(RxAddressExtractType.Qualifier, ss.To)
            };
        }

        private static string RxMap(RxAddressExtractType t, V2017071SCRIPT.QualifiedAddress ss)
        {
            // A null address gives null for both the target and the qualifier.
            if (ss == null) return null;
            // Target returns the raw address text, Qualifier maps the qualifier through its own
            // overload, and any other selector value gives null.
            switch (t)
            {
                case RxAddressExtractType.Target: return ss.Value;
                case RxAddressExtractType.Qualifier: return RxMap(ss.Qualifier);
                default: return null;
            }
        }

        private static RxMessageHeader.RxDigitalSignature RxMap(V2017071SCRIPT.DigitalSignature ss)
        {
            if (ss == null) return null;
            // Items always holds three entries in the fixed order digest value, signature value,
            // X509Data, even when some of those values are null, so readers can rely on position
            // or search by Type. Version is copied as is.
            return new RxMessageHeader.RxDigitalSignature()
            {
                Version = ss.Version,
                Items = new[]
                {
                    new RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem()
                    {
                        Type = RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.DigestValue,
                        Value = RxMap(ss.DigestValue)
                    },
                    new RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem()
                    {
                        Type = RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.SignatureValue,
                        Value = RxMap(ss.SignatureValue)
                    },
                    new RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem()
                    {
                        Type = RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.X509Data,
                        Value = RxMap(ss.X509Data)
                    }
                }
            };
        }

        private static RxMessageHeader.RxSenderSoftware RxMap(V2017071SCRIPT.SenderSoftwareType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSenderSoftware()
            {
                SenderSoftwareDeveloper = RxMap(ss.SenderSoftwareDeveloper),
                SenderSoftwareProduct = RxMap(ss.SenderSoftwareProduct),
                SenderSoftwareVersionRelease = RxMap(ss.SenderSoftwareVersionRelease)
            };
        }

        private static RxMessageHeader.RxSecurity RxMap(V2017071SCRIPT.SecurityType ss)
        {
            if (ss == null) return null;
            // Username token, receiver and sender each map through their own overload, so a
            // missing part leaves only that property null.
            return new RxMessageHeader.RxSecurity()
            {
                UsernameToken = RxMap(ss.UsernameToken),
                Receiver = RxMap(ss.Receiver),
                Sender = RxMap(ss.Sender)
            };
        }

        private static RxMessageHeader.RxSecurity.RxUserNameToken RxMap(V2017071SCRIPT.UsernameTokenType ss)
        {
            if (ss == null) return null;
            // Created is kept only when CreatedSpecified is true; otherwise it is null, even
            // though the source field always holds some DateTime.
            return new RxMessageHeader.RxSecurity.RxUserNameToken()
            {
                Created = RxMap(ss.CreatedSpecified, ss.Created),
                Nonce = RxMap(ss.Nonce),
                Password = RxMap(ss.Password),
                Username = RxMap(ss.Username)
            };
        }

        private static RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword RxMap(V2017071SCRIPT.PasswordType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword()
            {
                Type = RxMap(ss.Type),
                Value = RxMap(ss.Value)
            };
        }

        private static RxMessageHeader.RxSecurity.RxSecurityIdentification RxMap(V2017071SCRIPT.SecurityIdentificationType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSecurity.RxSecurityIdentification()
            {
                SecondaryIdentification = RxMap(ss.SecondaryIdentification),
                TertiaryIdentification = RxMap(ss.TertiaryIdentification)
            };
        }

        private static RxMessageHeader.RxMailbox RxMap(V2017071SCRIPT.MailboxType ss)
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

        private static RxMessageHeader.RxOrderGroup RxMap(V2017071SCRIPT.OrderGroup ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxOrderGroup()
            {
                ItemCountInOrderGroup = RxMap(ss.ItemCountInOrderGroup),
                OrderGroupNumber = RxMap(ss.OrderGroupNumber),
                OrderGroupReason = RxMap(ss.OrderGroupReason),
                TotalCountForOrderGroup = RxMap(ss.TotalCountForOrderGroup)
            };
        }

        private static Script.Status RxMap(V2017071SCRIPT.Status ss)
        {
            if (ss == null) return null;
            // PrescriptionDeliveryMethod is null unless its Specified flag is set.
            return new Script.Status()
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMap(ss.DescriptionCode),
                PrescriptionDeliveryMethod = RxMap(ss.PrescriptionDeliveryMethodSpecified, ss.PrescriptionDeliveryMethod)
            };
        }

        private static Script.Error RxMap(V2017071SCRIPT.Error ss)
        {
            if (ss == null) return null;
            // A transaction Error carries an array of description codes, which are mapped in order
            // into a string array.
            return new Script.Error()
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMap(ss.DescriptionCode)
            };
        }

        private static Script.Error RxMap(V2017071SCRIPT.DirectoryError ss)
        {
            if (ss == null) return null;
            // The directory error holds one description code string, so it is wrapped into a
            // one-element array to match the shape the transaction error produces; a null code
            // stays null.
            return new Script.Error()
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMapMulti(ss.DescriptionCode)
            };
        }

        private static Script.Verify RxMap(V2017071SCRIPT.Verify ss)
        {
            if (ss == null) return null;
            // The values sit under VerifyStatus. When VerifyStatus is missing, a Verify object is
            // still returned with all three fields null, which differs from the null result for a
            // missing Verify.
            return new Script.Verify()
            {
                Code = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.Code) : null,
                Description = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.Description) : null,
                PrescriptionDeliveryMethod = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.PrescriptionDeliveryMethodSpecified, ss.VerifyStatus.PrescriptionDeliveryMethod) : null
            };
        }

        /// <summary>
        /// The schema codes are numeric; the generated members are named ItemNNN, so the leading
        /// "Item" is dropped to give the code the message carries.
        /// </summary>
        private static string RxMap(V2017071SCRIPT.StatusCode ss)
        {
            // Replace removes every occurrence of Item, not only the leading one. A member named
            // Item010 becomes 010, and the leading zero is kept because the text is never parsed
            // as a number.
            return ss.ToString().Replace("Item", "");
        }

        private static string RxMap(V2017071SCRIPT.TransactionErrorCode ss)
        {
            // Transaction error codes follow the same ItemNNN naming and get the same treatment.
            return ss.ToString().Replace("Item", "");
        }

        private static string[] RxMap(V2017071SCRIPT.DescriptionCode[] ss)
        {
            if (ss == null) return null;
            // Order and length are preserved, and a null element maps to a null string through the
            // single-code overload.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static string RxMap(V2017071SCRIPT.DescriptionCode ss)
        {
            // Only the Value text is kept.
            return ss?.Value;
        }

        private static string RxMap(bool specified, V2017071SCRIPT.PrescriptionDeliveryMethod ss)
        {
            // When the flag is false the result is null whatever the enum holds; when it is true
            // the result is the member name from ToString.
            if (!specified) return null;
            return ss.ToString();
        }

        private static Script.RxChangeRequest RxMap(V2017071SCRIPT.RxChangeRequest ss)
        {
            if (ss == null) return null;
            // ChangeRequestType and MessageRequestCode are both filled from the same
            // MessageRequestCode pair, so they always match, and DispensingRequestCode is null.
            // ReturnReceipt goes through RxMapSingle and then the RxExtractType.Bool text test.
            // Flagged fields such as ProhibitRenewalRequest and UrgencyIndicatorCode are null when
            // their Specified flags are false.
            return new Script.RxChangeRequest()
            {
                AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMapSingle(ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                ChangeRequestType = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                DispensingRequestCode = null,
                DrugAdministrationRequest = RxMapSingle(ss.DrugAdministrationRequest),
                Facility = RxMapSingle(ss.Facility),
                FillStatus = RxMapSingle(ss.FillStatus),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                FollowUpRequest = RxMapSingle(ss.FollowUpRequest),
                MedicationDispensed = RxMapSingle(ss.MedicationDispensed),
                MedicationPrescribed = RxMapSingle(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                MessageRequestSubCode = RxMap(ss.MessageRequestSubCode),
                Observation = RxMapSingle(ss.Observation),
                Patient = RxMapSingle(ss.Patient),
                Pharmacy = RxMapSingle(ss.Pharmacy),
                Prescriber = RxMapSingle(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMapSingle(ss.RequestedDates),
                RequestReferenceNumber = RxMapSingle(ss.RequestReferenceNumber),
                ReturnReceipt = RxMap(RxExtractType.Bool, RxMapSingle(ss.ReturnReceipt)),
                Supervisor = RxMapSingle(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode)
            };
        }

        private static Script.RxRenewalRequest RxMap(V2017071SCRIPT.RxRenewalRequest ss)
        {
            if (ss == null) return null;
            // Built like the change request, except that ChangeRequestType and
            // DispensingRequestCode are both null and MedicationRequested goes through RxMapSingle
            // instead of RxMap.
            return new Script.RxRenewalRequest()
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMapSingle(ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                ChangeRequestType = null,
                DispensingRequestCode = null,
                DrugAdministrationRequest = RxMapSingle(ss.DrugAdministrationRequest),
                Facility = RxMapSingle(ss.Facility),
                FillStatus = RxMapSingle(ss.FillStatus),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                FollowUpRequest = RxMapSingle(ss.FollowUpRequest),
                MedicationDispensed = RxMapSingle(ss.MedicationDispensed),
                MedicationPrescribed = RxMapSingle(ss.MedicationPrescribed),
                MedicationRequested = RxMapSingle(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMapSingle(ss.Observation),
                Patient = RxMapSingle(ss.Patient),
                Pharmacy = RxMapSingle(ss.Pharmacy),
                Prescriber = RxMapSingle(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMapSingle(ss.RequestedDates),
                RequestReferenceNumber = RxMapSingle(ss.RequestReferenceNumber),
                ReturnReceipt = RxMap(RxExtractType.Bool, RxMapSingle(ss.ReturnReceipt)),
                Supervisor = RxMapSingle(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode)
            };
        }

        /// <summary>
        /// Turns a bool and its Specified flag into a three-state result: null when the element is
        /// absent, otherwise the value. This keeps an absent flag from reading as false.
        /// </summary>
        private static bool? RxMap(bool specified, bool ss)
        {
            if (!specified) return null;
            return ss;
        }

        private static DateTime? RxMap(DateTime ss)
        {
            // The widening to nullable has no check, so the result is never null; a default
            // DateTime stays DateTime.MinValue.
            return ss;
        }

        private static DateTime? RxMap(bool specified, DateTime ss)
        {
            // A false flag gives null, so an unset date is not mistaken for DateTime.MinValue.
            if (!specified) return null;
            return ss;
        }

        /// <summary>
        /// A Date choice keeps only the calendar day; a DateTime choice keeps the full value.
        /// </summary>
        private static DateTime? RxMap(V2017071SCRIPT.DateType ss)
        {
            if (ss == null) return null;
            // For the Date choice, Item.Date drops the time part, so a value of 14:30 on some day
            // becomes midnight of that day. Every other choice returns Item unchanged.
            switch (ss.ItemElementName)
            {
                case V2017071SCRIPT.ItemChoiceType.Date:
                    return ss.Item.Date;
                default:
                    return ss.Item;
            }
        }

        /// <summary>
        /// A null string gives null. "1", "y", "yes", "t", "true" and "on" (any case) give true;
        /// any other text gives false.
        /// </summary>
        private static bool? RxMap(RxExtractType t, string ss)
        {
            if (ss == null) return null;
            // ToLower uses the current culture. For example, "Yes" and "TRUE" give true, while
            // "no", "2" and an empty string give false.
            switch (ss.ToLower())
            {
                case "1":
                case "y":
                case "yes":
                case "t":
                case "true":
                case "on":
                    return true;
                default:
                    return false;
            }
        }

        private static string[] RxMapMulti(string ss)
        {
            if (ss == null) return null;
            // Wraps one string into a one-element array for fields the internal model holds as
            // arrays. Null stays null, while an empty string still gives one entry.
            return new[] { ss };
        }

        private static V2017071SCRIPT.DateType[] SSMapMulti(V2017071SCRIPT.DateType ss)
        {
            // Lets a single date element be fed to the date-list overload, which takes arrays;
            // null stays null, so that date kind adds nothing to the list.
            if (ss == null) return null;
            return new[] { ss };
        }

        private static RxMedication.RxDateTime[] RxMap(V2017071SCRIPT.DateType DateRecertified, V2017071SCRIPT.DateType[] LastFillDate, V2017071SCRIPT.OtherMedicationDate[] OtherMedicationDate, V2017071SCRIPT.DateType[] WrittenDate)
        {
            // Forwards to the five-argument date overload with no delivered-on dates, so the
            // result holds only written, last fill, recertified and other dates, in that order.
            return RxMap(DateRecertified, LastFillDate, OtherMedicationDate, WrittenDate, (V2017071SCRIPT.DateType[])null);
        }

        private static RxMedication.RxDiagnosis RxMap(V2017071SCRIPT.Diagnosis ss)
        {
            if (ss == null) return null;
            // Qualifier, primary and secondary each go through their own overload.
            return new RxMedication.RxDiagnosis
            {
                ClinicalInformationQualifier = RxMap(ss.ClinicalInformationQualifier),
                Primary = RxMap(ss.Primary),
                Secondary = RxMap(ss.Secondary)
            };
        }

        private static RxMedication.RxDiagnosis[] RxMap(V2017071SCRIPT.Diagnosis[] ss)
        {
            if (ss == null) return null;
            // Mapped element by element with order and length preserved.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// The quantity of a medication is held as a one-element code list.
        /// </summary>
        private static RxCode[] RxMap(V2017071SCRIPT.Quantity ss)
        {
            if (ss == null) return null;
            return new[]
            {
                new RxCode
                {
                    // The qualifier comes from CodeListQualifier and the unit from
                    // QuantityUnitOfMeasure, and each part goes through its own overload.
                    Qualifier = RxMap(ss.CodeListQualifier),
                    UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                    Value = RxMap(ss.Value)
                }
            };
        }

        private static RxProvider[] RxMap(V2017071SCRIPT.PrescriberGeneralChoice ss)
        {
            // A null choice, or an Item of any type other than the two tested, gives null. A
            // Prescriber or a VetPrescriberMirrorPrescriber gives a one-element array.
            if (ss == null) return null;
            // The pattern both tests the type and binds the typed value, so each branch calls the
            // RxMap overload for that exact type.
            if (ss.Item is V2017071SCRIPT.Prescriber p) return new[] { RxMap(p) };
            if (ss.Item is V2017071SCRIPT.VetPrescriberMirrorPrescriber v) return new[] { RxMap(v) };
            return null;
        }

        private static string RxMap(bool specified, V2017071SCRIPT.MessageFunctionCode ss)
        {
            // The same flag rule as the other Specified overloads applies: false gives null, true
            // gives the enum member name.
            if (!specified) return null;
            return ss.ToString();
        }

        private static string RxMap(bool specified, V2017071SCRIPT.SubstitutionType ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        private static string[] RxMapMulti(bool specified, V2017071SCRIPT.DoNotFill ss)
        {
            // When the flag is false the array itself is null, not an array holding a null entry.
            if (!specified) return null;
            return new[] { RxMap(ss) };
        }

        private static string[] RxMapMulti(bool specified, V2017071SCRIPT.RxFillIndicator ss)
        {
            if (!specified) return null;
            // specified is already true at this point, so the inner call always maps the value.
            return new[] { RxMap(specified, ss) };
        }

        /// <summary>
        /// These three wrap unconditionally, with no flag or null test, so the result always has
        /// exactly one entry.
        /// </summary>
        private static string[] RxMapMulti(V2017071SCRIPT.OrderCaptureMethod ss) { return new[] { RxMap(ss) }; }

        private static string[] RxMapMulti(V2017071SCRIPT.PriorAuthorizationStatus ss) { return new[] { RxMap(ss) }; }

        private static string[] RxMapMulti(V2017071SCRIPT.DrugCoverageStatusCode ss) { return new[] { RxMap(ss) }; }

        /// <summary>
        /// Quantity and the prescriber choice already produce arrays, so these RxMapMulti forms
        /// only forward, which lets array-shaped fields use one naming pattern.
        /// </summary>
        private static RxCode[] RxMapMulti(V2017071SCRIPT.Quantity ss) { return RxMap(ss); }

        private static RxProvider[] RxMapMulti(V2017071SCRIPT.PrescriberGeneralChoice ss) { return RxMap(ss); }

        /// <summary>
        /// Each of these wraps one object into a one-element array and returns null, not an array
        /// with a null entry, when the source is missing.
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMapMulti(V2017071SCRIPT.DrugCoded ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxMedication.RxDrugCoded[] RxMapMulti(V2017071SCRIPT.DrugCodedForPAandREM ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxMedication.RxDrugUseEvaluation[] RxMapMulti(V2017071SCRIPT.DrugUseEvaluation ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxProvider[] RxMapMulti(V2017071SCRIPT.HistoryPrescriberChoice ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxMedication.RxHistorySource[] RxMapMulti(V2017071SCRIPT.HistorySourceWithoutPayment ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxMedication.RxLotNumber[] RxMapMulti(V2017071SCRIPT.LotNumber ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxPharmacy[] RxMapMulti(V2017071SCRIPT.OptionalPharmacy ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxPharmacy[] RxMapMulti(V2017071SCRIPT.Pharmacy ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxMedication.RxSig[] RxMapMulti(V2017071SCRIPT.Sig ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxTimeZone[] RxMapMulti(V2017071SCRIPT.TimeZone ss) { return ss == null ? null : new[] { RxMap(ss) }; }

        private static RxDateRange[] RxMap(V2017071SCRIPT.DateRange[] ss)
        {
            if (ss == null) return null;
            // Mapped element by element with order preserved.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static string RxMap(V2017071SCRIPT.CoAgentQualifier ss)
        {
            // Only the Value text is kept, and a missing qualifier gives null.
            return ss?.Value;
        }

        /// <summary>
        /// Flattens the provider identifiers into one list of typed entries, in the order of the
        /// add calls below, and then appends facility and payer identifiers. For example, a
        /// ProviderID with only DEANumber and NPI set gives two entries, DEANumber first. No
        /// identifiers at all gives null rather than an empty array.
        /// </summary>
        private static RxIdentification[] RxMap(V2017071SCRIPT.ProviderID ss)
        {
            if (ss == null) return null;
            var r = new System.Collections.Generic.List<RxIdentification>();
            // The local function skips only null values; an empty string is still added as an
            // entry.
            void add(RxIdentification.RxIdentificationType type, string value) { if (value != null) r.Add(RxMap(type, value)); }
            add(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe);
            add(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID);
            add(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber);
            add(RxIdentification.RxIdentificationType.HIN, ss.HIN);
            add(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber);
            add(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR);
            add(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber);
            add(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined);
            add(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode);
            add(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID);
            add(RxIdentification.RxIdentificationType.NPI, ss.NPI);
            add(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber);
            add(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization);
            add(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber);
            add(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity);
            add(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber);
            add(RxIdentification.RxIdentificationType.UPIN, ss.UPIN);
            // Facility and payer identifiers are nested objects with their own overloads, so their
            // entries come after all the plain identifiers.
            if (ss.FacilityID != null) r.AddRange(RxMap(ss.FacilityID));
            if (ss.PayerID != null) r.AddRange(RxMap(ss.PayerID));
            return r.Count == 0 ? null : r.ToArray();
        }

        /// <summary>
        /// The outcome is named by ItemElementName; an outcome without a mapping gives null.
        /// </summary>
        private static RxResponse RxMap(V2017071SCRIPT.ResponseAbstractType ss)
        {
            // Only the kind of outcome is kept, and nothing inside Item is read. A null Item gives
            // null even when ItemElementName names an outcome.
            if (ss == null || ss.Item == null) return null;
            // For example, ItemElementName Denied with a non-null Item gives an RxResponse whose
            // Type is Denied.
            switch (ss.ItemElementName)
            {
                case V2017071SCRIPT.ItemChoiceType6.Approved: return new RxResponse { Type = RxResponse.RxResponseItemType.Approved };
                case V2017071SCRIPT.ItemChoiceType6.ApprovedWithChanges: return new RxResponse { Type = RxResponse.RxResponseItemType.ApprovedWithChanges };
                case V2017071SCRIPT.ItemChoiceType6.Denied: return new RxResponse { Type = RxResponse.RxResponseItemType.Denied };
                case V2017071SCRIPT.ItemChoiceType6.DeniedNewPrescriptionToFollow: return new RxResponse { Type = RxResponse.RxResponseItemType.DeniedNewPrescriptionToFollow };
                case V2017071SCRIPT.ItemChoiceType6.Replace: return new RxResponse { Type = RxResponse.RxResponseItemType.Replace };
                case V2017071SCRIPT.ItemChoiceType6.Validated: return new RxResponse { Type = RxResponse.RxResponseItemType.Validated };
                default: return null;
            }
        }
    }

    /// <summary>
    /// Without an access modifier the class is internal. Extension methods must be declared in a
    /// non-generic static class, so Act cannot sit inside the generic mapper.
    /// </summary>
    static class RxMapExtensions
    {
        /// <summary>
        /// Runs an action on an object built by an initializer and returns the same object.
        /// </summary>
        public static TObj Act<TObj>(this TObj obj, Action<TObj> action)
        {
            // The action runs before the object is returned, so any changes it makes are seen by
            // the caller; a null action throws when invoked.
            action(obj);
            return obj;
        }
    }
}
