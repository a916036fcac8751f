/*
 * Converts a deserialized NCPDP SCRIPT 10.6 message object into the generic RxMessage<T> model.
 * MapToRxMessage is the entry point. It copies the version attributes and maps the header. It then
 * sends the body item, by its runtime type, to the matching RxMap overload and casts the result to
 * T. All other members are private static RxMap overloads, chosen by argument type, that copy
 * fields one level at a time and call each other for nested parts; the reference-type overloads
 * below return null for null input, so absent sections come through as null instead of throwing.
 */
using System;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Returns null for a null message; otherwise builds a new RxMessage&lt;T&gt; in one object
        /// initializer. The caller chooses T, and the body is kept only when the mapped body's
        /// runtime type can be assigned to T.
        /// </summary>
        public static RxMessage<T> MapToRxMessage(V10_6MUSCRIPT.MessageType ss)
        {
            // A null message has no header or body to map, so the whole result is null rather than
            // an empty RxMessage.
            if (ss == null)
            {
                return null;
            }
            // Of the version fields, only HighestVersionSupported, release and version are copied;
            // the other seven are fixed at null. ss.Body is read without a null check, so callers
            // must pass a message whose Body is set. The body chain tests Item against twelve
            // message types in order and calls the overload for the first match; an unrecognized
            // type falls through to null. The innermost (object)null gives the whole conditional
            // chain the type object, which lets branches returning unrelated types be combined
            // before the final as T.
            var rm = new RxMessage<T>
            {
                VersionInfo = new RxVersionInfo()
                {
                    DatatypesVersion = null,
                    ECLVersion = null,
                    TransportVersion = null,
                    TransactionDomain = null,
                    TransactionVersion = null,
                    StructuresVersion = null,
                    PAStructuresVersion = null,
                    HighestVersionSupported = RxMap(ss.HighestVersionSupported),
                    release = RxMap(ss.release),
                    version = RxMap(ss.version)
                },
                Header = RxMap(ss.Header),
                Body = ((ss.Body.Item is V10_6MUSCRIPT.Status) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.Status)
                : (ss.Body.Item is V10_6MUSCRIPT.Verify) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.Verify)
                : (ss.Body.Item is V10_6MUSCRIPT.Error) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.Error)
                : (ss.Body.Item is V10_6MUSCRIPT.NewRx) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.NewRx)
                : (ss.Body.Item is V10_6MUSCRIPT.CancelRx) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.CancelRx)
                : (ss.Body.Item is V10_6MUSCRIPT.CancelRxResponse) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.CancelRxResponse)
                : (ss.Body.Item is V10_6MUSCRIPT.RxChangeRequest) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.RxChangeRequest)
                : (ss.Body.Item is V10_6MUSCRIPT.RxChangeResponse) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.RxChangeResponse)
                : (ss.Body.Item is V10_6MUSCRIPT.RefillRequest) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.RefillRequest)
                : (ss.Body.Item is V10_6MUSCRIPT.RefillResponse) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.RefillResponse)
                : (ss.Body.Item is V10_6MUSCRIPT.RxHistoryResponse) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.RxHistoryResponse)
                : (ss.Body.Item is V10_6MUSCRIPT.RxFill) ? RxMap(ss.Body.Item as V10_6MUSCRIPT.RxFill)
                : (object)null) as T
            };
            // Body is null when the item type is unrecognized or its mapped type is not T. For
            // example, with T as CancelRx and a Status item, RxMap returns a Status and as
            // CancelRx yields null. The message then comes back with a header but no body, and no
            // exception is raised.
            return rm;
        }

        /// <summary>
        /// Identity pass-through for strings, so every field, string or not, can be written as
        /// RxMap(x) and the compiler picks the overload from the type of x.
        /// </summary>
        private static string RxMap(string ss)
        {
            return ss;
        }

        /// <summary>
        /// Maps the header. From and To are each read twice from the same qualified address, once
        /// for the address value and once for its qualifier, giving four flat fields. TestMessage
        /// arrives as text and becomes a bool? through the flag parser below. The order-group and
        /// sender-software fields have no source and stay null.
        /// </summary>
        private static RxMessageHeader RxMap(V10_6MUSCRIPT.HeaderType ss)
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
                SenderSoftware = null,
                SentTime = RxMap(ss.SentTime),
                TertiaryIdentifier = RxMap(ss.TertiaryIdentifier),
                TestMessage = RxMap(RxExtractType.Bool, ss.TestMessage),
                To = RxMap(RxAddressExtractType.Target, ss.To),
                ToQualifier = RxMap(RxAddressExtractType.Qualifier, ss.To)
            };
        }

        /// <summary>
        /// Follows the XML serializer pattern in which a value-type element has a companion
        /// Specified flag. When the flag is false the element was absent, so null is returned
        /// rather than the default false. For example, (false, true) gives null and (true, false)
        /// gives false.
        /// </summary>
        private static bool? RxMap(bool specified, bool ss)
        {
            if (specified == false) return null;
            return ss;
        }

        /// <summary>
        /// Lifts a plain DateTime into DateTime? so it fits nullable target fields; the result is
        /// never null.
        /// </summary>
        private static DateTime? RxMap(DateTime ss)
        {
            return ss;
        }

        /// <summary>
        /// The source date is a choice element whose Item is a DateTime and whose ItemElementName
        /// tells which form was present. A null element gives null.
        /// </summary>
        private static DateTime? RxMap(V10_6MUSCRIPT.DateType ss)
        {
            if (ss == null) return null;
            switch (ss.ItemElementName)
            {
                case V10_6MUSCRIPT.ItemChoiceType.Date:
                    // For the Date form the time of day is dropped through DateTime.Date, so the
                    // result is midnight of that day.
                    return ss.Item.Date;
                case V10_6MUSCRIPT.ItemChoiceType.DateTime:
                    return ss.Item;
                // The DateTime form and any other choice return the full value unchanged, time
                // included.
                default:
                    return ss.Item;
            }
        }

        /// <summary>
        /// Parses a textual flag into bool?. Null stays null, so an absent flag can be told apart
        /// from false.
        /// </summary>
        private static bool? RxMap(RxExtractType t, string ss)
        {
            if (ss == null) {
                return null;
            }
            // Matching is done on the lower-cased text, so "YES", "True" and "Y" all count.
            // Anything not listed, including "", "0", "n" and "no", returns false. For example,
            // "Yes" becomes "yes" and yields true, while "2" yields false.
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
        /// <summary>
        /// Returns one of the two parts of a qualified mail address, chosen by t, so callers call
        /// it twice per address. Target returns the element value, Qualifier returns the qualifier
        /// through the string pass-through, and any other extract type gives null.
        /// </summary>
        private static string RxMap(RxAddressExtractType t, V10_6MUSCRIPT.QualifiedMailAddressType ss)
        {
            if (ss == null) return null;
            switch (t)
            {
                case RxAddressExtractType.Target: return ss.Value;
                case RxAddressExtractType.Qualifier: return RxMap(ss.Qualifier);
                default: return null;
            }
        }

        /// <summary>
        /// Flattens the separate digest, signature and X509 elements into an array of typed items.
        /// The array always holds exactly three items in the fixed order DigestValue,
        /// SignatureValue, X509Data, even when some source values are missing. Consumers should
        /// look items up by Type and check each Value.
        /// </summary>
        private static RxMessageHeader.RxDigitalSignature RxMap(V10_6MUSCRIPT.DigitalSignatureType ss)
        {
            if (ss == null) return null;
            var rs = new RxMessageHeader.RxDigitalSignature();
            rs.Version = ss.version;
            rs.Items = new[]
            {
                new RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem()
                {
                    Type = RxMessageHeader.RxDigitalSignature.RxDigitalSignatureItem.RxDigitalSignatureItemType.DigestValue,
                    Value = RxMap(ss.DigestValue),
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
            };
            return rs;
        }

        /// <summary>
        /// Maps the three security parts, each through its own overload; Receiver and Sender both
        /// go through the SecurityIdentification overload.
        /// </summary>
        private static RxMessageHeader.RxSecurity RxMap(V10_6MUSCRIPT.SecurityType ss)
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
        /// Created uses the Specified-flag overload, so a token without a created time yields null
        /// rather than DateTime.MinValue.
        /// </summary>
        private static RxMessageHeader.RxSecurity.RxUserNameToken RxMap(V10_6MUSCRIPT.UsernameTokenType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSecurity.RxUserNameToken()
            {
                Created = RxMap(ss.CreatedSpecified, ss.Created),
                Nonce = RxMap(ss.Nonce),
                Password = RxMap(ss.Password),
                Username = RxMap(ss.Username)
            };
        }

        /// <summary>
        /// Applies the same Specified-flag rule as the bool overload; the two are told apart only
        /// by the type of the second argument.
        /// </summary>
        private static DateTime? RxMap(bool specified, DateTime ss)
        {
            if (specified == false) return null;
            return ss;
        }

        /// <summary>
        /// Copies the password type and value; a null password element gives a null password on the
        /// token.
        /// </summary>
        private static RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword RxMap(V10_6MUSCRIPT.PasswordType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSecurity.RxUserNameToken.RxPassword()
            {
                Type = RxMap(ss.Type),
                Value = RxMap(ss.Value)
            };
        }

        /// <summary>
        /// Serves both Receiver and Sender, copying the secondary and tertiary identification as
        /// they are.
        /// </summary>
        private static RxMessageHeader.RxSecurity.RxSecurityIdentification RxMap(V10_6MUSCRIPT.SecurityIdentificationType ss)
        {
            if (ss == null) return null;
            return new RxMessageHeader.RxSecurity.RxSecurityIdentification()
            {
                SecondaryIdentification = RxMap(ss.SecondaryIdentification),
                TertiaryIdentification = RxMap(ss.TertiaryIdentification)
            };
        }

        /// <summary>
        /// Copies the four mailbox identifiers one for one.
        /// </summary>
        private static RxMessageHeader.RxMailbox RxMap(V10_6MUSCRIPT.MailboxType ss)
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
        /// Copies the code and both descriptions into the model Status type.
        /// </summary>
        private static Status RxMap(V10_6MUSCRIPT.Status ss)
        {
            if (ss == null) return null;
            return new Status()
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMap(ss.DescriptionCode),
                PrescriptionDeliveryMethod = null //not done
            };
        }

        /// <summary>
        /// Copies the same three fields as Status, into the Error model.
        /// </summary>
        private static Error RxMap(V10_6MUSCRIPT.Error ss)
        {
            if (ss == null) return null;
            return new Error()
            {
                Code = RxMap(ss.Code),
                Description = RxMap(ss.Description),
                DescriptionCode = RxMap(ss.DescriptionCode)
            };
        }

        /// <summary>
        /// Verify nests its code and description under VerifyStatus. When VerifyStatus is absent,
        /// both target fields are null instead of throwing.
        /// </summary>
        private static Verify RxMap(V10_6MUSCRIPT.Verify ss)
        {
            if (ss == null) return null;
            return new Verify()
            {
                Code = ss.VerifyStatus == null ? null : RxMap(ss.VerifyStatus.Code),
                Description = ss.VerifyStatus == null ? null : RxMap(ss.VerifyStatus.Description),
                PrescriptionDeliveryMethod = null //not done
            };
        }

        /// <summary>
        /// Each field taken from the optional Request section is guarded on its own. A CancelRx
        /// without Request still maps its facility, medication, parties and supervisor, while the
        /// request-derived fields are null. ReturnReceipt goes through the flag parser, so receipt
        /// text such as "Y" gives true and any unrecognized text gives false.
        /// </summary>
        private static CancelRx RxMap(V10_6MUSCRIPT.CancelRx ss)
        {
            if (ss == null) return null;
            return new CancelRx()
            {
                BenefitsCoordination = null,
                ChangeOfPrescriptionStatusFlag = ss.Request == null ? null : RxMap(ss.Request.ChangeofPrescriptionStatusFlag),
                ChangeReasonText = null,//not sending
                ChangeRequestType = ss.Request == null ? null : RxMap(ss.Request.ChangeRequestType),
                DrugAdministrationRequest = null,//not sending
                Facility = RxMap(ss.Facility),
                FillStatus = null,//not sending
                FollowUpRequest = null,//not sending
                MedicationDispensed = null,//not sending
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = null,//not sending
                MessageRequestCode = null,//not sending
                Observation = null,//not sending
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = null,//not sending
                RequestedDates = null,//not sending
                RequestReferenceNumber = ss.Request == null ? null : RxMap(ss.Request.RequestReferenceNumber),
                ReturnReceipt = ss.Request == null ? (bool?)null : RxMap(RxExtractType.Bool, ss.Request.ReturnReceipt),
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = null,//not sending
            };
        }

        /// <summary>
        /// Only the Request-derived fields and Response are mapped. Every party, medication and
        /// observation field of the response model is left null, so a mapped CancelRxResponse
        /// carries no patient, pharmacy or prescriber.
        /// </summary>
        private static CancelRxResponse RxMap(V10_6MUSCRIPT.CancelRxResponse ss)
        {
            if (ss == null) return null;
            return new CancelRxResponse()
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordinations = null,
                ChangeOfPrescriptionStatusFlag = ss.Request == null ? null : RxMap(ss.Request.ChangeofPrescriptionStatusFlag),
                ChangeRequestType = ss.Request == null ? null : RxMap(ss.Request.ChangeRequestType),
                Facility = null,
                FollowUpPrescriber = null,
                MedicationDispensed = null,
                MedicationDispensedAdministered = null,
                MedicationPrescribed = null,
                MedicationResponse = null,
                MessageRequestCode = null,
                MessageRequestSubCode = null,
                Observations = null,
                Patients = null,
                Pharmacy = null,
                Prescriber = null,
                RequestReferenceNumber = ss.Request == null ? null : RxMap(ss.Request.RequestReferenceNumber),
                Response = RxMap(ss.Response),
                ReturnReceipt = ss.Request == null ? (bool?)null : RxMap(RxExtractType.Bool, ss.Request.ReturnReceipt),
                Supervisor = null,
                UrgencyIndicatorCode = null,
            };
        }

        /// <summary>
        /// A source RefillRequest becomes an RxRenewalRequest, so for such a message Body is set
        /// only when T accepts RxRenewalRequest. Besides the Request-guarded fields, it maps
        /// benefits coordination, dispensed and prescribed medication, observation, the parties and
        /// the supervisor.
        /// </summary>
        private static RxRenewalRequest RxMap(V10_6MUSCRIPT.RefillRequest ss)
        {
            if (ss == null) return null;
            return new RxRenewalRequest()
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = null,//not sending
                ChangeReasonText = null,//not sending
                DispensingRequestCode = null,//not sending
                DrugAdministrationRequest = null,//not sending
                Facility = RxMap(ss.Facility),
                FillStatus = null,//not sending
                FollowUpPrescriber = null,//not sending
                FollowUpRequest = null,//not sending
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = null,//not sending
                MessageRequestCode = null,//not sending
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = null,//not sending
                RequestedDates = null,//not sending
                RequestReferenceNumber = ss.Request == null ? null : RxMap(ss.Request.RequestReferenceNumber),
                ReturnReceipt = ss.Request == null ? (bool?)null : RxMap(RxExtractType.Bool,ss.Request.ReturnReceipt),
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = null,//not sending
            };
        }

        /// <summary>
        /// Follows the refill request mapping but also maps Response. Benefits coordination stays
        /// null, and the request-derived fields are null when Request is absent.
        /// </summary>
        private static RefillResponse RxMap(V10_6MUSCRIPT.RefillResponse ss)
        {
            if (ss == null) return null;
            return new RefillResponse()
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordination = null,
                ChangeOfPrescriptionStatusFlag = null,
                Facility = RxMap(ss.Facility),
                FollowUpPrescriber = null,
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationDispensedAdministered = null,
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationResponse = null,
                MessageRequestCode = null,
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                RequestReferenceNumber = ss.Request == null ? null : RxMap(ss.Request.RequestReferenceNumber),
                Response = RxMap(ss.Response),
                ReturnReceipt = ss.Request == null ? (bool?)null : RxMap(RxExtractType.Bool,ss.Request.ReturnReceipt),
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = null,
            };
        }

        /// <summary>
        /// Maps both the prescribed and the requested medication. From Request it reads only
        /// ChangeRequestType, RequestReferenceNumber and ReturnReceipt, each null when Request is
        /// absent.
        /// </summary>
        private static RxChangeRequest RxMap(V10_6MUSCRIPT.RxChangeRequest ss)
        {
            if (ss == null) return null;
            return new RxChangeRequest()
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = null,
                ChangeReasonText = null,
                ChangeRequestType = ss.Request == null ? null : RxMap(ss.Request.ChangeRequestType),
                DispensingRequestCode = null,
                DrugAdministrationRequest = null,
                Facility = RxMap(ss.Facility),
                FillStatus = null,
                FollowUpPrescriber = null,
                FollowUpRequest = null,
                MedicationDispensed = null,
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = null,
                MessageRequestSubCode = null,
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = null,
                RequestedDates = null,
                RequestReferenceNumber = ss.Request == null ? null : RxMap(ss.Request.RequestReferenceNumber),
                ReturnReceipt = ss.Request == null ? (bool?)null : RxMap(RxExtractType.Bool, ss.Request.ReturnReceipt),
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = null,
            };
        }
    }
}
