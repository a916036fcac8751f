/*
 * Converts a deserialized SCRIPT message (MessageType) into the application's RxMessage<T> model.
 * MapToRxMessage is the entry point: it copies the version strings, maps the header through a
 * chain of RxMap overloads, and picks a body mapper from the runtime type of Body.Item. Each RxMap
 * overload handles one source type, so the C# compiler chooses the overload from each argument's
 * static type. Most object overloads return null for null input, so absent elements stay null. An
 * optional value paired with a Specified flag becomes null when that flag is false.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;
using System.Linq;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageHeader;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageHeader.RxDigitalSignature;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageHeader.RxSecurity;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageHeader.RxSecurity.RxUserNameToken;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Returns null for a null message. The version fields that have no source here
        /// (PAStructuresVersion, HighestVersionSupported, release, version) are set to null.
        /// </summary>
        public static RxMessage<T> MapToRxMessage(MessageType ss)
        {
            if (ss == null) return null;
            // Body.Item is tested against eight SCRIPT types in order, and the first match chooses
            // the mapper. An unmatched type yields null. The result is then cast with "as T", so a
            // body that maps to a type other than T also yields null. For example, with T =
            // Script.NewRx and a Status item, the Status is mapped and then discarded, leaving
            // Body null.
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
                Body = (ss.Body.Item is V2018071SCRIPT.Status ? RxMap((V2018071SCRIPT.Status)ss.Body.Item)
                    : ss.Body.Item is V2018071SCRIPT.Verify ? RxMap((V2018071SCRIPT.Verify)ss.Body.Item)
                    : ss.Body.Item is V2018071SCRIPT.Error ? RxMap((V2018071SCRIPT.Error)ss.Body.Item)
                    : ss.Body.Item is V2018071SCRIPT.CancelRx ? RxMap((V2018071SCRIPT.CancelRx)ss.Body.Item)
                    : ss.Body.Item is V2018071SCRIPT.CancelRxResponse ? RxMap((V2018071SCRIPT.CancelRxResponse)ss.Body.Item)
                    : ss.Body.Item is V2018071SCRIPT.RxChangeRequest ? RxMap((V2018071SCRIPT.RxChangeRequest)ss.Body.Item)
                    : ss.Body.Item is V2018071SCRIPT.RxChangeResponse ? RxMap((V2018071SCRIPT.RxChangeResponse)ss.Body.Item)
                    : ss.Body.Item is V2018071SCRIPT.NewRx ? RxMap((V2018071SCRIPT.NewRx)ss.Body.Item)
                    : (object)null) as T,
            };
        }

        /// <summary>
        /// Identity overload, so string members go through the same RxMap(...) call form as every
        /// other member. Null passes through unchanged.
        /// </summary>
        private static string RxMap(string ss)
        {
            return ss;
        }

        private static string RxMap(TransactionDomain ss)
        {
            // Produces the value's ToString text. There is no null check.
            return ss.ToString();
        }
        /// <summary>
        /// From and To are each read twice. The Target extract gives the address value, and the
        /// Qualifier extract gives the qualifier text. TestMessage is null unless
        /// TestMessageSpecified is true.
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
                PrescriberOrderGroup = RxMap(ss.PrescriberOrderGroup),
                PrescriberOrderNumber = RxMap(ss.PrescriberOrderNumber),
                RelatesToMessageID = RxMap(ss.RelatesToMessageID),
                RxReferenceNumber = RxMap(ss.RxReferenceNumber),
                RxReferenceOrderGroup = RxMap(ss.RxReferenceOrderGroup),
                Security = RxMap(ss.Security),
                SenderSoftware = RxMap(ss.SenderSoftware),
                SentTime = RxMap(ss.SentTime),
                TertiaryIdentifier = RxMap(ss.TertiaryIdentifier),
                TestMessage = RxMap(ss.TestMessageSpecified, ss.TestMessage),
                To = RxMap(RxAddressExtractType.Target, ss.To),
                ToQualifier = RxMap(RxAddressExtractType.Qualifier, ss.To)
            };
        }

        /// <summary>
        /// Turns the XML "specified" pattern into a nullable bool. When specified is false the
        /// result is null whatever ss holds, so an absent element is not confused with false.
        /// </summary>
        private static bool? RxMap(bool specified, bool ss)
        {
            if (!specified) return null;
            return ss;
        }

        /// <summary>
        /// Only widens to nullable, so the result is never null.
        /// </summary>
        private static System.DateTime? RxMap(System.DateTime ss)
        {
            return ss;
        }

        /// <summary>
        /// ItemElementName records whether the source element was a date or a date-time. A Date
        /// keeps only the day part: a value carrying 14:30 becomes midnight of the same day.
        /// DateTime and any other choice return Item unchanged.
        /// </summary>
        private static System.DateTime? RxMap(DateType ss)
        {
            if (ss == null) return null;

            switch (ss.ItemElementName)
            {
                case ItemChoiceType.Date:
                    return ss.Item.Date;

                case ItemChoiceType.DateTime:
                    return ss.Item;

                default:
                    return ss.Item;
            }
        }
        /// <summary>
        /// Each end is mapped separately, so either Start or End can be null on its own.
        /// </summary>
        private static RxDateRange RxMap(StartEndDateType ss)
        {
            if (ss == null) return null;
            return new RxDateRange()
            {
                End = RxMap(ss.End),
                Start = RxMap(ss.Start)
            };
        }

        /// <summary>
        /// A null array gives null. Otherwise the length is kept, and a null element becomes a null
        /// entry.
        /// </summary>
        private static RxDateRange[] RxMap(StartEndDateType[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Returns one part of a qualified address, chosen by t. An extract type other than Target
        /// or Qualifier gives null.
        /// </summary>
        private static string RxMap(RxAddressExtractType t, QualifiedAddress ss)
        {
            if (ss == null) return null;

            switch (t)
            {
                case RxAddressExtractType.Target:
                    return ss.Value;

                case RxAddressExtractType.Qualifier:
                    return RxMap(ss.QualifierSpecified, ss.Qualifier);

                default:
                    return null;
            }
        }

        /// <summary>
        /// The qualifier text is returned only when QualifierSpecified is true. Otherwise the
        /// result is null even though the enum holds a value.
        /// </summary>
        private static string RxMap(bool specified, AddressTypeQualifier ss)
        {
            if (!specified) return null;

            return ss.ToString();
        }

        /// <summary>
        /// 头部数字签名
        /// </summary>
        private static RxDigitalSignatureItem RxMap(RxDigitalSignatureItem.RxDigitalSignatureItemType type, object ss)
        {
            // A null item gives null. Otherwise the item's ToString text becomes Value, and type
            // is stored unchanged.
            if (ss == null) return null;
            return new RxDigitalSignatureItem() { Type = type, Value = ss.ToString() };
        }

        private static RxDigitalSignature RxMap(DigitalSignature ss)
        {
            if (ss == null) return null;

            // Items and ItemsElementName are parallel arrays. Index i pairs element name i, which
            // StringToItemType turns into the item type, with item i. When ItemsElementName is
            // shorter, an empty string is passed as the name. The result has exactly Items.Length
            // entries, or is null when Items is null.
            return new RxDigitalSignature()
            {
                Version = ss.Version,
                Items = ss.Items == null ? null : Enumerable.Range(0, ss.Items.Length).ToList().Select
                (
                    i => RxMap(
                        RxDigitalSignatureItem.StringToItemType(ss.ItemsElementName.Length > i ? ss.ItemsElementName[i].ToString() : ""),
                        (ss.Items.Length > i ? ss.Items[i] : null)
                )).ToArray()
            };
        }

        /// <summary>
        /// Copies the developer, product and version/release members one-to-one.
        /// </summary>
        private static RxSenderSoftware RxMap(SenderSoftwareType ss)
        {
            if (ss == null) return null;
            return new RxSenderSoftware()
            {
                SenderSoftwareDeveloper = RxMap(ss.SenderSoftwareDeveloper),
                SenderSoftwareProduct = RxMap(ss.SenderSoftwareProduct),
                SenderSoftwareVersionRelease = RxMap(ss.SenderSoftwareVersionRelease)
            };
        }

        /// <summary>
        /// Receiver and Sender both use the SecurityIdentificationType overload. UsernameToken uses
        /// its own overload.
        /// </summary>
        private static RxSecurity RxMap(SecurityType ss)
        {
            if (ss == null) return null;

            return new RxSecurity()
            {
                UsernameToken = RxMap(ss.UsernameToken),
                Receiver = RxMap(ss.Receiver),
                Sender = RxMap(ss.Sender)
            };
        }

        /// <summary>
        /// Created is null unless CreatedSpecified is true. Nonce, Password and Username are mapped
        /// through their own overloads.
        /// </summary>
        private static RxUserNameToken RxMap(UsernameTokenType ss)
        {
            if (ss == null) return null;
            return new RxUserNameToken()
            {
                Created = RxMap(ss.CreatedSpecified, ss.Created),
                Nonce = RxMap(ss.Nonce),
                Password = RxMap(ss.Password),
                Username = RxMap(ss.Username)
            };
        }

        /// <summary>
        /// Same Specified pattern as the bool overload: an unspecified time becomes null rather
        /// than the default DateTime.
        /// </summary>
        private static System.DateTime? RxMap(bool specified, System.DateTime ss)
        {
            if (!specified) return null;
            return ss;
        }

        /// <summary>
        /// Password type and value are mapped independently.
        /// </summary>
        private static RxPassword RxMap(PasswordType ss)
        {
            if (ss == null) return null;

            return new RxPassword()
            {
                Type = RxMap(ss.Type),
                Value = RxMap(ss.Value)
            };
        }

        /// <summary>
        /// Returns null for null input, and otherwise copies the secondary and tertiary
        /// identification members one-to-one.
        /// </summary>
        private static RxSecurityIdentification RxMap(SecurityIdentificationType ss)
        {
            if (ss == null) return null;
            return new RxSecurityIdentification()
            {
                SecondaryIdentification = RxMap(ss.SecondaryIdentification),
                TertiaryIdentification = RxMap(ss.TertiaryIdentification)
            };
        }

        /// <summary>
        /// Copies each mailbox identifier one-to-one. A null mailbox gives null.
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
        /// The reason is mapped together with its parent group, because the reason alone cannot
        /// show whether it was present.
        /// </summary>
        private static RxMessageHeader.RxOrderGroup RxMap(OrderGroup ss)
        {
            if (ss == null) return null;

            return new RxMessageHeader.RxOrderGroup()
            {
                ItemCountInOrderGroup = RxMap(ss.ItemCountInOrderGroup),
                OrderGroupNumber = RxMap(ss.OrderGroupNumber),
                OrderGroupReason = RxMap(ss.OrderGroupReason, ss),
                TotalCountForOrderGroup = RxMap(ss.TotalCountForOrderGroup)
            };
        }

        /// <summary>
        /// A reason that is never null cannot signal that it is absent, so the parent decides. When
        /// the item count, group number and total count are all null, the group is treated as empty
        /// and the reason becomes null. Otherwise the result is the reason's ToString text.
        /// ssparent is dereferenced, so this is only called with a non-null group.
        /// </summary>
        private static string RxMap(OrderGroupReason ss, OrderGroup ssparent)
        {
            if (ssparent.ItemCountInOrderGroup == null && ssparent.OrderGroupNumber == null && ssparent.TotalCountForOrderGroup == null)
                return null;
            return ss.ToString();
        }

        /// <summary>
        /// Delivery method is null unless PrescriptionDeliveryMethodSpecified is true. Description
        /// codes keep their array shape.
        /// </summary>
        private static Script.Status RxMap(V2018071SCRIPT.Status ss)
        {
            if (ss == null) return null;
            return new Script.Status()
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMap(ss.DescriptionCode),
                PrescriptionDeliveryMethod = RxMap(ss.PrescriptionDeliveryMethodSpecified, ss.PrescriptionDeliveryMethod)
            };
        }

        /// <summary>
        /// Same as the status mapping, but without a delivery method.
        /// </summary>
        private static Script.Error RxMap(V2018071SCRIPT.Error ss)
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
        /// All three values come from the nested VerifyStatus. When VerifyStatus is null, each
        /// target is null. DescriptionCode is not copied.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.Verify RxMap(V2018071SCRIPT.Verify ss)
        {
            if (ss == null) return null;
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.Verify()
            {
                Code = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.Code) : null,
                Description = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.Description) : null,
                PrescriptionDeliveryMethod = ss.VerifyStatus != null ? RxMap(ss.VerifyStatus.PrescriptionDeliveryMethodSpecified, ss.VerifyStatus.PrescriptionDeliveryMethod) : null
            };
        }
        /// <summary>
        /// Gives the ToString text of the status code, with no null check.
        /// </summary>
        private static string RxMap(StatusCode ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Gives the ToString text of the error code, with no null check.
        /// </summary>
        private static string RxMap(TransactionErrorCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// A null array gives null. Otherwise each code becomes its ToString text in the same
        /// order.
        /// </summary>
        private static string[] RxMap(DescriptionCode[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Used by the array overload for each element.
        /// </summary>
        private static string RxMap(DescriptionCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Gives null when PrescriptionDeliveryMethodSpecified is false. Otherwise gives the
        /// method's ToString text.
        /// </summary>
        private static string RxMap(bool specified, PrescriptionDeliveryMethod ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        /// <summary>
        /// ChangeRequestType is always null in the result. Each optional flag or code uses its
        /// Specified member, so an omitted element maps to null. The explicit cast on Pharmacy
        /// makes the compiler choose the V2018071SCRIPT.Pharmacy overload.
        /// </summary>
        private static Script.CancelRx RxMap(V2018071SCRIPT.CancelRx ss)
        {
            if (ss == null) return null;
            return new Script.CancelRx()
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                ChangeRequestType = null,
                DrugAdministrationRequest = RxMap(ss.DrugAdministrationRequest),
                Facility = RxMap(ss.Facility),
                FillStatus = RxMap(ss.FillStatus),
                FollowUpRequest = RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap((V2018071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = RxMap(ss.ReturnReceiptSpecified, ss.ReturnReceipt),
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode)
            };
        }


        /// <summary>
        /// ChangeRequestType is always null. The plural targets BenefitsCoordinations, Observations
        /// and Patients take their values from the singular source members of the same name.
        /// </summary>
        private static Script.CancelRxResponse RxMap(V2018071SCRIPT.CancelRxResponse ss)
        {
            if (ss == null) return null;
            var res = new Script.CancelRxResponse()
            {
                AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordinations = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeRequestType = null,
                Facility = RxMap(ss.Facility),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationDispensedAdministered = RxMap(ss.MedicationDispensedAdministered),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationResponse = RxMap(ss.MedicationResponse),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                MessageRequestSubCode = RxMap(ss.MessageRequestSubCode),
                Observations = RxMap(ss.Observation),
                Patients = RxMap(ss.Patient),
            };
            // The remaining members are assigned after construction. Each assignment reads only
            // ss, so this order gives the same result as setting them in the initializer.
            var pharmacy = ss.Pharmacy;
            res.Pharmacy = RxMap(pharmacy);
            res.Prescriber = RxMap(ss.Prescriber);
            res.RequestReferenceNumber = RxMap(ss.RequestReferenceNumber);
            res.Response = RxMap(ss.Response);
            res.ReturnReceipt = RxMap(ss.ReturnReceiptSpecified, ss.ReturnReceipt);
            res.Supervisor = RxMap(ss.Supervisor);
            res.UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode);

            return res;
        }

    }

}
