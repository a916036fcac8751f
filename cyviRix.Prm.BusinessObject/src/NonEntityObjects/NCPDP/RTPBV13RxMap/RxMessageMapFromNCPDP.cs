/*
 * Turns a deserialized NCPDP RTPB message, the types reached through the NCPDP alias for the
 * RTPBV13 namespace, into the internal RxMessage<T> model. MapToRxMessage is the single public
 * entry. It copies the version strings, maps the header, then picks a body mapper from the runtime
 * type of RTPBBody.Item. Every other member is a stateless private RxMap-style overload, chosen by
 * the static type of its argument, so each source element has its own converter that calls the
 * converters for its children. Shared conventions: null input gives null, optional value-type
 * elements obey their companion ...Specified flag, enum codes become their wire text, and
 * extension blocks flatten to string arrays.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13RxMap
{
    using NCPDP = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13;

    /// <summary>
    /// T is the internal body class the caller expects; it is the only generic use. MapToRxMessage
    /// casts the mapped error, request or response to T with as. A body whose mapped type is not a
    /// T therefore leaves Body null instead of throwing. No helper reads or writes a field, so
    /// calls for any T share no state and can run side by side.
    /// </summary>
    public class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// 将NCPDP标准的对象，转换成内部统一的处方数据模型
        /// Convert the NCPDP standard object into an internal unified prescription data model
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        public static RxMessage<T> MapToRxMessage(NCPDP.MessageType ss)
        {
            // A null source message returns null rather than an empty RxMessage, so callers must
            // check the result as well as the input.
            if (ss == null) return null;
            // The result is built in three steps: versions, header, then body. Each step reads
            // only the source message, so their order carries no dependency.
            RxMessage<T> sr = new RxMessage<T>();
            // Each version string is copied as is through the identity RxMap(string).
            // PAStructuresVersion, HighestVersionSupported and release have no counterpart in this
            // message and stay null, while version takes RTPBVersion directly.
            sr.VersionInfo = new RxVersionInfo()
            {
                DatatypesVersion = RxMap(ss.RTPBDatatypesVersion),
                TransportVersion = RxMap(ss.RTPBTransportVersion),
                TransactionDomain = RxMap(ss.RTPBTransactionDomain),
                TransactionVersion = RxMap(ss.RTPBTransactionVersion),
                StructuresVersion = RxMap(ss.RTPBStructuresVersion),
                ECLVersion = RxMap(ss.RTPBECLVersion),

                PAStructuresVersion = null,
                HighestVersionSupported = null,
                release = null,
                version = ss.RTPBVersion
            };
            // A missing header simply leaves Header null; the body is still mapped.
            sr.Header = RxMap(ss.RTPBHeader);
            // The body is a choice element, so the runtime type of RTPBBody.Item decides which
            // mapper runs, tested in the order Error, RTPBRequest, RTPBResponse. Each mapped
            // result passes through as T. If T is the request model and the item is an Error, the
            // cast yields null rather than an exception. An item of any other type reaches the
            // last branch and also leaves Body null.
            sr.Body =
                (ss.RTPBBody.Item is NCPDP.Error) ? RxMap((NCPDP.Error)ss.RTPBBody.Item) as T :
                (ss.RTPBBody.Item is NCPDP.RTPBRequest) ? RxMap((NCPDP.RTPBRequest)ss.RTPBBody.Item) as T :
                (ss.RTPBBody.Item is NCPDP.RTPBResponse) ? RxMap((NCPDP.RTPBResponse)ss.RTPBBody.Item) as T :
                (T)(object)null;
            // The returned message always has VersionInfo set; Header and Body may be null
            // according to the cases above.
            return sr;
        }

        /// <summary>
        /// 字符串直接映射
        /// 必选项
        /// </summary>
        private static string RxMap(string ss)
        {
            // Identity mapping for strings. Every string field still goes through an RxMap call,
            // so all conversions read alike. Null and empty strings pass through unchanged.
            return ss;
        }

        /// <summary>
        /// 字符串抽象提取
        /// 必选项
        /// </summary>
        private static bool? RxMap(RxExtractType t, string ss)
        {
            // A null string stays null, so an absent value can be told apart from false.
            if (ss == null) return null;
            // Matching is case-insensitive through ToLower under the current culture. "Yes",
            // "TRUE" and "On" give true. "0", "no" and unrecognised text such as "maybe" all give
            // false, never null.
            switch (ss.ToLower())
            {
                case "1": case "y": case "yes": case "t": case "true": case "on":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 获取标头数据
        /// 必选项
        /// </summary>
        private static RxMessageHeader RxMap(NCPDP.HeaderType ss)
        {
            if (ss == null) return null;
            // Only fields present in the RTPB header are filled. Signature, mailbox, order and
            // reference numbers, security, tertiary identifier and the test flag have no source
            // here and stay null. From and To are each read three ways: the primary party's
            // identification, the primary party's qualifier as text, and the full recipient list.
            // SenderSoftware is built from the certification ID alone.
            return new RxMessageHeader()
            {
                //DigitalSignature
                DigitalSignature = null,
                //Extension
                Extension = RxMap(ss.Extension),
                //From
                From = RxMap(RxAddressExtractType.Target, ss.From),
                //FromQualifier
                FromQualifier = RxMap(RxAddressExtractType.Qualifier, ss.From),
                //FromRecipient
                FromRecipient = RxMap(ss.From),
                //Mailbox
                Mailbox = null,
                //MessageID
                MessageID = RxMap(ss.MessageID),
                //MessageIndicatorFlag
                MessageIndicatorFlag = null,
                //OtherReferenceNumber
                OtherReferenceNumber = null,
                //PrescriberOrderGroup
                PrescriberOrderGroup = null,
                //PrescriberOrderNumber
                PrescriberOrderNumber = null,
                //RelatesToMessageID
                RelatesToMessageID = RxMap(ss.RelatesToMessageID),
                //ReturnReceipt
                ReturnReceipt = null,
                //RxReferenceNumber
                RxReferenceNumber = null,
                //RxReferenceOrderGroup
                RxReferenceOrderGroup = null,
                //Security
                Security = null,
                //SenderSoftware
                SenderSoftware = RxMapSenderSoftware(ss.SoftwareSenderCertificationID),
                //SentTime
                SentTime = RxMap(ss.SentTime),
                //TertiaryIdentifier
                TertiaryIdentifier = null,
                //TestMessage
                TestMessage = null,
                //To
                To = RxMap(RxAddressExtractType.Target, ss.To),
                //ToQualifier
                ToQualifier = RxMap(RxAddressExtractType.Qualifier, ss.To),
                //ToRecipient
                ToRecipient = RxMap(ss.To)
            };
        }

        /// <summary>
        /// 获取扩展数据集[][]
        /// 可选项
        /// </summary>
        private static string[][] RxMap(NCPDP.Extension[] ss)
        {
            // Each extension element is flattened on its own, in source order. An element that
            // yields nothing becomes a null row instead of being dropped, so row positions keep
            // matching the source array. An empty input array gives an empty string[][].
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// 获取扩展数据[]
        /// </summary>
        private static string[] RxMap(NCPDP.Extension ss)
        {
            // Flattens one extension into strings by walking Items and ItemsElementName as
            // parallel arrays: the element name at index i says how to cast Items[i]. The checks
            // are separate ifs, but an index has exactly one element name, so exactly one case
            // handles each item. Example: element names String, Boolean, Decimal with items {Value
            // "abc", code "7"}, true, 2.5m give ["abc (7)", "True", "2.5"] when the current
            // culture uses a dot as decimal separator.
            if (ss == null) return null;
            List<string> s = new List<string>();
            //string itemsElementName, Items array
            for (int i = 0; i < ss.Items.Count(); i++)
            {
                //byte[]
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.Base64Binary)
                {
                    // Base64 items arrive already decoded into raw bytes, which are read as UTF-8.
                    s.Add(Encoding.UTF8.GetString(
                                        RxMap((byte[])ss.Items[i])
                            )
                    );
                }
                //bool
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.Boolean)
                {
                    // bool.ToString renders "True" or "False" with a capital letter. The ?. is
                    // only there because the lifted value is a bool?, which here is never null.
                    s.Add(RxMap((bool)ss.Items[i])?.ToString());
                }
                //DataTime
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.DateTime)
                {
                    // DateTime items keep only the date part, formatted by ToShortDateString under
                    // the current culture, so the same value can read differently on machines with
                    // other regional settings. Time-only items are handled further down with
                    // ToShortTimeString.
                    s.Add(RxMap((DateTime)ss.Items[i])?.ToShortDateString());
                }
                //decimal
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.Decimal)
                {
                    // Decimals are formatted under the current culture: 2.5 becomes "2.5" or "2,5"
                    // depending on the decimal separator.
                    s.Add(RxMap((decimal)ss.Items[i])?.ToString());
                }
                //Extension
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.Extension)
                {
                    // A nested extension is spliced flat into this list rather than kept as a
                    // sub-array. A nested extension with no usable items maps to null, and
                    // List.AddRange throws on a null collection, so the ?? guard substitutes an
                    // empty array.
                    s.AddRange(RxMap((NCPDP.Extension)ss.Items[i]) ?? new string[0]);
                }
                //int
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.Integer)
                {
                    // Integer items are held as strings by the serialized type, so they pass
                    // through unchanged with no numeric formatting.
                    s.Add(RxMap((string)ss.Items[i]));
                }
                //RTPBExtensionRange
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.Range)
                {
                    // A range goes through the ExtensionRange overload. When both ends are empty
                    // that overload returns null, and the null is added to the list as an entry.
                    s.Add(RxMap((NCPDP.ExtensionRange)ss.Items[i]));
                }
                //RTPBExtensionString
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.String)
                {
                    // Coded strings are rendered as value plus parenthesised code by the
                    // ExtensionString overload. A string with neither value nor code adds a null
                    // entry.
                    s.Add(RxMap((NCPDP.ExtensionString)ss.Items[i]));
                }
                //DateTime
                if (ss.ItemsElementName[i] == NCPDP.ItemsChoiceType.Time)
                {
                    // Time items use the same DateTime cast as date items but keep only the time
                    // of day, formatted by ToShortTimeString under the current culture.
                    s.Add(RxMap((DateTime)ss.Items[i])?.ToShortTimeString());
                }
            }
            // An extension that produced no entries returns null instead of an empty array. Null
            // entries added by the range or string cases still count toward the total, so such an
            // extension can yield an array that contains nulls.
            if (s.Count == 0) return null;
            return s.ToArray();
        }

        /// <summary>
        /// bool?映射
        /// 可选项
        /// </summary>
        private static bool? RxMap(bool ss)
        {
            // Lifts a plain bool to bool? so the Boolean extension case can chain ?. before
            // ToString. The value itself never becomes null here.
            return ss;
        }

        /// <summary>
        /// byte[]映射
        /// </summary>
        private static byte[] RxMap(byte[] ss)
        {
            // Identity for the decoded Base64 bytes. It keeps every extension case routed through
            // an RxMap call.
            return ss;
        }

        /// <summary>
        /// bool?映射
        /// 可选项
        /// </summary>
        private static bool? RxMap(bool specified, bool ss)
        {
            // Used wherever the source has a bool with a companion ...Specified flag, such as
            // ePAEnabled. A false flag means the element was absent, so null is returned instead
            // of the default false the deserialized field would hold.
            if (!specified) return null;
            return ss;
        }
        /// <summary>
        /// DateTime?映射
        /// 可选项
        /// </summary>
        private static DateTime? RxMap(DateTime ss)
        {
            // Lifts a DateTime to DateTime?. The extension cases then format it through ?. like
            // the other lifted values.
            return ss;
        }
        /// <summary>
        /// decimal?映射
        /// 可选项
        /// </summary>
        private static decimal? RxMap(decimal ss)
        {
            // Lifts a decimal to decimal? for the same uniform ?.ToString pattern in the extension
            // flattening.
            return ss;
        }

        /// <summary>
        /// string映射
        /// 换传输内部的新字符规则
        /// 必选项
        /// </summary>
        private static string RxMap(NCPDP.ExtensionString ss)
        {
            // Renders a coded string as "value (code qualifier)". Example: Value "abc", code "12",
            // codeQualifier "Q" gives "abc (12 Q)". Code only gives "(12)", and value only gives
            // "abc". A qualifier without a code is dropped, and when both value and code are empty
            // the result is null, not "".
            if (ss == null) return null;
            StringBuilder s = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Value))
            {
                s.Append(RxMap(ss.Value));
            }
            if (!string.IsNullOrEmpty(ss.code))
            {
                // The separating space is added only when a value was already written, so a
                // code-only string starts directly with the opening parenthesis.
                if (s.Length > 0) s.Append(" ");
                s.Append("(");
                s.Append(RxMap(ss.code));
                if (!string.IsNullOrEmpty(ss.codeQualifier))
                {
                    s.Append(" " + RxMap(ss.codeQualifier));
                }
                s.Append(")");
            }
            if (s.Length == 0) return null;
            return s.ToString();
        }

        /// <summary>
        /// string映射
        /// 换传输内部的新字符规则
        /// 必选项
        /// </summary>
        private static string RxMap(NCPDP.ExtensionRange ss)
        {
            // Joins Start and End with spaces. Either end may be missing. When both are null or
            // empty nothing is appended and the result is null rather than a blank string.
            if (ss == null) return null;
            StringBuilder s = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Start))
            {
                s.Append(RxMap(ss.Start));
            }
            if (s.Length > 0) s.Append(" ");
            if (!string.IsNullOrEmpty(ss.End))
            {
                s.Append(" " + RxMap(ss.End));
            }
            if (s.Length == 0) return null;
            return s.ToString();
        }

        /// <summary>
        /// 获取接收者数据集
        /// 必选项
        /// </summary>
        private static RxMessageHeader.RxRecipient[] RxMap(NCPDP.RTPBToFromHeader ss)
        {
            // Builds the recipient list in the fixed order Primary, Secondary, Tertiary, skipping
            // absent slots. Each qualifier is mapped as always present, so it is rendered by its
            // enum name even if the source never set it explicitly.
            if (ss == null) return null;
            List<RxMessageHeader.RxRecipient> s = new List<RxMessageHeader.RxRecipient>();
            if (ss.Primary != null)
            {
                s.Add(new RxMessageHeader.RxRecipient()
                {
                    Recipient = RxMap(ss.Primary.Identification),
                    Qualifier = RxMap(true, ss.Primary.Qualifier)
                });
            }
            if (ss.Secondary != null)
            {
                s.Add(new RxMessageHeader.RxRecipient()
                {
                    Recipient = RxMap(ss.Secondary.Identification),
                    Qualifier = RxMap(true, ss.Secondary.Qualifier)
                });
            }
            if (ss.Tertiary != null)
            {
                s.Add(new RxMessageHeader.RxRecipient()
                {
                    Recipient = RxMap(ss.Tertiary.Identification),
                    Qualifier = RxMap(true, ss.Tertiary.Qualifier)
                });
            }
            // Returns null rather than an empty array when no slot was filled. Callers therefore
            // see either null or one to three recipients.
            if (s.Count == 0) return null;
            return s.ToArray();
        }

        /// <summary>
        /// 获取地址
        /// 可选项
        /// </summary>
        private static string RxMap(RxAddressExtractType t, NCPDP.RTPBToFromHeader ss)
        {
            // Reads one value from the primary party only, chosen by the extract type. Secondary
            // and tertiary parties never reach this result; FromRecipient and ToRecipient carry
            // them.
            if (ss == null) return null;
            switch (t)
            {
                // Target returns the identification string directly, without the identity mapper.
                // Qualifier renders the primary qualifier enum by name through the specified-flag
                // overload.
                case RxAddressExtractType.Target: return ss.Primary.Identification;
                case RxAddressExtractType.Qualifier: return RxMap(true, ss.Primary.Qualifier);
                // RxAddressExtractType has only the two members above, so this branch is reached
                // only by an out-of-range cast value.
                default: return null;
            }
        }

        /// <summary>
        /// 获取地址限定符
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBHeaderAddressTypesQualifier ss)
        {
            // The qualifier is an enum, so the text is the member name as declared in the
            // serialized type. When specified is false the result is null.
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// 获取发送者的相关数据SenderSoftware
        /// 必选项
        /// </summary>
        private static RxMessageHeader.RxSenderSoftware RxMapSenderSoftware(string ss)
        {
            // Only the certification ID string from the header is available. It is stored as
            // SenderSoftwareProduct, and developer, version/release and extension stay null. A
            // null ID yields no SenderSoftware object at all.
            if (ss == null) return null;
            return new RxMessageHeader.RxSenderSoftware()
            {
                Extension = null,
                SenderSoftwareDeveloper = null,
                SenderSoftwareProduct = RxMap(ss),
                SenderSoftwareVersionRelease = null,
            };
        }

        /// <summary>
        /// 必选项
        /// </summary>
        private static DateTime? RxMap(bool specified, DateTime ss)
        {
            // Same specified-flag rule as the bool version: an unset flag means the date was
            // absent, so null replaces the DateTime default value the field would otherwise
            // report.
            if (!specified) return null;
            return ss;
        }

        /// <summary>
        /// 获取错误内容
        /// 必选项
        /// </summary>
        private static Error RxMap(NCPDP.Error ss)
        {
            if (ss == null) return null;
            // Code takes only the first reject code; DescriptionCode takes all of them, both as
            // wire text. Example: RejectCode [Item05, Item1R] gives Code "05" and DescriptionCode
            // ["05", "1R"]. For a null array both are null. For an empty array Code is null and
            // DescriptionCode is an empty array. Note is copied as the description.
            return new Error()
            {
                //Code
                Code = ((ss.RejectCode != null) && (ss.RejectCode.Length > 0)) ?
                    RxMap(ss.RejectCode[0]) : null,
                //Description
                Description = RxMap(ss.Note),
                //DescriptionCode
                DescriptionCode = RxMap(ss.RejectCode),
                //Extension
                Extension = RxMap(ss.Extension)
            };
        }

        /// <summary>
        /// 获取错误代码
        /// 必选项
        /// </summary>
        private static string[] RxMap(NCPDP.RTPBRejectCode[] ss)
        {
            // Reject codes are enum values, so no element can be null. Each one is converted in
            // source order, keeping positions aligned with the source array.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// 获取错误代码
        /// 必选项
        /// </summary>
        private static string RxMap(NCPDP.RTPBRejectCode ss)
        {
            // Converts the enum member to the code text sent on the wire. Member names that would
            // start with a digit carry an Item prefix in the serialized enum (Item05, Item1R), and
            // the switch strips it. Letter codes such as A1, MS or DD3 map to identical text. The
            // trailing comments give each code's meaning.
            switch (ss)
            {
                case NCPDP.RTPBRejectCode.Item01: return "01";//Patient/insured ID mismatch.
                case NCPDP.RTPBRejectCode.Item02: return "02";//Patient birth date mismatch.
                case NCPDP.RTPBRejectCode.Item03: return "03";//Patient gender mismatch.
                case NCPDP.RTPBRejectCode.Item04: return "04";//Patient not covered; Request service not covered.
                case NCPDP.RTPBRejectCode.Item05: return "05";//Drug not covered.
                case NCPDP.RTPBRejectCode.Item06: return "06";//Invalid/inactive patient number.
                case NCPDP.RTPBRejectCode.Item07: return "07";//Other Patient group not covered.
                case NCPDP.RTPBRejectCode.Item08: return "08";//Patient no longer covered in this group.
                case NCPDP.RTPBRejectCode.Item09: return "09";//Minor dependent not covered.
                case NCPDP.RTPBRejectCode.Item10: return "10";//Patient amount in transitional benefit period.
                case NCPDP.RTPBRejectCode.Item12: return "12";//Patient liability not met.
                case NCPDP.RTPBRejectCode.Item19: return "19";//Patient needs referral or prior approval.
                case NCPDP.RTPBRejectCode.Item21: return "21";//Patient cannot afford; Offer cash price; Non-Dispensing.
                case NCPDP.RTPBRejectCode.Item22: return "22";//Patient does not meet requirements.
                case NCPDP.RTPBRejectCode.Item25: return "25";//Patient override for refill too soon.
                case NCPDP.RTPBRejectCode.Item26: return "26";//Family deductible not met.
                case NCPDP.RTPBRejectCode.Item39: return "39";//Family Coverage Waiting Period (Exclusion).
                case NCPDP.RTPBRejectCode.Item42: return "42";//Transaction does not support coupon.
                case NCPDP.RTPBRejectCode.Item43: return "43";//Conditions for discount have not been met.
                case NCPDP.RTPBRejectCode.Item44: return "44";//Pre-Existing Condition Waiting Period (Exclusion).
                case NCPDP.RTPBRejectCode.Item46: return "46";//Coinsurance not met.
                case NCPDP.RTPBRejectCode.Item50: return "50";//Patient plan restricts select drugs or categories.
                case NCPDP.RTPBRejectCode.Item51: return "51";//Non-matched patient residence code.
                case NCPDP.RTPBRejectCode.Item52: return "52";//Service not covered when other insurance is available.
                case NCPDP.RTPBRejectCode.Item53: return "53";//Services not provided or authorized by designated (network) providers.
                case NCPDP.RTPBRejectCode.Item54: return "54";//Non-matched patient date of death.
                case NCPDP.RTPBRejectCode.Item55: return "55";//Smoking/Tobacco Use Coverage Restrictions.
                case NCPDP.RTPBRejectCode.Item56: return "56";//Program Restrictions Conflict.
                case NCPDP.RTPBRejectCode.Item62: return "62";//Non-matched patient effective/termination date.
                case NCPDP.RTPBRejectCode.Item65: return "65";//Currently in a vacation period.
                case NCPDP.RTPBRejectCode.Item71: return "71";//Other Patient Coverage Not Effective.
                case NCPDP.RTPBRejectCode.Item92: return "92";//Transmission contained a duplicate command.
                case NCPDP.RTPBRejectCode.Item95: return "95";//Fail Counseling requirements.
                case NCPDP.RTPBRejectCode.Item96: return "96";//Maximum medication for a condition exceeded.
                case NCPDP.RTPBRejectCode.Item97: return "97";//Continuous use days exceeded.
                case NCPDP.RTPBRejectCode.Item99: return "99";//Not Covered.
                case NCPDP.RTPBRejectCode.Item445: return "445";//Exceed Lifetime Benefit Maximum.
                case NCPDP.RTPBRejectCode.Item448: return "448";//Group guideline period not met for infertility treatment.
                case NCPDP.RTPBRejectCode.Item449: return "449";//Cycle guideline period has not been met for infertility treatment.
                case NCPDP.RTPBRejectCode.Item450: return "450";//Guideline period not met for infertility treatment.
                case NCPDP.RTPBRejectCode.Item451: return "451";//Time period for IVF procedures not met.
                case NCPDP.RTPBRejectCode.Item454: return "454";//Service for gender inappropriate for diagnosis.
                case NCPDP.RTPBRejectCode.Item464: return "464";//IVF procedures exceed guideline maximum.
                case NCPDP.RTPBRejectCode.Item465: return "465";//Covered under the patient's medical plan.
                case NCPDP.RTPBRejectCode.Item467: return "467";//Other Patient Coverage Not Primary.
                case NCPDP.RTPBRejectCode.Item474: return "474";//Medicare and Tricare are Invalid Secondary Insurance.
                case NCPDP.RTPBRejectCode.Item493: return "493";//Plan Limitations Exceeded.
                case NCPDP.RTPBRejectCode.Item494: return "494";//Episode Care Not Covered.
                case NCPDP.RTPBRejectCode.Item500: return "500";//This Is An Optional Benefit. This Member Has Not Selected This Option.
                case NCPDP.RTPBRejectCode.Item521: return "521";//This medication is not covered at this dose.
                case NCPDP.RTPBRejectCode.Item538: return "538";//Member Not Identified As Family Member.
                case NCPDP.RTPBRejectCode.Item539: return "539";//Question Gender And Pregnancy Indicator Mismatch.
                case NCPDP.RTPBRejectCode.Item543: return "543";//This Medication Is Solely For Weight Loss And Not A Covered Benefit.
                case NCPDP.RTPBRejectCode.Item555: return "555";//Patient Is Not Covered For Hospice Services.
                case NCPDP.RTPBRejectCode.Item556: return "556";//Attachment/other documentation required.
                case NCPDP.RTPBRejectCode.Item565: return "565";//Question Patient Is Pregnant And Patient Gender Mismatch.
                case NCPDP.RTPBRejectCode.Item598: return "598";//Alternative Medicines Benefit Not Covered.
                case NCPDP.RTPBRejectCode.Item599: return "599";//Plan Participant not allowed to order from this pharmacy.
                case NCPDP.RTPBRejectCode.Item600: return "600";//Maintenance Drug At Non Maintenance Pharmacy.
                case NCPDP.RTPBRejectCode.Item614: return "614";//Mail order program requires mail order refill.
                case NCPDP.RTPBRejectCode.Item619: return "619";//Drug Not Covered From This Supplier.
                case NCPDP.RTPBRejectCode.Item621: return "621";//This medication requires prior authorization.
                case NCPDP.RTPBRejectCode.Item646: return "646";//Cannot prescribe controlled substance to patient.
                case NCPDP.RTPBRejectCode.Item777: return "777";//Cannot provide the drug in child safe packaging.
                case NCPDP.RTPBRejectCode.Item826: return "826";//PDP Drug Not Covered in Coverage Gap.
                case NCPDP.RTPBRejectCode.Item827: return "827";//Not Covered - Plan Limits for Catastrophic Coverage.
                case NCPDP.RTPBRejectCode.Item829: return "829";//Patient reached or exceeded total benefit limit (e.g., total benefit or Coverage Gap or Catastrophic Coverage). Patient liability (e.g., deductible not met) may not have been met.
                case NCPDP.RTPBRejectCode.Item831: return "831";//Prescribing exclusion.
                case NCPDP.RTPBRejectCode.Item876: return "876";//DI benefits exhausted. It is Approximately Date Time DI benefits will be exhausted.
                case NCPDP.RTPBRejectCode.Item888: return "888";//Product Not Covered with a GPI starting with 215.
                case NCPDP.RTPBRejectCode.Item889: return "889";//Adult Vaccines are excluded.
                case NCPDP.RTPBRejectCode.Item929: return "929";//Coverage not in Effect.
                case NCPDP.RTPBRejectCode.Item932: return "932";//Urea Cycle Agents Are Not Covered Without a Urea Cycle Disorder Diagnosis Code.
                case NCPDP.RTPBRejectCode.Item941: return "941";//Prospective/Retrospective DUR.
                case NCPDP.RTPBRejectCode.Item948: return "948";//Key file door hours exceeded.
                case NCPDP.RTPBRejectCode.Item949: return "949";//Run Time exceeded.
                case NCPDP.RTPBRejectCode.Item950: return "950";//Number of Threads exceeded.
                case NCPDP.RTPBRejectCode.Item951: return "951";//Number Of Files exceeded.
                case NCPDP.RTPBRejectCode.Item952: return "952";//Raid Array Lag exceeded.
                case NCPDP.RTPBRejectCode.Item953: return "953";//Memory size exceeded.
                case NCPDP.RTPBRejectCode.Item954: return "954";//Process Loop threshold exceeded.
                case NCPDP.RTPBRejectCode.Item955: return "955";//Read Cache value exceeded.
                case NCPDP.RTPBRejectCode.Item956: return "956";//Connection Latency threshold exceeded.
                case NCPDP.RTPBRejectCode.Item957: return "957";//Recovery Flag prevent update.
                case NCPDP.RTPBRejectCode.Item958: return "958";//No Password/Connection String.
                case NCPDP.RTPBRejectCode.Item959: return "959";//Program Launch failure.
                case NCPDP.RTPBRejectCode.Item960: return "960";//Insufficient Memory.
                case NCPDP.RTPBRejectCode.Item961: return "961";//Database Not Running.
                case NCPDP.RTPBRejectCode.Item962: return "962";//Database Mount Failure.
                case NCPDP.RTPBRejectCode.Item963: return "963";//Cache Wait exceeded.
                case NCPDP.RTPBRejectCode.Item964: return "964";//Data Space Wait exceeded.
                case NCPDP.RTPBRejectCode.Item965: return "965";//Database Restrict Failure.
                case NCPDP.RTPBRejectCode.Item966: return "966";//Database Restrict In Failure.
                case NCPDP.RTPBRejectCode.Item967: return "967";//LP Shut down Software failure.
                case NCPDP.RTPBRejectCode.Item968: return "968";//LP Startup Software failure.
                case NCPDP.RTPBRejectCode.Item969: return "969";//ECI Startup Software failure.
                case NCPDP.RTPBRejectCode.Item970: return "970";//Database Degraded.
                case NCPDP.RTPBRejectCode.Item971: return "971";//Database Baselining is running.
                case NCPDP.RTPBRejectCode.Item972: return "972";//Database Recovery is running.
                case NCPDP.RTPBRejectCode.Item973: return "973";//Job Go Away?Next Transaction.
                case NCPDP.RTPBRejectCode.Item974: return "974";//LP SNA cannot create symbolic destination name.
                case NCPDP.RTPBRejectCode.Item975: return "975";//Cache wait was greater than a predetermined threshold.
                case NCPDP.RTPBRejectCode.Item976: return "976";//Data space wait was greater than a predetermined threshold.
                case NCPDP.RTPBRejectCode.Item977: return "977";//Online reconfiguration of parameters in progress.
                case NCPDP.RTPBRejectCode.Item978: return "978";//Batch job already in progress.
                case NCPDP.RTPBRejectCode.Item983: return "983";//Transaction Cer does not support Coupon.
                case NCPDP.RTPBRejectCode.Item986: return "986";//Lifetime Benefit Management Plan (LBM) Exceeded.
                case NCPDP.RTPBRejectCode.Item987: return "987";//Prescription does not meet plan or program guidelines.
                case NCPDP.RTPBRejectCode.Item1R: return "1R";//PA number given is for a different drug.
                case NCPDP.RTPBRejectCode.Item1S: return "1S";//PA number given is for a different NDC.
                case NCPDP.RTPBRejectCode.Item1K: return "1K";//Available PA begins DateTime.
                case NCPDP.RTPBRejectCode.Item1T: return "1T";//PA number given is for different pharmacy.
                case NCPDP.RTPBRejectCode.Item1U: return "1U";//PA Expired DateTime.
                case NCPDP.RTPBRejectCode.Item1V: return "1V";//Plan Not Active.
                case NCPDP.RTPBRejectCode.Item1X: return "1X";//PA number given does not calculate.
                case NCPDP.RTPBRejectCode.Item1Z: return "1Z";//Home delivery only brand medically necessary.
                case NCPDP.RTPBRejectCode.Item4X: return "4X";//Attachment is not a valid PDF.
                case NCPDP.RTPBRejectCode.Item4Y: return "4Y";//Measurement code is invalid, a weight or height qualifier is expected.
                case NCPDP.RTPBRejectCode.Item4Z: return "4Z";//Measurement value is invalid, must be between X and Y.
                case NCPDP.RTPBRejectCode.Item6J: return "6J";//Maximum daily intake quantity reached.
                case NCPDP.RTPBRejectCode.Item6K: return "6K";//Potential over-sedation.
                case NCPDP.RTPBRejectCode.Item6N: return "6N";//Clinically inappropriate.
                case NCPDP.RTPBRejectCode.Item6S: return "6S";//Appropriate for practice.
                case NCPDP.RTPBRejectCode.Item6Y: return "6Y";//Insufficient information provided.
                case NCPDP.RTPBRejectCode.Item7B: return "7B";//Override-Accept, therapeutic cover.
                case NCPDP.RTPBRejectCode.Item7D: return "7D";//Override-Accept, recent change in condition.
                case NCPDP.RTPBRejectCode.Item7H: return "7H";//Override-Accept, unusual dose.
                case NCPDP.RTPBRejectCode.Item7N: return "7N";//Override-Accept indication based.
                case NCPDP.RTPBRejectCode.Item8K: return "8K";//Plan limitation quantity exceeded.
                case NCPDP.RTPBRejectCode.Item8Z: return "8Z";//Covered by plan under medical benefit.
                case NCPDP.RTPBRejectCode.Item9V: return "9V";//Daily Dose Exceeded.
                case NCPDP.RTPBRejectCode.A1: return "A1";//Authorization needs to be received.
                case NCPDP.RTPBRejectCode.A2: return "A2";//Authorization has been reversed.
                case NCPDP.RTPBRejectCode.A9: return "A9";//Status Code 99 Description.
                case NCPDP.RTPBRejectCode.AF: return "AF";//Maternity Code DENIED.
                case NCPDP.RTPBRejectCode.AK: return "AK";//Professional Outcome Code DENIED.
                case NCPDP.RTPBRejectCode.AM: return "AM";//AM Claim Reject General Information Message.
                case NCPDP.RTPBRejectCode.B2: return "B2";//Drug product is not marketed from authorized source.
                case NCPDP.RTPBRejectCode.BB: return "BB";//Authorization Needs To Be Received.
                case NCPDP.RTPBRejectCode.CA: return "CA";//Call the payer for this injectable drug information.
                case NCPDP.RTPBRejectCode.CB: return "CB";//Drug has been reported as a non marketed source.
                case NCPDP.RTPBRejectCode.CO: return "CO";//Call Payers Office.
                case NCPDP.RTPBRejectCode.CP: return "CP";//Calculation exceeds available funds.
                case NCPDP.RTPBRejectCode.CX: return "CX";//Unknown User.
                case NCPDP.RTPBRejectCode.CY: return "CY";//Calculation Error Occurred.
                case NCPDP.RTPBRejectCode.DR: return "DR";//DR Claim Reject General Information Message.
                case NCPDP.RTPBRejectCode.E1: return "E1";//Sales Tax Is Not Covered.
                case NCPDP.RTPBRejectCode.EZ: return "EZ";//Contact transaction partner for information on this denail code.
                case NCPDP.RTPBRejectCode.G4: return "G4";//Maximum continuous therapy days exceeded.
                case NCPDP.RTPBRejectCode.G5: return "G5";//Administration/dispensing should be performed by a practitioner.
                case NCPDP.RTPBRejectCode.K5: return "K5";//Maximum lifetime benefit exceeded.
                case NCPDP.RTPBRejectCode.MS: return "MS";//Reject Batch Level.
                case NCPDP.RTPBRejectCode.N1: return "N1";//Patient must meet plan program care management requirements.
                case NCPDP.RTPBRejectCode.P7: return "P7";//Response not provided, payer does not cover this product.
                case NCPDP.RTPBRejectCode.P9: return "P9";//Generic payer processing error.
                case NCPDP.RTPBRejectCode.PB: return "PB";//Patient does not meet criteria for this product.
                case NCPDP.RTPBRejectCode.PD: return "PD";//Patient or prescriber are not eligible for care management program.
                case NCPDP.RTPBRejectCode.PJ: return "PJ";//Patient (or his/her representative) has exceeded his/her spending threshold amount.
                case NCPDP.RTPBRejectCode.PK: return "PK";//Patient has not met benefit plan exclusions.
                case NCPDP.RTPBRejectCode.PN: return "PN";//Only prescriber may request reconsideration.
                case NCPDP.RTPBRejectCode.PS: return "PS";//Pharmacy record not found.
                case NCPDP.RTPBRejectCode.R7: return "R7";//Compound drug must consist of multiple base products.
                case NCPDP.RTPBRejectCode.R8: return "R8";//Requested service can only be used following a successful attempt to use lower step therapy.
                case NCPDP.RTPBRejectCode.RR: return "RR";//RR Claim Reject General Information Message.
                case NCPDP.RTPBRejectCode.RU: return "RU";//RU Claim Reject General Information Message.
                case NCPDP.RTPBRejectCode.TH: return "TH";//Quantity not appropriate for patient.
                case NCPDP.RTPBRejectCode.VE: return "VE";//VE Claim Reject General Information Message.
                case NCPDP.RTPBRejectCode.WE: return "WE";//WE Claim Reject General Information Message.
                case NCPDP.RTPBRejectCode.X9: return "X9";//Non compound DME drug must not be packaged with a drug supply.
                case NCPDP.RTPBRejectCode.YK: return "YK";//YK Claim Reject General Information Message.
                case NCPDP.RTPBRejectCode.DD3: return "DD3";//Prescriber is not valid for submitted patient.
                case NCPDP.RTPBRejectCode.DD4: return "DD4";//Prescriber is not currently enrolled in program.
                case NCPDP.RTPBRejectCode.DD5: return "DD5";//Prescriber is not licensed in the state shown on the prescription.
                case NCPDP.RTPBRejectCode.DD6: return "DD6";//Prescriber is sanctioned and thus ineligible to prescribe.
                case NCPDP.RTPBRejectCode.DD7: return "DD7";//Prescriber authorization required for specific service.
                case NCPDP.RTPBRejectCode.DD8: return "DD8";//Protocol required medication is not being submitted as prescribed.
                case NCPDP.RTPBRejectCode.DD9: return "DD9";//Drug not on protocol for stated diagnosis.
                case NCPDP.RTPBRejectCode.DE1: return "DE1";//Drug must be on continuous therapy.
                case NCPDP.RTPBRejectCode.ZZ: return "ZZ";//Does Not Comprise A Valid Day Of Month.
                // A member with no case above is returned by its enum name, so an Item-prefixed
                // member without a case would keep its prefix in the output.
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 申请的处方内容
        /// 必选项
        /// </summary>
        private static RxRTPBRequest RxMap(NCPDP.RTPBRequest ss)
        {
            if (ss == null) return null;
            // A request maps one-to-one onto RxRTPBRequest, each of the six parts through its own
            // overload. A missing part becomes null without affecting the others. The patient,
            // pharmacy and prescriber overloads used here are the request-side ones, which carry
            // fewer fields than the response-side variants.
            return new RxRTPBRequest()
            {
                //BenefitsCoordination
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                //Extension
                Extension = RxMap(ss.Extension),
                //Patient
                Patient = RxMap(ss.Patient),
                //Pharmacy
                Pharmacy = RxMap(ss.Pharmacy),
                //Prescriber
                Prescriber = RxMap(ss.Prescriber),
                //RequestedProduct
                RequestedProduct = RxMap(ss.RequestedProduct),
            };
        }

        /// <summary>
        /// 受益人协调数据
        /// RTPBBenefitsCoordination可选项
        /// </summary>
        private static RxBenefitsCoordination RxMap(NCPDP.RTPBBenefitsCoordination ss)
        {
            if (ss == null) return null;
            // Only the identifiers carried by the RTPB request are copied: CardholderID, GroupID,
            // PBMMemberID, PersonCode and extensions. Names, address, payer details, consent,
            // dates and responsibility fields have no source in this element and stay null.
            return new RxBenefitsCoordination()
            {
                //Address
                Address = null,
                //AvailabilityDate
                AvailabilityDate = null,
                //CardholderID
                CardholderID = RxMap(ss.CardholderID),
                //CardHolderName
                CardHolderName = null,
                //CommunicationNumbers
                CommunicationNumbers = null,
                //Consent
                Consent = null,
                //DrugCoverageStatusCode
                DrugCoverageStatusCode = null,
                //Extension
                Extension = RxMap(ss.Extension),
                //GroupID
                GroupID = RxMap(ss.GroupID),
                //GroupName
                GroupName = null,
                //InterchangeControlNumber
                InterchangeControlNumber = null,
                //PatientRelationship
                PatientRelationship = null,
                //PayerIdentification
                PayerIdentification = null,
                //PayerName
                PayerName = null,
                //PayerResponsibilityCode
                PayerResponsibilityCode = null,
                //PayerType
                PayerType = null,
                //PBMMemberID
                PBMMemberID = RxMap(ss.PBMMemberID),
                //PersonCode
                PersonCode = RxMap(ss.PersonCode),
                //PriorPeriodCorrection
                PriorPeriodCorrection = null,
                //ResponsibilityDate
                ResponsibilityDate = null,
                //ResponsibleParty
                ResponsibleParty = null,
                //ServiceTypeCoded
                ServiceTypeCoded = null
            };
        }

        /// <summary>
        /// 病人数据集合
        /// 可选项
        /// </summary>
        private static RxPatient RxMap(NCPDP.RTPBPatient ss)
        {
            if (ss == null) return null;
            // DateOfBirth goes through the overload matching its source type and is then converted
            // to NeoDate by the explicit cast. Extension is mapped twice, once for the patient and
            // once for Person, each call building its own arrays. Person.Address is always created
            // with state, postal and country codes, even when all three are null. GenderCode uses
            // ?. so a missing SexAndGender passes a null nullable down. ResidenceCode obeys its
            // Specified flag.
            return new RxPatient()
            {
                //AlternateContact
                AlternateContact = null,
                //DateOfBirth
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                //Diagnosis
                Diagnosis = null,
                //EthnicityCode
                EthnicityCode = null,
                //Extension
                Extension = RxMap(ss.Extension),
                //FinancialGuarantor
                FinancialGuarantor = null,
                //GenderAndSex
                GenderAndSex = RxMap(ss.SexAndGender),
                //GenderCode
                GenderCode = RxMap(ss.SexAndGender?.AdministrativeGender),
                //GestationalAge
                GestationalAge = null,
                //HospiceIndicator
                HospiceIndicator = null,
                //LanguageNameCode
                LanguageNameCode = null,
                //PatientLocation
                PatientLocation = null,
                //PatientRelationship
                PatientRelationship = null,
                //Person
                Person = new RxPerson()
                {
                    //Address
                    Address = new RxAddress()
                    {
                        StateProvince = RxMap(ss.StateProvince),
                        PostalCode = RxMap(ss.PostalCode),
                        CountryCode = RxMap(ss.CountryCode)
                    },
                    //CommunicationNumbers
                    CommunicationNumbers = null,
                    //Extension
                    Extension = RxMap(ss.Extension),
                    //FormerName
                    FormerName = null,
                    //Identifications
                    Identifications = RxMap(ss.Identification),//合并
                    //Name
                    Name = RxMap(ss.Name),
                    //PreferredName
                    PreferredName = null,
                    //Pronouns
                    Pronouns = null
                },
                //PlaceOfService
                PlaceOfService = RxMap(ss.PlaceOfService),
                //PregnancyIndicator
                PregnancyIndicator = null,
                //RaceCode
                RaceCode = null,
                //ResidenceCode
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                //Species
                Species = null,
                //SubstanceUses
                SubstanceUses = null
            };
        }

        /// <summary>
        /// Response病人数据集合
        /// 可选项
        /// </summary>
        private static RxPatient RxMap(NCPDP.RTPBResponsePatient ss)
        {
            if (ss == null) return null;
            // The response patient carries less than the request patient. Only birth date, name,
            // identifications and extensions are mapped. Gender, address, place of service and
            // residence code stay null. Person is still always created, and Extension is again
            // mapped separately for the patient and for Person.
            return new RxPatient()
            {
                //AlternateContact
                AlternateContact = null,
                //DateOfBirth
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                //Diagnosis
                Diagnosis = null,
                //EthnicityCode
                EthnicityCode = null,
                //Extension
                Extension = RxMap(ss.Extension),
                //FinancialGuarantor
                FinancialGuarantor = null,
                //GenderAndSex
                GenderAndSex = null,
                //GenderCode
                GenderCode = null,
                //GestationalAge
                GestationalAge = null,
                //HospiceIndicator
                HospiceIndicator = null,
                //LanguageNameCode
                LanguageNameCode = null,
                //PatientLocation
                PatientLocation = null,
                //PatientRelationship
                PatientRelationship = null,
                //Person
                Person = new RxPerson()
                {
                    //Address
                    Address = null,
                    //CommunicationNumbers
                    CommunicationNumbers = null,
                    //Extension
                    Extension = RxMap(ss.Extension),
                    //FormerName
                    FormerName = null,
                    //Identifications
                    Identifications = RxMap(ss.Identification),//合并
                    //Name
                    Name = RxMap(ss.Name),
                    //PreferredName
                    PreferredName = null,
                    //Pronouns
                    Pronouns = null
                },
                //PregnancyIndicator
                PregnancyIndicator = null,
                //RaceCode
                RaceCode = null,
                //ResidenceCode
                ResidenceCode = null,
                //Species
                Species = null,
                //SubstanceUses
                SubstanceUses = null
            };
        }

        /// <summary>
        /// 获取病人居住地代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBResidenceCode ss)
        {
            // The residence code obeys its Specified flag; an unset flag gives null. Otherwise the
            // Item prefix is stripped: Item0 gives the single digit "0", and Item01 through Item15
            // give two-digit text such as "07".
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBResidenceCode.Item0: return "0";
                case NCPDP.RTPBResidenceCode.Item01: return "01";
                case NCPDP.RTPBResidenceCode.Item02: return "02";
                case NCPDP.RTPBResidenceCode.Item03: return "03";
                case NCPDP.RTPBResidenceCode.Item04: return "04";
                case NCPDP.RTPBResidenceCode.Item05: return "05";
                case NCPDP.RTPBResidenceCode.Item06: return "06";
                case NCPDP.RTPBResidenceCode.Item07: return "07";
                case NCPDP.RTPBResidenceCode.Item08: return "08";
                case NCPDP.RTPBResidenceCode.Item09: return "09";
                case NCPDP.RTPBResidenceCode.Item10: return "10";
                case NCPDP.RTPBResidenceCode.Item11: return "11";
                case NCPDP.RTPBResidenceCode.Item12: return "12";
                case NCPDP.RTPBResidenceCode.Item13: return "13";
                case NCPDP.RTPBResidenceCode.Item14: return "14";
                case NCPDP.RTPBResidenceCode.Item15: return "15";
                // A member with no case returns its enum name, Item prefix included.
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 性别数据集
        /// 可选项
        /// </summary>
        private static RxGender RxMap(NCPDP.RTPBSexAndGenderType ss)
        {
            if (ss == null) return null;
            // AdministrativeGender is passed as a nullable enum to its own overload.
            // SexAssignedAtBirth obeys its Specified flag. ReproductivePotential has no source in
            // this block and stays null.
            return new RxGender()
            {
                //AdministrativeGender
                AdministrativeGender = RxMap(ss.AdministrativeGender),
                //Extension
                Extension = RxMap(ss.Extension),
                //ReproductivePotential
                ReproductivePotential = null,
                //SexAssignedAtBirth
                SexAssignedAtBirth = RxMap(ss.SexAssignedAtBirthSpecified, ss.SexAssignedAtBirth)
            };
        }

        /// <summary>
        /// 获取性别转换解释代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBSexAssignedAtBirthType ss)
        {
            // Sex assigned at birth is written by its enum member name, or null when the flag is
            // unset.
            if (!specified) return null;
            return ss.ToString();
        }
        /// <summary>
        /// 获取性别代码
        /// 必选项
        /// </summary>
        private static string RxMap(NCPDP.RTPBAdminiastrativeGender? ss)
        {
            // Returns the nullable enum's ToString, which is the member name when a value is
            // present. This overload takes no Specified flag, because the source field is already
            // nullable.
            return ss.ToString();
        }

        /// <summary>
        /// 获取姓名数据
        /// 可选项
        /// </summary>
        private static RxPersonName RxMap(NCPDP.RTPBName ss)
        {
            if (ss == null) return null;
            // Copies first, middle and last names through the identity mapper. Prefix and suffix
            // have no source and stay null.
            return new RxPersonName()
            {
                Extension = RxMap(ss.Extension),
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = null,
                Suffix = null,
            };
        }

        /// <summary>
        /// 获取病人数据集合(字符串)
        /// 可选项
        /// </summary>
        private static RxIdentification RxMap(RxIdentification.RxIdentificationType type, string ss)
        {
            // Factory for a typed identifier. A null identifier string yields null rather than an
            // entry with no Identifier.
            if (ss == null) return null;
            return new RxIdentification()
            {
                Identifier = ss,
                Type = type
            };
        }

        /// <summary>
        /// 获取病人数据集合(字符串)
        /// 可选项
        /// </summary>
        private static string RxMap(NCPDP.UniversalPatientsIDsType[] ss)
        {
            // A null array and an empty array both give null, so callers never receive an empty
            // joined string from this overload.
            if (ss == null) return null;
            if (ss.Length == 0) return null;
            // Entries are joined with "; " and each reads "qualifier: ID". Two entries give "<q1>:
            // <id1>; <q2>: <id2>", with each qualifier written by its enum name.
            StringBuilder s = new StringBuilder();
            foreach (NCPDP.UniversalPatientsIDsType u in ss)
            {
                if (s.Length > 0) s.Append("; ");
                s.Append(RxMap(u));
            }
            return s.ToString();
        }

        /// <summary>
        /// 获取病人数据集合(字符串)
        /// 可选项
        /// </summary>
        private static string RxMap(NCPDP.UniversalPatientsIDsType ss)
        {
            if (ss == null) return null;
            // Formats one entry as the qualifier's enum name, a colon and a space, then the ID as
            // given.
            return RxMap(ss.Qualifier) + ": " + RxMap(ss.ID);
        }

        /// <summary>
        /// 获取病人数据集合(字符串)
        /// 必选项
        /// </summary>
        private static string RxMap(NCPDP.RTPBUniversalPatientIDsQualifier ss)
        {
            // Qualifier enum rendered by member name; no Item-prefix stripping is applied here.
            return ss.ToString();
        }

        /// <summary>
        /// 获取病人数据集合
        /// 可选项
        /// </summary>
        private static RxIdentification[] RxMap(NCPDP.RTPBPatientID ss)
        {
            // Collects every present patient identifier into a typed RxIdentification, in the
            // fixed order of the checks below. The result order therefore does not depend on the
            // order of elements in the source. When the ID block exists but holds no identifiers,
            // the result is an empty array, not null.
            if (ss == null) return null;
            List<RxIdentification> s = new List<RxIdentification>();
            if (ss.AlienNumber != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.AlienNumber, ss.AlienNumber));
            }
            if (ss.DriversLicenseNumber != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.DriversLicenseNumber, ss.DriversLicenseNumber));
            }
            if (ss.EmployerAssignedID != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.EmployerAssignedID, ss.EmployerAssignedID));
            }
            if (ss.GovernmentStudentVisaNumber != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.GovernmentStudentVisaNumber, ss.GovernmentStudentVisaNumber));
            }
            if (ss.IndianTribalID != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.IndianTribalID, ss.IndianTribalID));
            }
            if (ss.LTCFacilityID != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.LTCFacilityID, ss.LTCFacilityID));
            }
            if (ss.MedicaidNumber != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareBeneficiaryID != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.MedicareBeneficiaryID, ss.MedicareBeneficiaryID));
            }
            if (ss.MutuallyDefined != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NonSSNBasedPatientIDAssignedByPlan != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.NonSSNBasedPatientIDAssignedByPlan, ss.NonSSNBasedPatientIDAssignedByPlan));
            }
            if (ss.PassportID != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.PassportID, ss.PassportID));
            }
            if (ss.SocialSecurity != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.SSNBasedPatientIDAssignedByPlan != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.SSNBasedPatientIDAssignedByPlan, ss.SSNBasedPatientIDAssignedByPlan));
            }
            if (ss.StateIssuedID != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.StateIssuedID, ss.StateIssuedID));
            }
            if (ss.UniversalPatientsIDs != null)
            {
                // All universal patient IDs are collapsed into one joined string under a single
                // UniversalPatientsIDs entry instead of one entry per ID.
                s.Add(RxMap(RxIdentification.RxIdentificationType.UniversalPatientsIDs, RxMap(ss.UniversalPatientsIDs)));
            }
            if (ss.USMilitaryID != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.USMilitaryID, ss.USMilitaryID));
            }
            // The block's extension is flattened once. The same array reference is then assigned
            // to every identification, so a change made through one entry's Extension shows
            // through all of them.
            string[][] r = RxMap(ss.Extension);
            foreach (RxIdentification i in s)
            {
                i.Extension = r;
            }
            return s.ToArray();
        }

        /// <summary>
        /// 获取药店标识集合
        /// 可选项
        /// </summary>
        private static RxIdentification[] RxMap(NCPDP.RTPBPharmacyID ss)
        {
            // Pharmacy identifiers come out with NCPDPID first, then NPI. The block's flattened
            // extension is shared by both entries as with patient IDs, and an empty block gives an
            // empty array.
            if (ss == null) return null;
            List<RxIdentification> s = new List<RxIdentification>();
            if (ss.NCPDPID != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            string[][] r = RxMap(ss.Extension);
            foreach (RxIdentification i in s)
            {
                i.Extension = r;
            }
            return s.ToArray();
        }

        /// <summary>
        /// 获取处方者标识集合
        /// 可选项
        /// </summary>
        private static RxIdentification[] RxMap(NCPDP.RTPBPrescriberID ss)
        {
            // Prescriber identifiers hold only NPI, so the result has zero or one entry. That
            // entry gets the block's flattened extension.
            if (ss == null) return null;
            List<RxIdentification> s = new List<RxIdentification>();
            if (ss.NPI != null)
            {
                s.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            string[][] r = RxMap(ss.Extension);
            foreach (RxIdentification i in s)
            {
                i.Extension = r;
            }
            return s.ToArray();
        }

        /// <summary>
        /// 获取药店数据集
        /// 可选项
        /// </summary>
        private static RxPharmacy RxMap(NCPDP.RTPBPharmacy ss)
        {
            if (ss == null) return null;
            // Request pharmacy: business name, identifiers, extensions and one primary telephone
            // entry built from the plain number string. No address or pharmacy type is carried in
            // the request, so those stay null.
            return new RxPharmacy()
            {
                //Address
                Address = null,
                //BusinessName
                BusinessName = RxMap(ss.BusinessName),
                //CommunicationNumbers
                CommunicationNumbers = RxMapCommunicationNumber(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephoneNumber),
                //Extension
                Extension = RxMap(ss.Extension),
                //Identifications
                Identifications = RxMap(ss.Identification),
                //Pharmacist
                Pharmacist = null,
                //Specialty
                Specialty = null
            };
        }
        /// <summary>
        /// 获取药店数据集
        /// 可选项
        /// </summary>
        private static RxPharmacy RxMap(NCPDP.RTPBResponsePharmacy ss)
        {
            if (ss == null) return null;
            // The response pharmacy adds a structured address and the pharmacy type on top of the
            // request fields. The telephone is still a plain string turned into a one-entry list.
            return new RxPharmacy()
            {
                //Address
                Address = RxMap(ss.Address),
                //BusinessName
                BusinessName = RxMap(ss.BusinessName),
                //CommunicationNumbers
                CommunicationNumbers = RxMapCommunicationNumber(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephoneNumber),
                //Extension
                Extension = RxMap(ss.Extension),
                //Identifications
                Identifications = RxMap(ss.Identification),
                //Pharmacist
                Pharmacist = null,
                //PharmacyType
                PharmacyType = RxMap(ss.PharmacyType),
                //Specialty
                Specialty = null
            };
        }

        /// <summary>
        /// 获取药店类型
        /// 可选项
        /// </summary>
        private static RxPharmacy.RxPharmacyType? RxMap(NCPDP.RTPBPharmacyType? ss)
        {
            // Maps the one-letter type code to the internal enum: R to Retail, M to MailOrder, L
            // to LongTerm, S to Specialty. Null or any other member gives null, so an unknown type
            // is dropped rather than passed on as text.
            if (ss == null) return null;
            if (ss == NCPDP.RTPBPharmacyType.R) return RxPharmacy.RxPharmacyType.Retail;
            if (ss == NCPDP.RTPBPharmacyType.M) return RxPharmacy.RxPharmacyType.MailOrder;
            if (ss == NCPDP.RTPBPharmacyType.L) return RxPharmacy.RxPharmacyType.LongTerm;
            if (ss == NCPDP.RTPBPharmacyType.S) return RxPharmacy.RxPharmacyType.Specialty;
            return null;
        }

        /// <summary>
        /// 获取电话信息
        /// 可选项
        /// </summary>
        private static RxCommunicationNumber[] RxMapCommunicationNumber(RxCommunicationNumber.RxCommunicationNumberType type, string ss)
        {
            // A null or empty number gives null, so no blank entry is created. Otherwise the
            // result is a one-element array with only Type and Number set.
            if (string.IsNullOrEmpty(ss)) return null;
            List<RxCommunicationNumber> r = new List<RxCommunicationNumber>();
            r.Add(new RxCommunicationNumber()
            {
                Type = type,
                Number = ss,
            });
            return r.ToArray();
        }

        /// <summary>
        /// 获取处方者数据集
        /// 可选项
        /// </summary>
        private static RxProvider RxMap(NCPDP.RTPBPrescriber ss)
        {
            if (ss == null) return null;
            // The request prescriber carries only identifiers and a last name. Name is created
            // only when LastName is non-empty, and then holds nothing else. Extension is mapped
            // for both the provider and its Person, each call producing separate arrays.
            return new RxProvider()
            {
                //Extension
                Extension = RxMap(ss.Extension),
                //Person
                Person = new RxPerson()
                {
                    //Address
                    Address = null,
                    //CommunicationNumbers
                    CommunicationNumbers = null,
                    //Extension
                    Extension = RxMap(ss.Extension),
                    //FormerName
                    FormerName = null,
                    //Identifications
                    Identifications = RxMap(ss.Identification),//合并
                                                               //Name
                    Name = string.IsNullOrEmpty(ss.LastName) ? null : new RxPersonName()
                    {
                        LastName = RxMap(ss.LastName)
                    },
                    //PreferredName
                    PreferredName = null,
                    //Pronouns
                    Pronouns = null
                },
                //PracticeLocation
                PracticeLocation = null,
                //PrescriberAgent
                PrescriberAgent = null,
                //PrescriberPlaceOfService
                PrescriberPlaceOfService = null,
                //Specialty
                Specialty = null
            };
        }
        /// <summary>
        /// 获取处方者数据集
        /// 可选项
        /// </summary>
        private static RxProvider RxMap(NCPDP.RTPBRestrictedPrescriber ss)
        {
            if (ss == null) return null;
            // The restricted prescriber from a response carries facility name, structured address,
            // a structured phone, identifiers and a full name. It is therefore richer than the
            // request prescriber, although practice location, agent, place of service and
            // specialty still stay null.
            return new RxProvider()
            {
                //Extension
                Extension = RxMap(ss.Extension),
                //FacilityName
                FacilityName = RxMap(ss.FacilityName),
                //Person
                Person = new RxPerson()
                {
                    //Address
                    Address = RxMap(ss.Address),
                    //CommunicationNumbers
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    //Extension
                    Extension = RxMap(ss.Extension),
                    //FormerName
                    FormerName = null,
                    //Identifications
                    Identifications = RxMap(ss.Identification),//合并
                    //Name
                    Name = RxMap(ss.Name),
                    //PreferredName
                    PreferredName = null,
                    //Pronouns
                    Pronouns = null
                },
                //PracticeLocation
                PracticeLocation = null,
                //PrescriberAgent
                PrescriberAgent = null,
                //PrescriberPlaceOfService
                PrescriberPlaceOfService = null,
                //Specialty
                Specialty = null
            };
        }
        /// <summary>
        /// 获取处方者数据集
        /// 可选项
        /// </summary>
        private static RxProvider RxMap(NCPDP.RTPBPrescriberDUE ss)
        {
            if (ss == null) return null;
            // Prescriber inside a drug use evaluation: name and a primary phone built from the
            // plain number string. Identifications are not present in this element and stay null.
            return new RxProvider()
            {
                //Extension
                Extension = RxMap(ss.Extension),
                //Person
                Person = new RxPerson()
                {
                    //Address
                    Address = null,
                    //CommunicationNumbers
                    CommunicationNumbers = RxMapCommunicationNumber(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephoneNumber),
                    //Extension
                    Extension = RxMap(ss.Extension),
                    //FormerName
                    FormerName = null,
                    //Identifications
                    Identifications = null,//合并
                    //Name
                    Name = RxMap(ss.Name),
                    //PreferredName
                    PreferredName = null,
                    //Pronouns
                    Pronouns = null
                },
                //PracticeLocation
                PracticeLocation = null,
                //PrescriberAgent
                PrescriberAgent = null,
                //PrescriberPlaceOfService
                PrescriberPlaceOfService = null,
                //Specialty
                Specialty = null
            };
        }

        /// <summary>
        /// 获取地址数据集
        /// 可选项
        /// </summary>
        private static RxAddress RxMap(NCPDP.RTPBAddressType ss)
        {
            if (ss == null) return null;
            // Copies both address lines, city, state and postal code plus extensions. There is no
            // country field in this conversion.
            return new RxAddress()
            {
                AddressLine1 = RxMap(ss.AddressLine1),
                AddressLine2 = RxMap(ss.AddressLine2),
                City = RxMap(ss.City),
                Extension = RxMap(ss.Extension),
                PostalCode = RxMap(ss.PostalCode),
                StateProvince = RxMap(ss.StateProvince)
            };
        }

        /// <summary>
        /// 获取电话信息
        /// 可以选项
        /// </summary>
        private static RxCommunicationNumber[] RxMap(NCPDP.RTPBPhoneType ss)
        {
            // Treats the structured phone as the primary telephone and delegates to the
            // array-returning builder. Unlike the string overload, that builder checks only for a
            // null phone, so an entry is created even when Number is empty.
            return RxMapCommunicationNumber(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss);
        }

        /// <summary>
        /// 获取电话信息
        /// 可以选项
        /// </summary>
        private static RxCommunicationNumber[] RxMapCommunicationNumber(RxCommunicationNumber.RxCommunicationNumberType type, NCPDP.RTPBPhoneType ss)
        {
            if (ss == null) return null;
            List<RxCommunicationNumber> r = new List<RxCommunicationNumber>();
            // Number and NumberExtension are copied directly without the identity mapper, and the
            // phone's own extension is flattened onto the entry.
            r.Add(new RxCommunicationNumber()
            {
                Type = type,
                Extension = RxMap(ss.Extension),
                Number = ss.Number,
                NumberExtension = ss.NumberExtension,
            });
            return r.ToArray();
        }

        /// <summary>
        /// 获取请求药剂数据集
        /// 可选项
        /// </summary>
        private static RxMedication RxMap(NCPDP.RTPBProductRequested ss)
        {
            // Requested product: DaysSupply becomes a one-element string array and Quantity a
            // one-element RxCode array. Diagnosis becomes a list of primary-only diagnoses.
            // Substitutions is the dispense-as-written code text when its Specified flag is set,
            // otherwise null.
            if (ss == null) return null;
            // DrugCoded depends on the runtime type of Product.Item. A drug-coded item gives an
            // entry with NonDrugCoded false, a non-drug item gives NonDrugCoded true, and a
            // missing product or an item of another type gives null.
            RxMedication rt = new RxMedication();
            //DaysSupply
            rt.DaysSupply = RxMapMulti(ss.DaysSupply);
            //Diagnosis
            rt.Diagnosis = RxMap(ss.Diagnosis);
            //Extension
            rt.Extension = RxMap(ss.Extension);
            //Quantity
            rt.Quantity = RxMapMulti(ss.Quantity);
            //DrugCoded
            rt.DrugCoded =
                (ss.Product?.Item is NCPDP.RTPBDrugCoded) ? RxMapMulti((NCPDP.RTPBDrugCoded)ss.Product.Item) :
                (ss.Product?.Item is NCPDP.RTPBNonDrugCoded) ? RxMapMulti((NCPDP.RTPBNonDrugCoded)ss.Product.Item) :
                null;
            //Substitutions
            rt.Substitutions = RxMap(ss.DispensedAsWrittenProductSelectionCodeSpecified, ss.DispensedAsWrittenProductSelectionCode);
            return rt;
        }

        /// <summary>
        /// 获取回复药剂数据集
        /// 可选项
        /// </summary>
        private static RxMedication RxMap(NCPDP.RTPBResponseProduct ss)
        {
            // The response product adds drug description, the ePA flag (null when not specified)
            // and per-pharmacy pricing and coverage. DrugCoded uses the same drug/non-drug choice
            // as the request, and Quantity is wrapped in a one-element array.
            if (ss == null) return null;
            RxMedication rt = new RxMedication();
            //DrugDescription
            rt.DrugDescription = RxMap(ss.DrugDescription);
            //Extension
            rt.Extension = RxMap(ss.Extension);
            //Product
            rt.DrugCoded =
                (ss.Product?.Item is NCPDP.RTPBDrugCoded) ? RxMapMulti((NCPDP.RTPBDrugCoded)ss.Product.Item) :
                (ss.Product?.Item is NCPDP.RTPBNonDrugCoded) ? RxMapMulti((NCPDP.RTPBNonDrugCoded)ss.Product.Item) :
                null;
            //EPAEnabled
            rt.ePAEnabled = RxMap(ss.ePAEnabledSpecified, ss.ePAEnabled);
            //PharmacyResponse
            rt.PharmacyResponse = RxMap(ss.PricingAndCoverages);
            //Quantity
            rt.Quantity = RxMapMulti(ss.Quantity);
            return rt;
        }

        /// <summary>
        /// 获取替代药剂数据集
        /// 可选项
        /// </summary>
        private static RxMedication[] RxMap(NCPDP.RTPBResponseAlternativeProduct[] ss)
        {
            // Alternatives are mapped in source order; a null element stays a null entry in the
            // result.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// 获取替代药剂数据集
        /// 可选项
        /// </summary>
        private static RxMedication RxMap(NCPDP.RTPBResponseAlternativeProduct ss)
        {
            if (ss == null) return null;
            // Alternatives are mapped like the response product except that no Quantity is read,
            // so RxMedication.Quantity stays null for them.
            RxMedication rt = new RxMedication();
            //DrugDescription
            rt.DrugDescription = RxMap(ss.DrugDescription);
            //Extension
            rt.Extension = RxMap(ss.Extension);
            //Product
            rt.DrugCoded =
                (ss.Product?.Item is NCPDP.RTPBDrugCoded) ? RxMapMulti((NCPDP.RTPBDrugCoded)ss.Product.Item) :
                (ss.Product?.Item is NCPDP.RTPBNonDrugCoded) ? RxMapMulti((NCPDP.RTPBNonDrugCoded)ss.Product.Item) :
                null;
            //EPAEnabled
            rt.ePAEnabled = RxMap(ss.ePAEnabledSpecified, ss.ePAEnabled);
            //PharmacyResponse
            rt.PharmacyResponse = RxMap(ss.PricingAndCoverages);
            return rt;
        }

        /// <summary>
        /// 获取string数据集
        /// 必选项
        /// </summary>
        private static string[] RxMapMulti(string ss)
        {
            // Wraps one string in a single-element array. A null string gives null, not an array
            // holding a null.
            if (ss == null) return null;
            return new string[] { RxMap(ss) };
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static RxCode[] RxMapMulti(NCPDP.RTPBQuantity ss)
        {
            // Same conversion as the single-RxCode quantity overload further down, wrapped in a
            // one-element array for the medication's Quantity. Code, Description, Modifier and
            // Text stay null. The qualifier becomes wire text and the unit of measure becomes its
            // code.
            if (ss == null) return null;
            return new RxCode[] { new RxCode() {
                    Code = null,
                    Description = null,
                    Extension = RxMap(ss.Extension),
                    Modifier = null,
                    Qualifier = RxMap(ss.CodeListQualifier),
                    Text = null,
                    UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                    Value =RxMap(ss.Value)
                }};
        }

        /// <summary>
        /// 必选项
        /// </summary>
        private static string RxMap(NCPDP.NCICode ss)
        {
            // Only the Code of the unit-of-measure element is kept; a null element gives null.
            if (ss == null) return null;
            return RxMap(ss.Code);
        }

        /// <summary>
        /// 必选项
        /// </summary>
        private static string RxMap(NCPDP.RTPBQuantityCodeListQualifier ss)
        {
            // Quantity qualifier to wire text. Item38 becomes "38", letter codes keep their names,
            // and a member without a case returns its enum name.
            switch (ss)
            {
                case NCPDP.RTPBQuantityCodeListQualifier.Item38: return "38";//Product
                case NCPDP.RTPBQuantityCodeListQualifier.QP: return "QP";//Product or Drug Unit
                case NCPDP.RTPBQuantityCodeListQualifier.PD: return "PD";//Product Dose
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static RxMedication.RxDiagnosis[] RxMap(NCPDP.RTPBDiagnosisQualifiedCode[] ss)
        {
            // Diagnoses are mapped one by one in source order; null elements stay null entries.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static RxMedication.RxDiagnosis RxMap(NCPDP.RTPBDiagnosisQualifiedCode ss)
        {
            if (ss == null) return null;
            // Each diagnosis becomes a primary-only RxDiagnosis whose code holds the code text and
            // the qualifier's member name. Secondary and ClinicalInformationQualifier have no
            // source and stay null.
            return new RxMedication.RxDiagnosis()
            {
                ClinicalInformationQualifier = null,
                Extension = RxMap(ss.Extension),
                Primary = new RxMedication.RxDiagnosis.RxDiagnosisInfo()
                {
                    Code = new RxCode()
                    {
                        Code = RxMap(ss.Code),
                        Qualifier = RxMap(ss.Qualifier)
                    }
                },
                Secondary = null
            };
        }

        /// <summary>
        /// 诊断码限定符代码
        /// 必选项
        /// </summary>
        private static string RxMap(NCPDP.RTPBPrimaryDiagnosisCodeQualifierCode ss)
        {
            // The primary diagnosis qualifier is written by its enum member name.
            return ss.ToString();
        }

        /// <summary>
        /// string数据集
        /// 必选项
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMapMulti(NCPDP.RTPBDrugCoded ss)
        {
            // Wraps the single drug-coded entry in a one-element array for RxMedication.DrugCoded.
            if (ss == null) return null;
            return new RxMedication.RxDrugCoded[] { RxMap(ss) };
        }

        /// <summary>
        /// 获取可代表的药物数据信息
        /// 可选项
        /// </summary>
        private static RxMedication.RxDrugCoded RxMap(NCPDP.RTPBDrugCoded ss)
        {
            if (ss == null) return null;
            // Drug-coded product: NonDrugCoded is false and DrugDBCode lists the drug database
            // codes. ProductCode merges the NDC with the other product codes through RxMapNDC. DEA
            // schedule and strength have no source and stay null.
            return new RxMedication.RxDrugCoded()
            {
                DEASchedule = null,
                DrugDBCode = RxMap(ss.DrugDBCode),
                Extension = RxMap(ss.Extension),
                NonDrugCoded = false,
                ProductCode = RxMapNDC(ss.NDC, ss.ProductCode),
                Strength = null,
            };
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static RxCode[] RxMap(NCPDP.RTPBDrugDBCode[] ss)
        {
            // Drug database codes are mapped element by element in source order.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static RxCode RxMap(NCPDP.RTPBDrugDBCode ss)
        {
            if (ss == null) return null;
            // Only code, qualifier and extension are carried; the description, modifier, text,
            // unit and value slots of RxCode stay null.
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static string RxMap(NCPDP.RTPBDrugDBCodeQualifier ss)
        {
            // Drug database qualifiers are letter codes whose member names already match the wire
            // text. The switch spells that out, and a member without a case falls back to its enum
            // name, giving the same text.
            switch (ss)
            {
                case NCPDP.RTPBDrugDBCodeQualifier.BN: return "BN";//Brand Name
                case NCPDP.RTPBDrugDBCodeQualifier.IN: return "IN";//Ingredient Name
                case NCPDP.RTPBDrugDBCodeQualifier.MIN: return "MIN";//Marketed Drug Indicator Name
                case NCPDP.RTPBDrugDBCodeQualifier.PIN: return "PIN";//Proprietary Name
                case NCPDP.RTPBDrugDBCodeQualifier.SBF: return "SBF";//Suggested Billing Form
                case NCPDP.RTPBDrugDBCodeQualifier.SCF: return "SCF";//Suggested Clinical Form
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static string RxMap(NCPDP.RTPBProductQualifierCode ss)
        {
            // Product qualifiers are letter codes returned as written. A member without a case
            // returns its name, which for letter codes is the same text.
            switch (ss)
            {
                case NCPDP.RTPBProductQualifierCode.DI:  return "DI";//Drug Identifier
                case NCPDP.RTPBProductQualifierCode.BPK: return "BPK";//GPK - Single
                case NCPDP.RTPBProductQualifierCode.GPK: return "GPK";//Group Package Identifier
                case NCPDP.RTPBProductQualifierCode.NH: return "NH";//Drug J-Code
                case NCPDP.RTPBProductQualifierCode.RT: return "RT";//Package Component Drug Identifier
                case NCPDP.RTPBProductQualifierCode.SBD: return "SBD";//Single Brand Drug
                case NCPDP.RTPBProductQualifierCode.SCD: return "SCD";//Single Clinical Drug 标准临床药物
                case NCPDP.RTPBProductQualifierCode.UN: return "UN";//Drug Unit Identifier 药物单位标识符
                case NCPDP.RTPBProductQualifierCode.UP: return "UP";//UPC Code UPC编码
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static RxCode[] RxMapNDC(string NDC, NCPDP.RTPBProductCode[] ss)
        {
            // Builds the product code list with the NDC first, tagged with qualifier "ND",
            // followed by the listed product codes in order. Example: NDC "N1" plus two product
            // codes gives three RxCodes with the NDC first. An empty NDC with a null code array
            // gives null rather than an empty array.
            List<RxCode> r = new List<RxCode>();
            if (!string.IsNullOrEmpty(NDC))
            {
                r.Add(new RxCode()
                {
                    Code = RxMap(NDC),
                    Qualifier = "ND"
                });
            }
            // A null element inside the product code array stays a null entry in the merged
            // result.
            if (ss != null) r.AddRange(RxMap(ss));
            if (r.Count == 0) return null;
            return r.ToArray();
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static RxCode[] RxMap(NCPDP.RTPBProductCode[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// 可选项
        /// </summary>
        private static RxCode RxMap(NCPDP.RTPBProductCode ss)
        {
            if (ss == null) return null;
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }

        /// <summary>
        /// string数据集
        /// 必选项
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMapMulti(NCPDP.RTPBNonDrugCoded ss)
        {
            // Wraps the single non-drug entry in a one-element array, mirroring the drug-coded
            // wrapper.
            if (ss == null) return null;
            return new RxMedication.RxDrugCoded[] { RxMap(ss) };
        }

        /// <summary>
        /// 可选项
        /// RTPBNonDrugCoded类型
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMap(NCPDP.RTPBNonDrugCoded[] ss)
        {
            // Maps an array of non-drug items element by element, each through the single-item
            // overload below.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// 获取可代表的非药物数据信息
        /// 可选项
        /// </summary>
        private static RxMedication.RxDrugCoded RxMap(NCPDP.RTPBNonDrugCoded ss)
        {
            if (ss == null) return null;
            // Same shape as the drug-coded overload but with NonDrugCoded set to true. That flag
            // is the only field that tells the two kinds apart after mapping.
            return new RxMedication.RxDrugCoded()
            {
                DEASchedule = null,
                DrugDBCode = RxMap(ss.DrugDBCode),
                Extension = RxMap(ss.Extension),
                NonDrugCoded = true,
                ProductCode = RxMapNDC(ss.NDC, ss.ProductCode),
                Strength = null,
            };
        }

        /// <summary>
        /// 获取处方药替代情况代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBDispensedAsWrittenProductSelectionCode ss)
        {
            // The dispense-as-written code obeys its Specified flag. Item0 through Item9 become
            // the single digits "0" to "9", and a member without a case returns its enum name.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item0: return "0";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item1: return "1";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item2: return "2";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item3: return "3";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item4: return "4";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item5: return "5";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item6: return "6";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item7: return "7";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item8: return "8";
                case NCPDP.RTPBDispensedAsWrittenProductSelectionCode.Item9: return "9";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取回复结果
        /// 可选项
        /// </summary>
        private static RxRTPBResponse RxMap(NCPDP.RTPBResponse ss)
        {
            if (ss == null) return null;
            // Response assembly: BenefitsCoordination and Pharmacy are not filled from this
            // element and stay null. Prescriber comes from RestrictedPrescriber. The processed or
            // not-processed outcome is chosen from the runtime type of Response.Item, and is null
            // when there is no item or it is of another type.
            RxRTPBResponse r = new RxRTPBResponse();
            //BenefitsCoordination
            r.BenefitsCoordination = null;//couponData
            //Extension
            r.Extension = RxMap(ss.Extension);
            //Patient
            r.Patient = RxMap(ss.Patient);
            //Pharmacy
            r.Pharmacy = null;//actor=pharmacy
            //Prescriber
            r.Prescriber = RxMap(ss.RestrictedPrescriber);//actor=Prescriber
            //ResponseProduct
            r.ResponseProduct = RxMap(ss.ResponseProduct);
            //Response
            r.Response =
                (ss.Response?.Item is NCPDP.RTPBProcessedType) ? RxMap((NCPDP.RTPBProcessedType)ss.Response.Item) :
                (ss.Response?.Item is NCPDP.RTPBNotProcessedType) ? RxMap((NCPDP.RTPBNotProcessedType)ss.Response.Item) :
                null;
            //ResponseAlternativeProduct
            r.ResponseAlternativeProduct = RxMap(ss.ResponseAlternativeProduct);
            return r;
        }

        /// <summary>
        /// 获取回复结果(未处理)
        /// 可选项
        /// </summary>
        private static RxRTPBResponse.RxResponse RxMap(NCPDP.RTPBNotProcessedType ss)
        {
            if (ss == null) return null;
            // Not-processed outcome: FormularyType is fixed to PMBC and ResponseType to
            // NotProcessed. The help desk support type is mapped as always present, and the reject
            // codes become wire text through the same converter the error body uses.
            return new RxRTPBResponse.RxResponse()
            {
                //FormularyType
                FormularyType = RxRTPBResponse.RxResponse.RxFormularyTypeEnum.PMBC,
                //ResponseType
                ResponseType = RxRTPBResponse.RxResponse.RxResponseTypeEnum.NotProcessed,
                //Extension
                Extension = RxMap(ss.Extension),
                //HelpDeskBusinessUnit
                HelpDeskBusinessUnit = RxMap(ss.HelpDeskBusinessUnit),
                //HelpDeskSupportType
                HelpDeskSupportType = RxMap(true, ss.HelpDeskSupportType),
                //Note
                Note = RxMap(ss.Note),
                //RejectCode
                RejectCode = RxMap(ss.RejectCode)
            };
        }

        /// <summary>
        /// 获取回复结果(已处理)
        /// 可选项
        /// </summary>
        private static RxRTPBResponse.RxResponse RxMap(NCPDP.RTPBProcessedType ss)
        {
            if (ss == null) return null;
            // The processed outcome differs from not-processed in two ways. The help desk support
            // type honours its Specified flag, and reject codes are not read, so RejectCode keeps
            // its default.
            return new RxRTPBResponse.RxResponse()
            {
                //FormularyType
                FormularyType = RxRTPBResponse.RxResponse.RxFormularyTypeEnum.PMBC,
                //ResponseType
                ResponseType = RxRTPBResponse.RxResponse.RxResponseTypeEnum.Processed,
                //Extension
                Extension = RxMap(ss.Extension),
                //HelpDeskBusinessUnit
                HelpDeskBusinessUnit = RxMap(ss.HelpDeskBusinessUnit),
                //HelpDeskSupportType
                HelpDeskSupportType = RxMap(ss.HelpDeskSupportTypeSpecified, ss.HelpDeskSupportType),
                //Note
                Note = RxMap(ss.Note),

                //RejectCode
                //此处不转换，转换在NotProcessed中
            };
        }

        /// <summary>
        /// 获取回复结果(HelpDeskBusinessUnitType)
        /// 可选项
        /// </summary>
        private static RxRTPBResponse.RxResponse.RxHelpDeskBusinessUnit[] RxMap(NCPDP.RTPBHelpDeskBusinessUnit[] ss)
        {
            // Help desk units are mapped in source order; null elements stay null entries.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// 获取回复结果(HelpDeskBusinessUnitType)
        /// 可选项
        /// </summary>
        private static RxRTPBResponse.RxResponse.RxHelpDeskBusinessUnit RxMap(NCPDP.RTPBHelpDeskBusinessUnit ss)
        {
            if (ss == null) return null;
            // The business unit type is mapped as always present. Its contact numbers are gathered
            // by the communication-numbers overload, which tags each entry with its kind.
            return new RxRTPBResponse.RxResponse.RxHelpDeskBusinessUnit()
            {
                //Extension
                Extension = RxMap(ss.Extension),
                //HelpdeskBusinessUnitType
                HelpdeskBusinessUnitType = RxMap(true, ss.HelpdeskBusinessUnitType),
                //HelpDeskCommunicationNumbers
                HelpDeskCommunicationNumbers = RxMap(ss.HelpDeskCommunicationNumbers)
            };
        }

        /// <summary>
        /// 获取回复结果(HelpdeskBusinessUnitType代码)
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBHelpDeskBusinessUnitType ss)
        {
            // Business unit types Item1 through Item5 become "1" to "5"; an unset flag gives null.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBHelpDeskBusinessUnitType.Item1: return "1";
                case NCPDP.RTPBHelpDeskBusinessUnitType.Item2: return "2";
                case NCPDP.RTPBHelpDeskBusinessUnitType.Item3: return "3";
                case NCPDP.RTPBHelpDeskBusinessUnitType.Item4: return "4";
                case NCPDP.RTPBHelpDeskBusinessUnitType.Item5: return "5";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取回复结果(HelpDeskSupportType代码)
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBHelpDeskSupportType ss)
        {
            // Support types Item1 through Item5 become "1" to "5"; an unset flag gives null.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBHelpDeskSupportType.Item1: return "1";
                case NCPDP.RTPBHelpDeskSupportType.Item2: return "2";
                case NCPDP.RTPBHelpDeskSupportType.Item3: return "3";
                case NCPDP.RTPBHelpDeskSupportType.Item4: return "4";
                case NCPDP.RTPBHelpDeskSupportType.Item5: return "5";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取回复结果(HelpDeskCommunicationNumbers)
        /// 可选项
        /// </summary>
        private static RxCommunicationNumber[] RxMap(NCPDP.RTPBHelpDeskCommunicationNumbersType ss)
        {
            // Collects contact entries in order: fax, telephone, other telephone, then URLs, each
            // tagged with its type. Returns an empty array, not null, when the container holds
            // none of them.
            if (ss == null) return null;
            List<RxCommunicationNumber> r = new List<RxCommunicationNumber>();
            if (ss.Fax != null)
            {
                r.AddRange(RxMap(
                    RxCommunicationNumber.RxCommunicationNumberType.Fax,
                    ss.Fax));
            }
            if (ss.Telephone != null)
            {
                r.AddRange(RxMap(
                    RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone,
                    ss.Telephone));
            }
            if (ss.OtherTelephone != null)
            {
                r.AddRange(RxMap(
                    RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone,
                    ss.OtherTelephone));
            }
            if (ss.URL != null)
            {
                r.AddRange(RxMapURL(
                    RxCommunicationNumber.RxCommunicationNumberType.URL,
                    ss.URL));
            }
            // The container's extension is flattened again for each entry, giving separate arrays.
            // It replaces the extension that the per-number mapping had set from the phone itself.
            foreach (var i in r)
            {
                i.Extension = RxMap(ss.Extension);
            }
            return r.ToArray();
        }

        /// <summary>
        /// 获取回复结果(HelpDeskCommunicationNumbers)
        /// 可选项
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RxCommunicationNumber.RxCommunicationNumberType type, NCPDP.RTPBPhoneType[] ss)
        {
            // Select calls the single-phone overload, which returns one RxCommunicationNumber, not
            // the array-returning RxMapCommunicationNumber. The caller can therefore AddRange the
            // result directly.
            if (ss == null) return null;
            return ss.Select(x => RxMap(type, x)).ToArray();
        }

        /// <summary>
        /// 获取回复结果(HelpDeskCommunicationNumbers)
        /// 可选项
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumber.RxCommunicationNumberType type, NCPDP.RTPBPhoneType ss)
        {
            if (ss == null) return null;
            // Number and its extension go through the identity mapper. SMS support and country
            // code have no source here and stay null.
            return new RxCommunicationNumber()
            {
                Extension = RxMap(ss.Extension),
                NumberExtension = RxMap(ss.NumberExtension),
                Number = RxMap(ss.Number),
                SupportsSMS = null,
                TelephoneCountryCode = null,
                Type = type
            };
        }

        /// <summary>
        /// 获取回复结果(HelpDeskCommunicationNumbers)
        /// 可选项
        /// </summary>
        private static RxCommunicationNumber[] RxMapURL(RxCommunicationNumber.RxCommunicationNumberType type, string[] ss)
        {
            // Each URL string becomes its own entry; a null element stays a null entry.
            if (ss == null) return null;
            return ss.Select(x => RxMapURL(type, x)).ToArray();
        }

        /// <summary>
        /// 获取回复结果(HelpDeskCommunicationNumbers)
        /// 可选项
        /// </summary>
        private static RxCommunicationNumber RxMapURL(RxCommunicationNumber.RxCommunicationNumberType type, string ss)
        {
            if (ss == null) return null;
            // The URL text is stored in Number, with Type carrying the URL kind; every other
            // property stays null.
            return new RxCommunicationNumber()
            {
                Extension = null,
                NumberExtension = null,
                Number = RxMap(ss),
                SupportsSMS = null,
                TelephoneCountryCode = null,
                Type = type
            };
        }

        /// <summary>
        /// 获取药店回复数据
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse[] RxMap(NCPDP.RTPBPharmacyResponse[] ss)
        {
            // Pharmacy responses are mapped in source order; null elements stay null entries.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// 获取药店回复数据
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse RxMap(NCPDP.RTPBPharmacyResponse ss)
        {
            if (ss == null) return null;
            // Each pharmacy response pairs a pharmacy with its own pricing and coverage list; both
            // go through the overloads matching their source types.
            return new RxMedication.RxRTPBPharmacyResponse()
            {
                //Extension
                Extension = RxMap(ss.Extension),
                //Pharmacy
                Pharmacy = RxMap(ss.Pharmacy),
                //PricingAndCoverage
                PricingAndCoverage = RxMap(ss.PricingAndCoverage)
            };
        }

        /// <summary>
        /// 获取覆盖分类数据
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage[] RxMap(NCPDP.RTPBPricingAndCoverages[] ss)
        {
            // Pricing and coverage entries are mapped in source order; null elements stay null
            // entries.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// 获取覆盖分类数据
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage RxMap(NCPDP.RTPBPricingAndCoverages ss)
        {
            if (ss == null) return null;
            // Coverage status, formulary status and the pricing indicator are mapped as always
            // present, into wire text. Amounts, messages, preference level and days supply go
            // through the overloads matching their source types. Restrictions, drug use
            // evaluations and patient pay components are mapped element by element.
            return new RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage()
            {
                //AccumulatedDeductibleAmount
                AccumulatedDeductibleAmount = RxMap(ss.AccumulatedDeductibleAmount),
                //CoverageRestriction
                CoverageRestriction = RxMap(ss.CoverageRestriction),
                //CoverageStatusCode
                CoverageStatusCode = RxMap(true, ss.CoverageStatusCode),
                //CoverageStatusMessage
                CoverageStatusMessage = RxMap(ss.CoverageStatusMessage),
                //DaysSupply
                DaysSupply = RxMap(ss.DaysSupply),
                //DrugUseEvaluation
                DrugUseEvaluation = RxMap(ss.DrugUseEvaluation),
                //EstimatedCombinedPlanAndPatientSavings
                EstimatedCombinedPlanAndPatientSavings = RxMap(ss.EstimatedCombinedPlanAndPatientSavings),
                //EstimatedNetPlanCost
                EstimatedNetPlanCost = RxMap(ss.EstimatedNetPlanCost),
                //EstimatedPatientFinancialResponsibility
                EstimatedPatientFinancialResponsibility = RxMap(ss.EstimatedPatientFinancialResponsibility),
                //Extension
                Extension = RxMap(ss.Extension),
                //FormularyStatus
                FormularyStatus = RxMap(true, ss.FormularyStatus),
                //PatientPayComponent
                PatientPayComponent = RxMap(ss.PatientPayComponent),
                //PreferenceLevel
                PreferenceLevel = RxMap(ss.PreferenceLevel),
                //PricingAndCoverageIndicator
                PricingAndCoverageIndicator = RxMap(true, ss.PricingAndCoverageIndicator),
                //Quantity
                Quantity = RxMap(ss.Quantity),
                //RemainingDeductibleAmount
                RemainingDeductibleAmount = RxMap(ss.RemainingDeductibleAmount),
            };
        }

        /// <summary>
        /// 获取覆盖分类数据
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction[]
            RxMap(NCPDP.RTPBCoverageRestrictions[] ss)
        {
            // Restrictions are mapped in source order; null elements stay null entries.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// 获取覆盖分类数据
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction
            RxMap(NCPDP.RTPBCoverageRestrictions ss)
        {
            if (ss == null) return null;
            // The restriction code and the next fill date honour their Specified flags. Ages,
            // maximum amounts and the sex and gender block go through their own overloads, each
            // giving null when its element is absent.
            return new RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction()
            {
                //CoverageRestrictionCode
                CoverageRestrictionCode = RxMap(ss.CoverageRestrictionCodeSpecified, ss.CoverageRestrictionCode),
                //Extension
                Extension = RxMap(ss.Extension),
                //GenderAndSex
                GenderAndSex = RxMap(ss.SexAndGender),
                //MaximumAge
                MaximumAge = RxMap(ss.MaximumAge),
                //MaximumAmountQualifier
                MaximumAmountQualifier = RxMap(ss.MaximumAmountQualifier),
                //MinimumAge
                MinimumAge = RxMap(ss.MinimumAge),
                //NextAvailableFillDate
                NextAvailableFillDate = RxMap(ss.NextAvailableFillDateSpecified, ss.NextAvailableFillDate)
            };
        }

        /// <summary>
        /// 获取覆盖分类数据-代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specificied, NCPDP.RTPBCoverageRestrictionCode ss)
        {
            // Restriction codes: member names with a leading digit drop the Item prefix, and
            // letter codes keep their text. The group comments inside the switch only organise the
            // cases and have no effect on the result.
            if (!specificied) return null;
            switch (ss)
            {
                //Dual Eligibility
                case NCPDP.RTPBCoverageRestrictionCode.A3: return "A3";
                case NCPDP.RTPBCoverageRestrictionCode.A4: return "A4";
                case NCPDP.RTPBCoverageRestrictionCode.A5: return "A5";
                case NCPDP.RTPBCoverageRestrictionCode.A6: return "A6";
                case NCPDP.RTPBCoverageRestrictionCode.AC: return "AC";
                case NCPDP.RTPBCoverageRestrictionCode.AG: return "AG";
                case NCPDP.RTPBCoverageRestrictionCode.AH: return "AH";
                case NCPDP.RTPBCoverageRestrictionCode.AJ: return "AJ";
                case NCPDP.RTPBCoverageRestrictionCode.G6: return "G6";
                case NCPDP.RTPBCoverageRestrictionCode.G7: return "G7";
                case NCPDP.RTPBCoverageRestrictionCode.G8: return "G8";
                case NCPDP.RTPBCoverageRestrictionCode.G9: return "G9";
                case NCPDP.RTPBCoverageRestrictionCode.MR: return "MR";
                case NCPDP.RTPBCoverageRestrictionCode.PZ: return "PZ";
                case NCPDP.RTPBCoverageRestrictionCode.R6: return "R6";
                case NCPDP.RTPBCoverageRestrictionCode.TQ: return "TQ";
                case NCPDP.RTPBCoverageRestrictionCode.UU: return "UU";

                //Accumulators Exhausted
                case NCPDP.RTPBCoverageRestrictionCode.AA1: return "AA1";
                case NCPDP.RTPBCoverageRestrictionCode.AA2: return "AA2";
                case NCPDP.RTPBCoverageRestrictionCode.AA3: return "AA3";
                case NCPDP.RTPBCoverageRestrictionCode.AA4: return "AA4";
                case NCPDP.RTPBCoverageRestrictionCode.AA5: return "AA5";
                case NCPDP.RTPBCoverageRestrictionCode.AA6: return "AA6";
                case NCPDP.RTPBCoverageRestrictionCode.AA7: return "AA7";
                case NCPDP.RTPBCoverageRestrictionCode.AA8: return "AA8";
                case NCPDP.RTPBCoverageRestrictionCode.AA9: return "AA9";
                case NCPDP.RTPBCoverageRestrictionCode.AB1: return "AB1";
                case NCPDP.RTPBCoverageRestrictionCode.AB2: return "AB2";
                case NCPDP.RTPBCoverageRestrictionCode.AB3: return "AB3";
                case NCPDP.RTPBCoverageRestrictionCode.AB4: return "AB4";
                case NCPDP.RTPBCoverageRestrictionCode.AB5: return "AB5";
                case NCPDP.RTPBCoverageRestrictionCode.AB6: return "AB6";
                case NCPDP.RTPBCoverageRestrictionCode.AB7: return "AB7";
                case NCPDP.RTPBCoverageRestrictionCode.AB8: return "AB8";
                case NCPDP.RTPBCoverageRestrictionCode.AB9: return "AB9";
                case NCPDP.RTPBCoverageRestrictionCode.AC1: return "AC1";
                case NCPDP.RTPBCoverageRestrictionCode.AC2: return "AC2";

                //Standard codes
                case NCPDP.RTPBCoverageRestrictionCode.Item4W: return "4W";
                case NCPDP.RTPBCoverageRestrictionCode.Item6Z: return "6Z";
                case NCPDP.RTPBCoverageRestrictionCode.Item7A: return "7A";
                case NCPDP.RTPBCoverageRestrictionCode.Item7X: return "7X";
                case NCPDP.RTPBCoverageRestrictionCode.Item9E: return "9E";
                case NCPDP.RTPBCoverageRestrictionCode.Item9G: return "9G";
                case NCPDP.RTPBCoverageRestrictionCode.Item9H: return "9H";
                case NCPDP.RTPBCoverageRestrictionCode.Item27: return "27";
                case NCPDP.RTPBCoverageRestrictionCode.Item40: return "40";
                case NCPDP.RTPBCoverageRestrictionCode.Item41: return "41";
                case NCPDP.RTPBCoverageRestrictionCode.Item60: return "60";
                case NCPDP.RTPBCoverageRestrictionCode.Item61: return "61";
                case NCPDP.RTPBCoverageRestrictionCode.Item63: return "63";
                case NCPDP.RTPBCoverageRestrictionCode.Item66: return "66";
                case NCPDP.RTPBCoverageRestrictionCode.Item70: return "70";
                case NCPDP.RTPBCoverageRestrictionCode.Item73: return "73";
                case NCPDP.RTPBCoverageRestrictionCode.Item75: return "75";
                case NCPDP.RTPBCoverageRestrictionCode.Item76: return "76";
                case NCPDP.RTPBCoverageRestrictionCode.Item77: return "77";
                case NCPDP.RTPBCoverageRestrictionCode.Item78: return "78";
                case NCPDP.RTPBCoverageRestrictionCode.Item79: return "79";
                case NCPDP.RTPBCoverageRestrictionCode.Item80: return "80";
                case NCPDP.RTPBCoverageRestrictionCode.Item88: return "88";
                case NCPDP.RTPBCoverageRestrictionCode.Item463: return "463";
                case NCPDP.RTPBCoverageRestrictionCode.Item559: return "559";
                case NCPDP.RTPBCoverageRestrictionCode.Item560: return "560";
                case NCPDP.RTPBCoverageRestrictionCode.Item561: return "561";
                case NCPDP.RTPBCoverageRestrictionCode.Item562: return "562";
                case NCPDP.RTPBCoverageRestrictionCode.Item563: return "563";
                case NCPDP.RTPBCoverageRestrictionCode.Item564: return "564";
                case NCPDP.RTPBCoverageRestrictionCode.Item606: return "606";
                case NCPDP.RTPBCoverageRestrictionCode.Item608: return "608";
                case NCPDP.RTPBCoverageRestrictionCode.Item620: return "620";
                case NCPDP.RTPBCoverageRestrictionCode.Item645: return "645";
                case NCPDP.RTPBCoverageRestrictionCode.Item816: return "816";
                case NCPDP.RTPBCoverageRestrictionCode.Item817: return "817";
                case NCPDP.RTPBCoverageRestrictionCode.Item822: return "822";
                case NCPDP.RTPBCoverageRestrictionCode.Item823: return "823";
                case NCPDP.RTPBCoverageRestrictionCode.Item890: return "890";
                case NCPDP.RTPBCoverageRestrictionCode.Item891: return "891";
                case NCPDP.RTPBCoverageRestrictionCode.Item922: return "922";
                case NCPDP.RTPBCoverageRestrictionCode.Item923: return "923";
                case NCPDP.RTPBCoverageRestrictionCode.Item925: return "925";
                case NCPDP.RTPBCoverageRestrictionCode.Item926: return "926";
                case NCPDP.RTPBCoverageRestrictionCode.Item927: return "927";
                case NCPDP.RTPBCoverageRestrictionCode.Item930: return "930";
                case NCPDP.RTPBCoverageRestrictionCode.Item944: return "944";

                //Disease Management
                case NCPDP.RTPBCoverageRestrictionCode.Item828: return "828";

                //High Cost
                //Catastrophic Coverage Period
                case NCPDP.RTPBCoverageRestrictionCode.Item979: return "979";
                //Coverage Gap Discount Program
                case NCPDP.RTPBCoverageRestrictionCode.Item980: return "980";
                // A restriction code with no case above is returned by its enum name.
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--覆盖状态代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specificied, NCPDP.RTPBCoverageStatusCode ss)
        {
            // Coverage status codes are letter codes returned as written; an unset flag gives
            // null.
            if (!specificied) return null;
            switch (ss)
            {
                case NCPDP.RTPBCoverageStatusCode.CC: return "CC";
                case NCPDP.RTPBCoverageStatusCode.CR: return "CR";
                case NCPDP.RTPBCoverageStatusCode.NC: return "NC";
                case NCPDP.RTPBCoverageStatusCode.PF: return "PF";
                case NCPDP.RTPBCoverageStatusCode.PT: return "PT";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--处方表代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specificied, NCPDP.RTPBFormularyStatusType ss)
        {
            // Formulary status letters are returned as written; an unset flag gives null.
            if (!specificied) return null;
            switch (ss)
            {
                case NCPDP.RTPBFormularyStatusType.A: return "A";
                case NCPDP.RTPBFormularyStatusType.B: return "B";
                case NCPDP.RTPBFormularyStatusType.C: return "C";
                case NCPDP.RTPBFormularyStatusType.N: return "N";
                case NCPDP.RTPBFormularyStatusType.O: return "O";
                case NCPDP.RTPBFormularyStatusType.P: return "P";
                case NCPDP.RTPBFormularyStatusType.U: return "U";
                case NCPDP.RTPBFormularyStatusType.X: return "X";
                case NCPDP.RTPBFormularyStatusType.Y: return "Y";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--定价覆盖代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specificied, NCPDP.RTPBPricingAndCoverageIndicator ss)
        {
            // Pricing and coverage indicator letters are returned as written; an unset flag gives
            // null.
            if (!specificied) return null;
            switch (ss)
            {
                case NCPDP.RTPBPricingAndCoverageIndicator.R: return "R";
                case NCPDP.RTPBPricingAndCoverageIndicator.D: return "D";
                case NCPDP.RTPBPricingAndCoverageIndicator.M: return "M";
                case NCPDP.RTPBPricingAndCoverageIndicator.S: return "S";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--药物使用评估
        /// 可选项
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation[] RxMap(NCPDP.RTPBDrugUseEvaluation[] ss)
        {
            // Drug use evaluations are mapped in source order; null elements stay null entries.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// 获取覆盖--药物使用评估
        /// 可选项
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation RxMap(NCPDP.RTPBDrugUseEvaluation ss)
        {
            if (ss == null) return null;
            // Clinical significance, database indicator, last fill date and service reason each
            // obey their Specified flags. Co-agent, dispensing pharmacy, prescriber and quantity
            // use their own overloads. Acknowledgement reason, professional service code and
            // service result code have no source and stay null.
            return new RxMedication.RxDrugUseEvaluation()
            {
                //AcknowledgementReason
                AcknowledgementReason = null,
                //ClinicalSignificanceCode
                ClinicalSignificanceCode = RxMap(ss.ClinicalSignificanceCodeSpecified, ss.ClinicalSignificanceCode),
                //CoAgentCode
                CoAgentCode = RxMap(ss.CoAgent),
                //DatabaseIndicator
                DatabaseIndicator = RxMap(ss.DatabaseIndicatorSpecified, ss.DatabaseIndicator),
                //DispensingPharmacy
                DispensingPharmacy = RxMap(ss.DispensingPharmacy),
                //Extension
                Extension = RxMap(ss.Extension),
                //LastFillDate
                LastFillDate = RxMap(ss.LastFillDateSpecified, ss.LastFillDate),
                //Note
                Note = RxMap(ss.Note),
                //Prescriber
                Prescriber = RxMap(ss.Prescriber),
                //ProfessionalServiceCode
                ProfessionalServiceCode = null,
                //Quantity
                Quantity = RxMap(ss.Quantity),
                //ServiceReasonCode
                ServiceReasonCode = RxMap(ss.ServiceReasonCodeSpecified, ss.ServiceReasonCode),
                //ServiceResultCode
                ServiceResultCode = null,
            };
        }

        /// <summary>
        /// 获取覆盖--药物使用评估--临床重要性代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBClinicalSignificanceCode ss)
        {
            // Clinical significance Item1, Item2, Item3 and Item9 become single digits; an unset
            // flag gives null.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBClinicalSignificanceCode.Item1: return "1";
                case NCPDP.RTPBClinicalSignificanceCode.Item2: return "2";
                case NCPDP.RTPBClinicalSignificanceCode.Item3: return "3";
                case NCPDP.RTPBClinicalSignificanceCode.Item9: return "9";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--药物使用评估--协助药物代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBCoAgentQualifier ss)
        {
            // Co-agent qualifiers drop the Item prefix and keep two-digit text such as "07". A
            // member without a case returns its enum name.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBCoAgentQualifier.Item01: return "01";
                case NCPDP.RTPBCoAgentQualifier.Item02: return "02";
                case NCPDP.RTPBCoAgentQualifier.Item03: return "03";
                case NCPDP.RTPBCoAgentQualifier.Item04: return "04";
                case NCPDP.RTPBCoAgentQualifier.Item07: return "07";
                case NCPDP.RTPBCoAgentQualifier.Item08: return "08";
                case NCPDP.RTPBCoAgentQualifier.Item09: return "09";
                case NCPDP.RTPBCoAgentQualifier.Item11: return "11";
                case NCPDP.RTPBCoAgentQualifier.Item12: return "12";
                case NCPDP.RTPBCoAgentQualifier.Item14: return "14";
                case NCPDP.RTPBCoAgentQualifier.Item15: return "15";
                case NCPDP.RTPBCoAgentQualifier.Item16: return "16";
                case NCPDP.RTPBCoAgentQualifier.Item17: return "17";
                case NCPDP.RTPBCoAgentQualifier.Item18: return "18";
                case NCPDP.RTPBCoAgentQualifier.Item19: return "19";
                case NCPDP.RTPBCoAgentQualifier.Item21: return "21";
                case NCPDP.RTPBCoAgentQualifier.Item23: return "23";
                case NCPDP.RTPBCoAgentQualifier.Item24: return "24";
                case NCPDP.RTPBCoAgentQualifier.Item25: return "25";
                case NCPDP.RTPBCoAgentQualifier.Item26: return "26";
                case NCPDP.RTPBCoAgentQualifier.Item27: return "27";
                case NCPDP.RTPBCoAgentQualifier.Item28: return "28";
                case NCPDP.RTPBCoAgentQualifier.Item29: return "29";
                case NCPDP.RTPBCoAgentQualifier.Item30: return "30";
                case NCPDP.RTPBCoAgentQualifier.Item31: return "31";
                case NCPDP.RTPBCoAgentQualifier.Item32: return "32";
                case NCPDP.RTPBCoAgentQualifier.Item33: return "33";
                case NCPDP.RTPBCoAgentQualifier.Item37: return "37";
                case NCPDP.RTPBCoAgentQualifier.Item38: return "38";
                case NCPDP.RTPBCoAgentQualifier.Item39: return "39";
                case NCPDP.RTPBCoAgentQualifier.Item40: return "40";
                case NCPDP.RTPBCoAgentQualifier.Item41: return "41";
                case NCPDP.RTPBCoAgentQualifier.Item45: return "45";
                case NCPDP.RTPBCoAgentQualifier.Item46: return "46";
                case NCPDP.RTPBCoAgentQualifier.Item99: return "99";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--药物使用评估--协助药物
        /// 可选项
        /// </summary>
        private static RxCode RxMap(NCPDP.RTPBCoAgentQualifiedCode ss)
        {
            if (ss == null) return null;
            // The co-agent qualifier is mapped as always present, so the result always has a
            // qualifier when the code element exists.
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = RxMap(true, ss.Qualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }

        /// <summary>
        /// 获取覆盖--药物使用评估--服务原因
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBServiceReasonCode ss)
        {
            // The service reason is written by its enum member name, with no prefix handling.
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// 获取覆盖--药物使用评估--药物数据来源指示码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBDatabaseIndicator ss)
        {
            // Database indicators Item1 through Item7 become single digits; an unset flag gives
            // null.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBDatabaseIndicator.Item1: return "1";
                case NCPDP.RTPBDatabaseIndicator.Item2: return "2";
                case NCPDP.RTPBDatabaseIndicator.Item3: return "3";
                case NCPDP.RTPBDatabaseIndicator.Item4: return "4";
                case NCPDP.RTPBDatabaseIndicator.Item5: return "5";
                case NCPDP.RTPBDatabaseIndicator.Item6: return "6";
                case NCPDP.RTPBDatabaseIndicator.Item7: return "7";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--药物使用评估--数量代码
        /// 可选项
        /// </summary>
        private static RxCode RxMap(NCPDP.RTPBQuantity ss)
        {
            // A single quantity for drug use evaluations and coverage entries: the qualifier as
            // wire text, the unit through its code, and the value through the overload matching
            // its type. The other RxCode slots stay null.
            if (ss == null) return null;
            return new RxCode()
            {
                Code = null,
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                Text = null,
                UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                Value = RxMap(ss.Value)
            };
        }

        /// <summary>
        /// 获取覆盖--病人负担部分
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxPatientPayComponent[] RxMap(NCPDP.RTPBPatientPayComponent[] ss)
        {
            // Patient pay components are mapped in source order; null elements stay null entries.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// 获取覆盖--病人负担部分
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxPatientPayComponent RxMap(NCPDP.RTPBPatientPayComponent ss)
        {
            if (ss == null) return null;
            // The pay component qualifier is mapped as always present; the amount goes through the
            // overload matching its type.
            return new RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxPatientPayComponent()
            {
                //Extension
                Extension = RxMap(ss.Extension),
                //PatientPayComponentQualifier
                PatientPayComponentQualifier = RxMap(true, ss.PatientPayComponentQualifier),
                //PatientPayComponentAmount
                PatientPayComponentAmount = RxMap(ss.PatientPayComponentAmount)
            };
        }

        /// <summary>
        /// 获取覆盖--病人负担部分代码
        /// 必选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBPatientPayComponentQualifier ss)
        {
            // Qualifiers Item01 to Item18 become two-digit text. The switch has no case for 06,
            // and any member without a case returns its enum name.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBPatientPayComponentQualifier.Item01: return "01";
                case NCPDP.RTPBPatientPayComponentQualifier.Item02: return "02";
                case NCPDP.RTPBPatientPayComponentQualifier.Item03: return "03";
                case NCPDP.RTPBPatientPayComponentQualifier.Item04: return "04";
                case NCPDP.RTPBPatientPayComponentQualifier.Item05: return "05";
                case NCPDP.RTPBPatientPayComponentQualifier.Item07: return "07";
                case NCPDP.RTPBPatientPayComponentQualifier.Item08: return "08";
                case NCPDP.RTPBPatientPayComponentQualifier.Item09: return "09";
                case NCPDP.RTPBPatientPayComponentQualifier.Item10: return "10";
                case NCPDP.RTPBPatientPayComponentQualifier.Item11: return "11";
                case NCPDP.RTPBPatientPayComponentQualifier.Item12: return "12";
                case NCPDP.RTPBPatientPayComponentQualifier.Item13: return "13";
                case NCPDP.RTPBPatientPayComponentQualifier.Item14: return "14";
                case NCPDP.RTPBPatientPayComponentQualifier.Item15: return "15";
                case NCPDP.RTPBPatientPayComponentQualifier.Item16: return "16";
                case NCPDP.RTPBPatientPayComponentQualifier.Item17: return "17";
                case NCPDP.RTPBPatientPayComponentQualifier.Item18: return "18";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--限制覆盖--最大年龄数据
        /// 可选项
        /// </summary>
        private static RxCode RxMap(NCPDP.RTPBMaxAge ss)
        {
            // Maximum age: the value plus a D or Y qualifier, mapped as always present.
            if (ss == null) return null;
            return new RxCode()
            {
                Extension = RxMap(ss.Extension),
                Value = RxMap(ss.MaximumAge),
                Qualifier = RxMap(true, ss.MaximumAgeQualifier),
            };
        }

        /// <summary>
        /// 获取覆盖--限制覆盖--最大年龄代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBMaximumAgeQualifier ss)
        {
            // D and Y are returned as written; an unset flag gives null.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBMaximumAgeQualifier.D: return "D";
                case NCPDP.RTPBMaximumAgeQualifier.Y: return "Y";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--限制覆盖--开始年龄数据
        /// 可选项
        /// </summary>
        private static RxCode RxMap(NCPDP.RTPBMinAge ss)
        {
            // Minimum age mirrors maximum age: the value plus a D or Y qualifier, mapped as always
            // present.
            if (ss == null) return null;
            return new RxCode()
            {
                Extension = RxMap(ss.Extension),
                Value = RxMap(ss.MinimumAge),
                Qualifier = RxMap(true, ss.MinimumAgeQualifier),
            };
        }

        /// <summary>
        /// 获取覆盖--限制覆盖--开始年龄代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBMinimumAgeQualifier ss)
        {
            // D and Y are returned as written; an unset flag gives null.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBMinimumAgeQualifier.D: return "D";
                case NCPDP.RTPBMinimumAgeQualifier.Y: return "Y";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--限制覆盖--最大数量数据集
        /// 可选项
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction.RxMaximumAmountQualifier[]
            RxMap(NCPDP.RTPBQualifierMaximumAmount[] ss)
        {
            // Maximum amount entries are mapped in source order; null elements stay null entries.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Maximum amount entry. The same time-period element feeds two fields: MaximumPeriod
        /// through its own overload, and MaximumAmountTimePeriod from the code held inside it,
        /// which is null when the element is absent. Units go through the overload matching their
        /// type.
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction.RxMaximumAmountQualifier
            RxMap(NCPDP.RTPBQualifierMaximumAmount ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxRTPBPharmacyResponse.RxPricingAndCoverage.RxCoverageRestriction.RxMaximumAmountQualifier()
            {
                Extension = RxMap(ss.Extension),
                MaximumAmount = RxMap(ss.MaximumAmount),
                MaximumPeriod = RxMap(ss.MaximumAmountTimePeriod),
                MaximumAmountTimePeriod = (ss.MaximumAmountTimePeriod == null) ? null :
                    RxMap(true, ss.MaximumAmountTimePeriod.MaximumAmountTimePeriod),
                MaximumAmountTimePeriodUnits = RxMap(ss.MaximumAmountTimePeriodUnits),
            };
        }

        /// <summary>
        /// 获取覆盖--限制覆盖--最大数量数据集
        /// 可选项
        /// </summary>
        private static RxCode RxMap(NCPDP.RTPBMaxmount ss)
        {
            // The amount value plus its qualifier, mapped as always present; other RxCode slots
            // stay null.
            if (ss == null) return null;
            return new RxCode()
            {
                Extension = RxMap(ss.Extension),
                Value = RxMap(ss.MaximumAmount),
                Qualifier = RxMap(true, ss.MaximumAmountQualifier),
            };
        }

        /// <summary>
        /// 获取覆盖--限制覆盖--最大数量代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBMaximumAmountQualifier ss)
        {
            // Amount qualifiers are letter codes returned as written; an unset flag gives null.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBMaximumAmountQualifier.DL: return "DL";
                case NCPDP.RTPBMaximumAmountQualifier.DS: return "DS";
                case NCPDP.RTPBMaximumAmountQualifier.FL: return "FL";
                case NCPDP.RTPBMaximumAmountQualifier.QY: return "QY";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 最大数量梯度代码
        /// 可选项
        /// </summary>
        private static string RxMap(bool specified, NCPDP.RTPBMaximumAmountTimePeriod ss)
        {
            // Time period codes are letter codes returned as written; an unset flag gives null.
            if (!specified) return null;
            switch (ss)
            {
                case NCPDP.RTPBMaximumAmountTimePeriod.CM: return "CM";
                case NCPDP.RTPBMaximumAmountTimePeriod.CQ: return "CQ";
                case NCPDP.RTPBMaximumAmountTimePeriod.CY: return "CY";
                case NCPDP.RTPBMaximumAmountTimePeriod.DY: return "DY";
                case NCPDP.RTPBMaximumAmountTimePeriod.LT: return "LT";
                case NCPDP.RTPBMaximumAmountTimePeriod.PD: return "PD";
                case NCPDP.RTPBMaximumAmountTimePeriod.SP: return "SP";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// 获取覆盖--限制覆盖--最大数量梯度
        /// 可选项
        /// </summary>
        private static RxDateRange RxMap(NCPDP.RTPBMaximumTimePeriodAmount ss)
        {
            // Start and End each honour their own Specified flag. A period with only a start date
            // therefore yields a range whose End is null.
            if (ss == null) return null;
            return new RxDateRange()
            {
                Extension = RxMap(ss.Extension),
                Start = RxMap(ss.StartDateSpecified, ss.StartDate),
                End = RxMap(ss.EndDateSpecified, ss.EndDate)
            };
        }

        /// <summary>
        /// Selects which single value the address overload returns from the primary party: Target
        /// for the identification, Qualifier for the qualifier text.
        /// </summary>
        enum RxAddressExtractType
        {
            Target,
            Qualifier,
        }

        /// <summary>
        /// A single-member tag that serves only to select the string-to-bool overload, keeping it
        /// apart from the identity string mapper.
        /// </summary>
        enum RxExtractType
        {
            Bool,
        }
    }
}
