/*
 * Converts deserialized NCPDP SCRIPT message objects into the program's generic RxMessage<T>
 * model. Each MapToRxMessage entry point copies the version strings, maps the header and then
 * picks a body mapper by testing the runtime type of Body.Item in a fixed order. The private RxMap
 * overloads are stateless static helpers chosen by argument type. Most of them return null for
 * null input, turn XML values with a "specified" flag into nullables, and flatten extension items
 * into display strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region Translation methods NCPDP to Script
        /// <summary>
        /// Maps a prescription-side message and returns null for a null input. Body is dereferenced
        /// without a check, so ss.Body must be present. If Body.Item matches none of the listed
        /// types, Body is null. Because of the final "as T", a mapped body that is not assignable
        /// to T also ends up as null instead of throwing.
        /// </summary>
        public static RxMessage<T> MapToRxMessage(MessageType ss)
        {
            if (ss == null)
                return null;

            // The (object) cast on the first branch gives the whole conditional chain a common
            // type, so mappers with different return types can share it. The first matching "is"
            // test wins.
            var destination = new RxMessage<T>()
            {
                VersionInfo = new RxVersionInfo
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
                Body = ((ss.Body.Item is Status) ? (object)RxMap((Status)ss.Body.Item)
                         : (ss.Body.Item is Verify) ? RxMap((Verify)ss.Body.Item)
                         : (ss.Body.Item is Error) ? RxMap((Error)ss.Body.Item)
                         : (ss.Body.Item is CancelRx) ? RxMap((CancelRx)ss.Body.Item)
                         : (ss.Body.Item is CancelRxResponse) ? RxMap((CancelRxResponse)ss.Body.Item)
                         : (ss.Body.Item is RxChangeRequest) ? RxMap((RxChangeRequest)ss.Body.Item)
                         : (ss.Body.Item is RxChangeResponse) ? RxMap((RxChangeResponse)ss.Body.Item)
                         : (ss.Body.Item is RxRenewalRequest) ? RxMap((RxRenewalRequest)ss.Body.Item)
                         : (ss.Body.Item is RxRenewalResponse) ? RxMap((RxRenewalResponse)ss.Body.Item)
                         : (ss.Body.Item is NewRx) ? RxMap((NewRx)ss.Body.Item)
                         : (ss.Body.Item is RxFill) ? RxMap((RxFill)ss.Body.Item)
                         : (ss.Body.Item is RxHistoryRequest) ? RxMap((RxHistoryRequest)ss.Body.Item)
                         : (ss.Body.Item is RxHistoryResponse) ? RxMap((RxHistoryResponse)ss.Body.Item)
                         : (ss.Body.Item is DrugAdministration) ? RxMap((DrugAdministration)ss.Body.Item)
                         : (ss.Body.Item is NewRxRequest) ? RxMap((NewRxRequest)ss.Body.Item)
                         : (ss.Body.Item is NewRxResponseDenied) ? RxMap((NewRxResponseDenied)ss.Body.Item)
                         : (ss.Body.Item is PAInitiationRequest) ? RxMap((PAInitiationRequest)ss.Body.Item)
                         : (ss.Body.Item is PAInitiationResponse) ? RxMap((PAInitiationResponse)ss.Body.Item)
                         : (ss.Body.Item is PARequest) ? RxMap((PARequest)ss.Body.Item)
                         : (ss.Body.Item is PAResponse) ? RxMap((PAResponse)ss.Body.Item)
                         : (ss.Body.Item is PACancelRequest) ? RxMap((PACancelRequest)ss.Body.Item)
                         : (ss.Body.Item is PACancelResponse) ? RxMap((PACancelResponse)ss.Body.Item)
                         : (ss.Body.Item is PAAppealRequest) ? RxMap((PAAppealRequest)ss.Body.Item)
                         : (ss.Body.Item is PAAppealResponse) ? RxMap((PAAppealResponse)ss.Body.Item)
                         : null) as T
            };
            // The caller receives a fully built message, but Body may still be null as described
            // above.
            return destination;
        }

        /// <summary>
        /// The directory counterpart of the method above, with the same null and body rules. Unlike
        /// prescription messages, it also copies Release and Version into the version info.
        /// </summary>
        public static RxMessage<T> MapToRxMessage(DirectoryMessageType ss)
        {
            if (ss == null)
                return null;

            // The body chain lists only directory message types plus Status and Error. Any other
            // item yields a null Body.
            var destination = new RxMessage<T>()
            {
                VersionInfo = new RxVersionInfo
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
                    version = RxMap(ss.Version),
                },
                Header = RxMap(ss.Header),
                Body = ((ss.Body.Item is Status) ? (object)RxMap((Status)ss.Body.Item)
                         : (ss.Body.Item is Error) ? RxMap((Error)ss.Body.Item)
                         : (ss.Body.Item is DirectoryError) ? RxMap((DirectoryError)ss.Body.Item)
                         : (ss.Body.Item is DirectoryOrganizationItemType) ? RxMap((DirectoryOrganizationItemType)ss.Body.Item)
                         : (ss.Body.Item is GetOrganization) ? RxMap((GetOrganization)ss.Body.Item)
                         : (ss.Body.Item is GetOrganizationResponse) ? RxMap((GetOrganizationResponse)ss.Body.Item)
                         : (ss.Body.Item is DirectoryProviderLocationItemType) ? RxMap((DirectoryProviderLocationItemType)ss.Body.Item)
                         : (ss.Body.Item is GetProviderLocation) ? RxMap((GetProviderLocation)ss.Body.Item)
                         : (ss.Body.Item is GetProviderLocationResponse) ? RxMap((GetProviderLocationResponse)ss.Body.Item)
                         : (ss.Body.Item is DisableOrganization) ? RxMap((DisableOrganization)ss.Body.Item)
                         : (ss.Body.Item is DisableProviderLocation) ? RxMap((DisableProviderLocation)ss.Body.Item)
                         : (ss.Body.Item is DirectoryDownload) ? RxMap((DirectoryDownload)ss.Body.Item)
                         : (ss.Body.Item is DirectoryDownloadResponse) ? RxMap((DirectoryDownloadResponse)ss.Body.Item)
                         : null) as T
            };
            return destination;
        }

        /// <summary>
        /// This identity overload lets every field go through the same RxMap call pattern, whatever
        /// its type.
        /// </summary>
        static string RxMap(string ss)
        {
            return ss;
        }
        /// <summary>
        /// Reads a flag string without regard to case: null stays null, and "1", "y", "yes", "t",
        /// "true" and "on" give true. Any other text, including the empty string, gives false. For
        /// example, "YES" becomes "yes" and maps to true, while "no" maps to false.
        /// </summary>
        static bool? RxMap(RxExtractType t, string ss)
        {
            if (ss == null)
                return null;
            switch (ss.ToLower())
            {
                case "1":
                case "y":
                case "yes":
                case "t":
                case "true":
                case "on":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null for a null header. From and To each feed two fields, once with Target and
        /// once with Qualifier. Optional flags are passed with their *Specified companion, so a
        /// flag absent from the XML becomes null instead of false.
        /// </summary>
        static RxMessageHeader RxMap(HeaderType ss)
        {
            if (ss == null)
                return null;
            return new RxMessageHeader
            {
                DigitalSignature = RxMap(ss.DigitalSignature),
                Extension = RxMap(ss.Extension),
                From = RxMap(RxAddressExtractType.Target, ss.From),
                FromQualifier = RxMap(RxAddressExtractType.Qualifier, ss.From),
                Mailbox = RxMap(ss.Mailbox),
                MessageID = RxMap(ss.MessageID),
                MessageIndicatorFlag = RxMap(ss.MessageIndicatorFlagSpecified, ss.MessageIndicatorFlag),
                OtherReferenceNumber = RxMap(ss.OtherReferenceNumber),
                PrescriberOrderGroup = RxMap(ss.PrescriberOrderGroup),
                PrescriberOrderNumber = RxMap(ss.PrescriberOrderNumber),
                RelatesToMessageID = RxMap(ss.RelatesToMessageID),
                ReturnReceipt = RxMap(ss.ReturnReceiptSpecified, ss.ReturnReceipt),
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
        /// Produces one inner array per extension, in order. An inner entry is null when its
        /// extension yielded no strings.
        /// </summary>
        static string[][] RxMap(Extension[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Items and ItemsElementName are parallel arrays, where the element name at index i tells
        /// which type the boxed item at i holds. ItemsElementName must therefore be at least as
        /// long as Items.
        /// </summary>
        static string[] RxMap(Extension ss)
        {
            if (ss == null)
                return null;
            var result = new List<string>();
            // Each item is tested against every element name in turn, so each matching test adds
            // to the result.
            for (var i = 0; i < ss.Items.Count(); i++)
            {
                // Base64 items arrive already decoded into raw bytes, which are read as UTF-8.
                if (ss.ItemsElementName[i] == ItemsChoiceType.Base64Binary)
                    result.Add(Encoding.UTF8.GetString(RxMap((byte[])ss.Items[i])));
                // The bool goes through the nullable wrapper, so it is written as "True" or
                // "False".
                if (ss.ItemsElementName[i] == ItemsChoiceType.Boolean)
                    result.Add(RxMap((bool)ss.Items[i])?.ToString());
                // ToShortDateString follows the current culture, so the text depends on the
                // machine's settings.
                if (ss.ItemsElementName[i] == ItemsChoiceType.DateTime)
                    result.Add(RxMap((DateTime)ss.Items[i])?.ToShortDateString());
                if (ss.ItemsElementName[i] == ItemsChoiceType.Decimal)
                    result.Add(RxMap((decimal)ss.Items[i])?.ToString());
                if (ss.ItemsElementName[i] == ItemsChoiceType.Decimal)
                    result.AddRange(RxMap((Extension)ss.Items[i]));
                if (ss.ItemsElementName[i] == ItemsChoiceType.Integer)
                    result.Add(RxMap((string)ss.Items[i]));
                if (ss.ItemsElementName[i] == ItemsChoiceType.Range)
                    result.Add(RxMap((ExtensionRange)ss.Items[i]));
                if (ss.ItemsElementName[i] == ItemsChoiceType.String)
                    result.Add(RxMap((ExtensionString)ss.Items[i]));
                // Time items keep only the culture-formatted time of day.
                if (ss.ItemsElementName[i] == ItemsChoiceType.Time)
                    result.Add(RxMap((DateTime)ss.Items[i])?.ToShortTimeString());
            }
            // A null result instead of an empty array tells callers that the extension produced
            // nothing.
            if (result.Count == 0)
                return null;
            return result.ToArray();
        }



        /// <summary>
        /// The value counts only when its XML "specified" flag is set. For example, (false, true)
        /// gives null and (true, false) gives false.
        /// </summary>
        static bool? RxMap(bool specified, bool ss)
        {
            return specified ? ss : (bool?)null;
        }
        /// <summary>
        /// Lifting the value to a nullable lets every mapped value field share a nullable result
        /// type.
        /// </summary>
        static DateTime? RxMap(DateTime ss)
        {
            return ss;
        }
        static decimal? RxMap(decimal ss)
        {
            return ss;
        }
        /// <summary>
        /// A Date choice drops the time part, so a value at 14:30 becomes midnight of the same day.
        /// DateTime and any other choice return the stored value unchanged.
        /// </summary>
        static DateTime? RxMap(DateType ss)
        {
            if (ss == null)
                return null;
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
        /// Builds "value (code qualifier)" from whichever parts are non-empty. For example, Value
        /// "abc", code "X1" and qualifier "Q" give "abc (X1 Q)", while code "X1" alone gives
        /// "(X1)". A qualifier without a code is ignored, and null comes back when nothing was
        /// appended.
        /// </summary>
        static string RxMap(ExtensionString ss)
        {
            if (ss == null)
                return null;
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Value))
                sb.Append(RxMap(ss.Value));
            if (!string.IsNullOrEmpty(ss.code)){

                if (sb.Length > 0)
                    sb.Append(" ");
                sb.Append("(");
                sb.Append(RxMap(ss.code));
                if (!string.IsNullOrEmpty(ss.codeQualifier))
                   sb.Append(" " + RxMap(ss.codeQualifier));
                sb.Append(")");
            }
            if (sb.Length == 0)
                return null;
            return sb.ToString();
        }
        /// <summary>
        /// Joins Start and End with spaces. The result is null only when both are null or empty.
        /// </summary>
        static string RxMap(ExtensionRange ss)
        {
            if (ss == null)
                return null;
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Start))
                sb.Append(RxMap(ss.Start));

                if (sb.Length > 0)
                    sb.Append(" ");
            if (!string.IsNullOrEmpty(ss.End))
                sb.Append(" " + RxMap(ss.End));
            if (sb.Length == 0)
                return null;
            return sb.ToString();
        }
        /// <summary>
        /// Both ends go through the DateType mapper, so date-only ends lose their time part. The
        /// extension list is flattened with the helpers above.
        /// </summary>
        static RxDateRange RxMap(StartEndDateType ss)
        {
            if (ss == null)
                return null;
            return new RxDateRange
            {
                End = RxMap(ss.End),
                Extension = RxMap(ss.Extension),
                Start = RxMap(ss.Start)
            };
        }
        #endregion
    }
}
