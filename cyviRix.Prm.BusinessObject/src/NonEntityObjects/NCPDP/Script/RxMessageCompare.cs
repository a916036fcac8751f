/*
 * Builds field-by-field comparison rows for a list of NCPDP SCRIPT messages of one transaction
 * type. Each public overload splits the wrapped messages into parallel lists of bodies, headers
 * and version info, and passes each list to the overload for that type. The body rows come first,
 * then header rows, then version rows. Every row is an RxMessageCompareDto whose Value array holds
 * that field for each message in input order, so index i in every row refers to the i-th message.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class RxMessageCompare<T> where T : RxMessageBody
    {
        /// <summary>
        /// Entry point for cancel messages; the other public overloads below follow the same three
        /// steps for their own body type.
        /// </summary>
        public static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMessage<CancelRx>> x)
        {
            List<RxMessageCompareDto> list = new List<RxMessageCompareDto>();
            // A null or empty input yields an empty list, not null, so callers can add the result
            // to other lists without checks.
            if (x == null || x.Count == 0)
            {
                return list;
            }
            // A null message adds a null body rather than being skipped. This keeps every list the
            // same length as the input, which keeps each message's values at the same index.
            var temp = new List<CancelRx>();
            foreach (RxMessage<CancelRx> item in x)
            {
                temp.Add(item?.Body);
            }
            // Body rows are added before header and version rows, and this order is the order the
            // rows are shown in the result.
            list.AddRange(MapToRxMessageCompare(temp));
            // The null-conditional select keeps a null entry for a null message, for the same
            // alignment reason as the body loop.
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Header).ToList()));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.VersionInfo).ToList()));
            return list;
        }

        /// <summary>
        /// Same flow as the cancel overload, for change-request messages.
        /// </summary>
        public static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMessage<RxChangeRequest>> x)
        {
            List<RxMessageCompareDto> list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }
            var temp = new List<RxChangeRequest>();
            foreach (RxMessage<RxChangeRequest> item in x)
            {
                temp.Add(item?.Body);
            }
            list.AddRange(MapToRxMessageCompare(temp));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Header).ToList()));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.VersionInfo).ToList()));
            return list;
        }

        /// <summary>
        /// Same flow as the cancel overload, for renewal-request messages.
        /// </summary>
        public static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMessage<RxRenewalRequest>> x)
        {
            List<RxMessageCompareDto> list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }
            var temp = new List<RxRenewalRequest>();
            foreach (RxMessage<RxRenewalRequest> item in x)
            {
                temp.Add(item?.Body);
            }
            list.AddRange(MapToRxMessageCompare(temp));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Header).ToList()));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.VersionInfo).ToList()));
            return list;
        }

        /// <summary>
        /// Same flow as the cancel overload, for history-response messages.
        /// </summary>
        public static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMessage<RxHistoryResponse>> x)
        {
            List<RxMessageCompareDto> list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }
            var temp = new List<RxHistoryResponse>();
            foreach (RxMessage<RxHistoryResponse> item in x)
            {
                temp.Add(item?.Body);
            }
            list.AddRange(MapToRxMessageCompare(temp));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Header).ToList()));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.VersionInfo).ToList()));
            return list;
        }

        /// <summary>
        /// Same flow as the cancel overload, for fill messages.
        /// </summary>
        public static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMessage<RxFill>> x)
        {
            List<RxMessageCompareDto> list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }
            var temp = new List<RxFill>();
            foreach (RxMessage<RxFill> item in x)
            {
                temp.Add(item?.Body);
            }
            list.AddRange(MapToRxMessageCompare(temp));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Header).ToList()));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.VersionInfo).ToList()));
            return list;
        }

        /// <summary>
        /// Turns version info into rows labelled with the "Header" section, so they are grouped
        /// with the message header fields. A field gets a row only if at least one element has a
        /// non-empty value for it.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxVersionInfo> x)
        {
            List<RxMessageCompareDto> list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }
            //version
            if (x.Exists(t => !string.IsNullOrEmpty(t?.version)))
            {
                // The row keeps every message's value, including nulls and empty strings. For
                // example, versions ["a", null, ""] give one row with Value ["a", null, ""], while
                // [null, ""] give no row at all.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "Version",
                    Value = x.Select(t => t?.version).ToArray(),
                });
            }
            //release
            if (x.Exists(t => !string.IsNullOrEmpty(t?.release)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "Release",
                    Value = x.Select(t => t?.release).ToArray(),
                });
            }
            //HighestVersionSupported
            if (x.Exists(t => !string.IsNullOrEmpty(t?.HighestVersionSupported)))
            {
                // The checks below repeat the same rule field by field. The order of these blocks
                // is the order of the rows in the result.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "HighestVersionSupported",
                    Value = x.Select(t => t?.HighestVersionSupported).ToArray(),
                });
            }
            //DatatypesVersion
            if (x.Exists(t => !string.IsNullOrEmpty(t?.DatatypesVersion)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "DatatypesVersion",
                    Value = x.Select(t => t?.DatatypesVersion).ToArray(),
                });
            }
            //ECLVersion
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ECLVersion)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "ECLVersion",
                    Value = x.Select(t => t?.ECLVersion).ToArray(),
                });
            }
            //StructuresVersion
            if (x.Exists(t => !string.IsNullOrEmpty(t?.StructuresVersion)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "StructuresVersion",
                    Value = x.Select(t => t?.StructuresVersion).ToArray(),
                });
            }
            //TransactionDomain
            if (x.Exists(t => !string.IsNullOrEmpty(t?.TransactionDomain)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "TransactionDomain",
                    Value = x.Select(t => t?.TransactionDomain).ToArray(),
                });
            }
            //TransactionVersion
            if (x.Exists(t => !string.IsNullOrEmpty(t?.TransactionVersion)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "TransactionVersion",
                    Value = x.Select(t => t?.TransactionVersion).ToArray(),
                });
            }
            //TransportVersion
            if (x.Exists(t => !string.IsNullOrEmpty(t?.TransportVersion)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "TransportVersion",
                    Value = x.Select(t => t?.TransportVersion).ToArray(),
                });
            }
            // The list may be empty when no message carries any version field.
            return list;
        }

        /// <summary>
        /// Turns message headers into rows under the "Header" section. Plain string fields are
        /// included when any header has a non-empty value. Nested objects are formatted by the
        /// ToString helpers, and the reason each row is included differs from field to field, as
        /// noted below.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMessageHeader> x)
        {
            List<RxMessageCompareDto> list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }
            //messageid
            if (x.Exists(t => !string.IsNullOrEmpty(t?.MessageID)))
            {
                // A null header contributes a null entry, so the row still has one slot per
                // message.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "MessageID",
                    Value = x.Select(t => t?.MessageID).ToArray(),
                });
            }
            //RelatesToMessageID
            if (x.Exists(t => !string.IsNullOrEmpty(t?.RelatesToMessageID)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "RelatesToMessageID",
                    Value = x.Select(t => t?.RelatesToMessageID).ToArray(),
                });
            }
            //PrescriberOrderNumber
            if (x.Exists(t => !string.IsNullOrEmpty(t?.PrescriberOrderNumber)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "PrescriberOrderNumber",
                    Value = x.Select(t => t?.PrescriberOrderNumber).ToArray(),
                });
            }
            //RxReferenceNumber
            if (x.Exists(t => !string.IsNullOrEmpty(t?.RxReferenceNumber)))
            {
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "RxReferenceNumber",
                    Value = x.Select(t => t?.RxReferenceNumber).ToArray(),
                });
            }
            //SentTime
            if (x.Exists(t => t?.SentTime != default))
            {
                // The null-conditional makes t?.SentTime nullable, so default here is null. The
                // row is therefore added once any header yields a non-null SentTime. A null header
                // is written as the text "null".
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "SentTime",
                    Value = x.Select(t => t?.SentTime.ToString() ?? "null").ToArray(),
                });
            }
            //To
            if (x.Exists(t => !string.IsNullOrEmpty(t?.To)))
            {
                // Each entry is the qualifier text from RxMessageCodes.AddressTypeQualifier
                // followed by the address. String concatenation treats a null To as empty, so a
                // header with no address still contributes its qualifier text.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "To",
                    Value = x.Select(t => RxMessageCodes.AddressTypeQualifier(t?.ToQualifier) + t?.To).ToArray(),
                });
            }
            //From
            if (x.Exists(t => !string.IsNullOrEmpty(t?.From)))
            {
                // Built the same way as To, pairing FromQualifier with From.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "From",
                    Value = x.Select(t => RxMessageCodes.AddressTypeQualifier(t?.FromQualifier) + t?.From).ToArray(),
                });
            }
            //test
            if (x.Exists(t => t?.Test != default))
            {
                // Same null comparison as SentTime. A header whose Test value is present turns the
                // row on, and a null header is written as "null".
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "Test Message",
                    Value = x.Select(t => t?.Test.ToString() ?? "null").ToArray(),
                });
            }
            //digital
            if (x.Exists(t => t?.DigitalSignature != null && t.DigitalSignature.Items != null && t.DigitalSignature.Items.Length != 0))
            {
                // The row appears only when some signature has a non-empty Items array. Once it
                // does, DigitalSignatureToString is called for every message, including with null
                // when a message has no header or no signature.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "Digital",
                    Value = x.Select(t => DigitalSignatureToString(t?.DigitalSignature)).ToArray(),
                });
            }
            //Mailbox
            if (x.Exists(t => !string.IsNullOrEmpty(MailboxToString(t?.Mailbox))))
            {
                // Presence is judged on the formatted text, not on the Mailbox object. The row
                // therefore appears only if some mailbox formats to a non-empty string.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "Mailbox",
                    Value = x.Select(t => MailboxToString(t?.Mailbox)).ToArray(),
                });
            }
            //RxReferenceOrderGroup
            if (x.Exists(t => t?.RxReferenceOrderGroup != null))
            {
                // Presence is judged on the object alone. The row can appear even if
                // OrderGroupToString returns empty text for every message.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "RxReferenceOrderGroup",
                    Value = x.Select(t => OrderGroupToString(t?.RxReferenceOrderGroup)).ToArray(),
                });
            }
            //Security
            if (x.Exists(t => t?.Security != null))
            {
                // Same object-presence test as the order group. SecurityToString receives null for
                // headers without a security element.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "Security",
                    Value = x.Select(t => SecurityToString(t?.Security)).ToArray(),
                });
            }
            //SenderSoftware
            if (x.Exists(t => t?.SenderSoftware != null))
            {
                // Same object-presence test. SenderSoftwareToString receives null for headers
                // without sender software.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "SenderSoftware",
                    Value = x.Select(t => SenderSoftwareToString(t?.SenderSoftware)).ToArray(),
                });
            }
            //TertiaryIdentifier
            if (x.Exists(t => !string.IsNullOrEmpty(t?.TertiaryIdentifier)))
            {
                // Plain string field, with the same non-empty rule as MessageID.
                list.Add(new RxMessageCompareDto()
                {
                    Section = "Header",
                    Caption = "TertiaryIdentifier",
                    Value = x.Select(t => t?.TertiaryIdentifier).ToArray(),
                });
            }
            // The rows follow the order of the checks above, and the list is empty when no header
            // has any of these fields.
            return list;
        }
    }
}
