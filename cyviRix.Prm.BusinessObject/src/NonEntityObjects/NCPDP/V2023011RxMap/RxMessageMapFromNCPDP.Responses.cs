/*
 * Converts the response sections of parsed SCRIPT messages into arrays of RxResponse records, or
 * into a single record for a cancel response. The list overloads walk the parallel Items and
 * ItemsElementName arrays. Each tag picks a cast and a per-item overload, and the results are
 * collected in input order. The per-item overloads fill a fixed subset of RxResponse fields, set
 * the rest to null, and pass nested values to other RxMap overloads of this partial class. Enum
 * codes become strings through ToString, and a code guarded by a specified flag becomes null when
 * that flag is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Items and ItemsElementName are parallel arrays: the tag at index i says what item i is,
        /// and the loop reads a tag for every item index. For example, tags Approved, Denied,
        /// Pending give three records of those types, in that order.
        /// </summary>
        static RxResponse[] RxMap(V2023011SCRIPT.RxChangeResponseType ss)
        {
            // A missing container or a missing array of either kind returns null, so callers must
            // read null as "no responses".
            if (ss == null) { return null; }
            if (ss.Items == null) { return null; }
            if (ss.ItemsElementName == null) { return null; }
            List<RxResponse> list = new List<RxResponse>();
            for (int i = 0; i < ss.Items.Count(); i++)
            {
                // Each index holds one tag, so at most one branch adds a record per index, and a
                // tag that none of the six branches tests is skipped. Each cast relies on the
                // item's runtime type matching its tag; a mismatch throws InvalidCastException.
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Approved)
                {
                    // A null item still adds an entry: the cast of null succeeds, the per-item
                    // overload returns null, and that null goes into the list.
                    list.Add(RxMap(RxResponse.RxResponseItemType.Approved, (V2023011SCRIPT.ApprovedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.ApprovedWithChanges)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.ApprovedWithChanges, (V2023011SCRIPT.ApprovedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Denied)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Denied, (V2023011SCRIPT.DeniedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Pending)
                {
                    // Pending and Replace share the NoteType overload and differ only in the Type
                    // value they pass.
                    list.Add(RxMap(RxResponse.RxResponseItemType.Pending, (V2023011SCRIPT.NoteType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Replace)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Replace, (V2023011SCRIPT.NoteType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Validated)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Validated, (V2023011SCRIPT.ValidatedAbstractType)ss.Items[i]));
                }
            }
            // Returning null instead of an empty array makes a container whose tags were all
            // skipped look the same as a missing one.
            if (list.Count == 0) { return null; }
            return list.ToArray();
        }
        /// <summary>
        /// Uses the same tag-to-overload mapping as the RxChange overload. A change to how one tag
        /// is mapped has to be repeated in each list overload to keep their output consistent.
        /// </summary>
        static RxResponse[] RxMap(V2023011SCRIPT.RefillResponseType ss)
        {
            if (ss == null) { return null; }
            if (ss.Items == null) { return null; }
            if (ss.ItemsElementName == null) { return null; }
            List<RxResponse> list = new List<RxResponse>();
            for (int i = 0; i < ss.Items.Count(); i++)
            {
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Approved)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Approved, (V2023011SCRIPT.ApprovedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.ApprovedWithChanges)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.ApprovedWithChanges, (V2023011SCRIPT.ApprovedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Denied)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Denied, (V2023011SCRIPT.DeniedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Pending)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Pending, (V2023011SCRIPT.NoteType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Replace)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Replace, (V2023011SCRIPT.NoteType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Validated)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Validated, (V2023011SCRIPT.ValidatedAbstractType)ss.Items[i]));
                }
            }
            if (list.Count == 0) { return null; }
            return list.ToArray();
        }
        /// <summary>
        /// Same tag mapping again, applied to the general response type.
        /// </summary>
        static RxResponse[] RxMap(V2023011SCRIPT.ResponseAbstractType ss)
        {
            if (ss == null) { return null; }
            if (ss.Items == null) { return null; }
            if (ss.ItemsElementName == null) { return null; }
            List<RxResponse> list = new List<RxResponse>();
            for (int i = 0; i < ss.Items.Count(); i++)
            {
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Approved)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Approved, (V2023011SCRIPT.ApprovedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.ApprovedWithChanges)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.ApprovedWithChanges, (V2023011SCRIPT.ApprovedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Denied)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Denied, (V2023011SCRIPT.DeniedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Pending)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Pending, (V2023011SCRIPT.NoteType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Replace)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Replace, (V2023011SCRIPT.NoteType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Validated)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Validated, (V2023011SCRIPT.ValidatedAbstractType)ss.Items[i]));
                }
            }
            if (list.Count == 0) { return null; }
            return list.ToArray();
        }
        /// <summary>
        /// A cancel response holds a single untagged item, so this returns one record instead of an
        /// array, and the item's type alone decides the record type.
        /// </summary>
        static RxResponse RxMap(V2023011SCRIPT.CancellRxResponseType ss)
        {
            if (ss == null) { return null; }
            if (ss.Item == null) { return null; }
            // The match is on the item's runtime type, checked from the most specific type first.
            // If the item is of none of these types, no branch matches and the method returns null.
            if (ss.Item is V2023011SCRIPT.ApprovedWithoutReasonTypeCancel)
            {
                // The outer cast only selects the ApprovedAbstractType overload. This subtype is
                // recorded as Approved, while any other approved subtype falls to the next branch
                // and is recorded as ApprovedWithChanges.
                return RxMap(RxResponse.RxResponseItemType.Approved, (V2023011SCRIPT.ApprovedAbstractType)(V2023011SCRIPT.ApprovedWithoutReasonTypeCancel)ss.Item);
            }
            if (ss.Item is V2023011SCRIPT.ApprovedAbstractType)
            {
                return RxMap(RxResponse.RxResponseItemType.ApprovedWithChanges, (V2023011SCRIPT.ApprovedAbstractType)ss.Item);
            }
            if (ss.Item is V2023011SCRIPT.DeniedCancelType)
            {
                // DeniedCancelType has its own overload. Unlike the general denied overload, it
                // also maps PriorDispensing.
                return RxMap(RxResponse.RxResponseItemType.Denied, (V2023011SCRIPT.DeniedCancelType)ss.Item);
            }
            if (ss.Item is V2023011SCRIPT.NoteType)
            {
                // Without a tag to tell Pending from Replace, a note item here is always recorded
                // as Replace.
                return RxMap(RxResponse.RxResponseItemType.Replace, (V2023011SCRIPT.NoteType)ss.Item);
            }
            return null;
        }
        /// <summary>
        /// The history response uses the same tag mapping as the other list overloads, so the same
        /// null and skip rules apply.
        /// </summary>
        static RxResponse[] RxMap(V2023011SCRIPT.RxHistoryResponseType ss)
        {
            if (ss == null) { return null; }
            if (ss.Items == null) { return null; }
            if (ss.ItemsElementName == null) { return null; }
            List<RxResponse> list = new List<RxResponse>();
            for (int i = 0; i < ss.Items.Count(); i++)
            {
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Approved)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Approved, (V2023011SCRIPT.ApprovedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.ApprovedWithChanges)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.ApprovedWithChanges, (V2023011SCRIPT.ApprovedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Denied)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Denied, (V2023011SCRIPT.DeniedAbstractType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Pending)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Pending, (V2023011SCRIPT.NoteType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Replace)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Replace, (V2023011SCRIPT.NoteType)ss.Items[i]));
                }
                if (ss.ItemsElementName[i] == V2023011SCRIPT.ItemsChoiceType2.Validated)
                {
                    list.Add(RxMap(RxResponse.RxResponseItemType.Validated, (V2023011SCRIPT.ValidatedAbstractType)ss.Items[i]));
                }
            }
            if (list.Count == 0) { return null; }
            return list.ToArray();
        }

        /// <summary>
        /// Approved and ApprovedWithChanges share this overload, and only Type differs. Denial
        /// fields and all Validated fields are set to null explicitly, so a record from this
        /// overload never carries them.
        /// </summary>
        static RxResponse RxMap(RxResponse.RxResponseItemType type, V2023011SCRIPT.ApprovedAbstractType ss)
        {
            if (ss == null) { return null; }
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = null,
                DenialReason = null,
                Extension = RxMap(ss.Extension),
                Note = RxMap(ss.Note),
                PriorDispensing = RxMap(ss.PriorDispensing),
                ReasonCode = RxMap(ss.ReasonCode),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null,
            };
        }
        /// <summary>
        /// Compared with the DeniedAbstractType overload, this one fills PriorDispensing and leaves
        /// Note null. In this file it is called from the cancel response mapping.
        /// </summary>
        static RxResponse RxMap(RxResponse.RxResponseItemType type, V2023011SCRIPT.DeniedCancelType ss)
        {
            if (ss == null) { return null; }
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = RxMap(ss.Pharmacy),
                DenialReason = RxMap(ss.DenialReason),
                Extension = RxMap(ss.Extension),
                Note = null,
                PriorDispensing = RxMap(ss.PriorDispensing),
                ReasonCode = RxMap(ss.ReasonCode),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null,
            };
        }
        /// <summary>
        /// The cast of Pharmacy selects the RxMap overload for V2023011SCRIPT.Pharmacy when mapping
        /// the denying pharmacy. PriorDispensing and Note are always null in records from this
        /// overload.
        /// </summary>
        static RxResponse RxMap(RxResponse.RxResponseItemType type, V2023011SCRIPT.DeniedAbstractType ss)
        {
            if (ss == null) { return null; }
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = RxMap((V2023011SCRIPT.Pharmacy)ss.Pharmacy),
                DenialReason = RxMap(ss.DenialReason),
                Extension = RxMap(ss.Extension),
                Note = null,
                PriorDispensing = null,
                ReasonCode = RxMap(ss.ReasonCode),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null,
            };
        }
        /// <summary>
        /// Serves both Pending and Replace items. A note item fills only Extension, Note and
        /// ReferenceNumber, and ReasonCode is null even though the other approval and denial
        /// overloads map it.
        /// </summary>
        static RxResponse RxMap(RxResponse.RxResponseItemType type, V2023011SCRIPT.NoteType ss)
        {
            if (ss == null) { return null; }
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = null,
                DenialReason = null,
                Extension = RxMap(ss.Extension),
                Note = RxMap(ss.Note),
                PriorDispensing = null,
                ReasonCode = null,
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null,
            };
        }
        /// <summary>
        /// The only per-item overload in this file that sets ValidatedReason. ValidatedDate,
        /// ValidatedIdentification, ValidatedSpecialty and ValidatedSupervisor still stay null
        /// here.
        /// </summary>
        static RxResponse RxMap(RxResponse.RxResponseItemType type, V2023011SCRIPT.ValidatedAbstractType ss)
        {
            if (ss == null) { return null; }
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = null,
                DenialReason = null,
                Extension = RxMap(ss.Extension),
                Note = RxMap(ss.Note),
                PriorDispensing = null,
                ReasonCode = null,
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedReason = RxMap(ss.ValidatedReason),
                ValidatedSpecialty = null,
                ValidatedSupervisor = null,
            };
        }


        /// <summary>
        /// A null array stays null, while an empty array yields an empty string array, unlike the
        /// list overloads above. Each code is converted by the single-value overload, keeping order
        /// and length.
        /// </summary>
        static string[] RxMap(V2023011SCRIPT.ReasonCode[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        static string[] RxMap(V2023011SCRIPT.ReasonCode3[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        static string[] RxMap(V2023011SCRIPT.ReasonCode22[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        static string[] RxMap(V2023011SCRIPT.ReasonForCancellationCode[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Each reason is converted by the single-reason RxMap overload of this partial class, so
        /// the result has the same length and order as the input.
        /// </summary>
        static RxValidatedReason[] RxMap(V2023011SCRIPT.ValidatedReasonType[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Enum ToString gives the name of the matching member as declared in C#, which is not
        /// necessarily the text that appeared in the XML. A value with no named member comes back
        /// as its number instead.
        /// </summary>
        static string RxMap(V2023011SCRIPT.ReasonCode ss)
        {
            return ss.ToString();
        }
        static string RxMap(V2023011SCRIPT.ReasonCode3 ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// The flag reports whether the optional code was present in the message. When it is false,
        /// null is returned, because the enum still holds its default value and would otherwise be
        /// reported as a real code.
        /// </summary>
        static string RxMap(bool specified, V2023011SCRIPT.MessageRequestCode2 ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }
        static string RxMap(V2023011SCRIPT.ReasonCode22 ss)
        {
            return ss.ToString();
        }
        static string RxMap(V2023011SCRIPT.ReasonForCancellationCode ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Same specified-flag rule as the MessageRequestCode2 overload: an absent code maps to
        /// null rather than to the name of the default member.
        /// </summary>
        static string RxMap(bool specified, V2023011SCRIPT.MessageRequestCode ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }
        /// <summary>
        /// Same specified-flag rule again, for the third message request code type.
        /// </summary>
        static string RxMap(bool specified, V2023011SCRIPT.MessageRequestCode3 ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }
    }
}
