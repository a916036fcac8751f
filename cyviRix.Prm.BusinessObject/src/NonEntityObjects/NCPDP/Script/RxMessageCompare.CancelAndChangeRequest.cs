/*
 * Flattens a list of CancelRx or RxChangeRequest messages into RxMessageCompareDto rows for a
 * side-by-side comparison. Each row is one field, and its Value array holds one entry per input
 * message, in list order. A field gets a row only when at least one message has that field set, so
 * fields that are empty everywhere produce no row. Coded values pass through RxMessageCodes before
 * they are stored, while free text and reference numbers are copied as they are. Nested parts of
 * each message are gathered into per-position lists and passed, with a caption, to the other
 * MapToRxMessageCompare overloads of this partial class. Their rows come after the message's own
 * fields.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
public partial class RxMessageCompare<T>where T: RxMessageBody{
    /// <summary>
    /// Builds the comparison rows for CancelRx messages and tags each top-level row with section
    /// "CancelRx". A message's index in x is its column in every Value array, including the arrays
    /// in rows from nested sections.
    /// </summary>
    static List<RxMessageCompareDto> MapToRxMessageCompare(List<CancelRx> x)
    {
        var rxMessageCompareDtos = new List<RxMessageCompareDto>();
        // A null or empty list returns an empty result and skips every nested call, so no row here
        // or in the nested sections is built from an empty list.
        if(x==null||x.Count==0)return rxMessageCompareDtos;
        // Exists only decides whether the row appears. Select still emits an entry for every
        // message, so a message that lacks the value, or is null itself, keeps its column with
        // whatever RxMessageCodes returns for null. Example: with three messages where only the
        // second has a type, the row has three entries.
        if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeRequestType)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "CancelRx",
                Caption = "ChangeRequestType",
                Value = x.Select(t => RxMessageCodes.ChangeRequestType(t?.ChangeRequestType)).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeReasonText)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section = "CancelRx",
                Caption = "ChangeReasonText",
                Value = x.Select(t => t?.ChangeReasonText).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeOfPrescriptionStatusFlag)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section = "CancelRx",
                Caption = "ChangeOfPrescriptionStatusFlag",
                Value = x.Select(t => RxMessageCodes.ChangeOfPrescriptionStatusCode(t?.ChangeOfPrescriptionStatusFlag)).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.FollowUpRequest)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section = "CancelRx",
                Caption = "FollowUpRequest",
                Value = x.Select(t => RxMessageCodes.FollowUpRequest(t?.FollowUpRequest)).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.MessageRequestCode)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section = "CancelRx",
                Caption = "MessageRequestCode",
                Value = x.Select(t => RxMessageCodes.MessageFunctionCode(t?.MessageRequestCode)).ToArray()
            });
        // ProhibitRenewalRequest and ReturnReceipt are tested against null rather than for string
        // emptiness, and their values are turned into text with ToString. A null message gives a
        // null entry through the null-conditional.
        if (x.Exists(t=>t?.ProhibitRenewalRequest!=null))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section = "CancelRx",
                Caption = "ProhibitRenewalRequest",
                Value = x.Select(t => t?.ProhibitRenewalRequest.ToString()).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.RequestReferenceNumber)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section = "CancelRx",
                Caption = "RequestReferenceNumber",
                Value = x.Select(t => t?.RequestReferenceNumber).ToArray()
            });
        if (x.Exists(t=>t?.ReturnReceipt!=null))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section = "CancelRx",
                Caption = "ReturnReceipt",
                Value = x.Select(t => t?.ReturnReceipt.ToString()).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.UrgencyIndicatorCode)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section = "CancelRx",
                Caption = "UrgencyIndicatorCode",
                Value = x.Select(t => RxMessageCodes.UrgencyIndicatorCode(t?.UrgencyIndicatorCode)).ToArray()
            });
        // Projecting with t?. keeps one entry per message, null where the message is null. The
        // nested overload therefore gets a list aligned with x, and its rows line up with the rows
        // above. The second argument is the caption for the nested section.
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.RequestedDates).ToList(), "Requested Dates"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationPrescribed).ToList(), "Medication Prescribed"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationDispensed).ToList(), "Medication Dispensed"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Patient).ToList(), "Patient"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Pharmacy).ToList(), "Pharmacy"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Facility).ToList(), "Facility"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Prescriber).ToList(), "Prescriber"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Supervisor).ToList(), "Supervisor"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.BenefitsCoordination).ToList(), "Benefits Coordination"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.FillStatus).ToList(), "Fill Status"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Observation).ToList(), "Observation"));
        return rxMessageCompareDtos;
    }

    /// <summary>
    /// Builds the rows for RxChangeRequest messages under section "RxChange" and follows the same
    /// pattern as the CancelRx overload. It adds DispensingRequestCode, one row per
    /// MessageRequestSubCode position, and the AllergyOrAdverseEvent, MedicationRequested and
    /// FollowUpPrescriber sections.
    /// </summary>
    static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxChangeRequest> x)
    {
        var rxMessageCompareDtos = new List<RxMessageCompareDto>();
        // Same early exit as the CancelRx overload: a null or empty list means no rows at all.
        if(x==null||x.Count==0)return rxMessageCompareDtos;
        if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeRequestType)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "ChangeRequestType",
                Value = x.Select(t => RxMessageCodes.ChangeRequestType(t?.ChangeRequestType)).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeReasonText)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "ChangeReasonText",
                Value = x.Select(t => t?.ChangeReasonText).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeOfPrescriptionStatusFlag)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "ChangeOfPrescriptionStatusFlag",
                Value = x.Select(t => RxMessageCodes.ChangeOfPrescriptionStatusCode(t?.ChangeOfPrescriptionStatusFlag)).ToArray()
            });
        // DispensingRequestCode exists only in this overload; the CancelRx rows have no such
        // field.
        if (x.Exists(t => !string.IsNullOrEmpty(t?.DispensingRequestCode)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "DispensingRequestCode",
                Value = x.Select(t => RxMessageCodes.DispensingRequestCode(t?.DispensingRequestCode)).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.FollowUpRequest)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "FollowUpRequest",
                Value = x.Select(t => RxMessageCodes.FollowUpRequest(t?.FollowUpRequest)).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.MessageRequestCode)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "MessageRequestCode",
                Value = x.Select(t => RxMessageCodes.MessageFunctionCode(t?.MessageRequestCode)).ToArray()
            });
        //check if it has MessageRequestSubCode  with different length
        {
            // The list holds each message's sub-code array length, with null where the message or
            // its array is null. The count GetMax returns sets how many sub-code rows follow.
            // There is no Exists test here, so a result of zero adds no sub-code row at all.
            int max=GetMax(x.Select(t => t?.MessageRequestSubCode?.Length).ToList());
            // Each position i becomes its own row. For arrays of lengths 1 and 3, if GetMax
            // returns 3, three rows are added. The first message shows a code only in the first
            // row and null in the other two.
            for (int i = 0; i < max; i++)
            {
                // ToArray runs the Select inside this iteration, so the lambda reads i at its
                // current value; a deferred query would read i after the loop had finished. The
                // length check keeps i from indexing past the end of a shorter array.
                rxMessageCompareDtos.Add(new RxMessageCompareDto
                {
                    Section = "RxChange",
                    Caption = "MessageRequestSubCode",
                    Value = x.Select(t =>
                            (t?.MessageRequestSubCode!=null && i < t?.MessageRequestSubCode.Length)
                                ? RxMessageCodes.MessageRequestSubCode(t?.MessageRequestSubCode[i])
                                : null)
                        .ToArray()
                });
            }
        }

        // Same null test and ToString conversion as in the CancelRx overload, placed after the
        // sub-code rows.
        if (x.Exists(t=>t?.ProhibitRenewalRequest!=null))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "ProhibitRenewalRequest",
                Value = x.Select(t => t?.ProhibitRenewalRequest.ToString()).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.RequestReferenceNumber)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "RequestReferenceNumber",
                Value = x.Select(t => t?.RequestReferenceNumber).ToArray()
            });
        if (x.Exists(t=>t?.ReturnReceipt!=null))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "ReturnReceipt",
                Value = x.Select(t => t?.ReturnReceipt.ToString()).ToArray()
            });
        if (x.Exists(t => !string.IsNullOrEmpty(t?.UrgencyIndicatorCode)))
            rxMessageCompareDtos.Add(new RxMessageCompareDto
            {
                Section= "RxChange",
                Caption = "UrgencyIndicatorCode",
                Value = x.Select(t => RxMessageCodes.UrgencyIndicatorCode(t?.UrgencyIndicatorCode)).ToArray()
            });
        // Nested sections follow in this fixed order, after all the scalar and sub-code rows.
        // AllergyOrAdverseEvent, MedicationRequested and FollowUpPrescriber appear only for
        // RxChangeRequest.
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.RequestedDates).ToList(), "Requested Dates"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.AllergyOrAdverseEvent).ToList(), "Allergy Or Adverse Event"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationPrescribed).ToList(), "Medication Prescribed"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationDispensed).ToList(), "Medication Dispensed"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationRequested).ToList(), "Medication Requested"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Patient).ToList(), "Patient"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Pharmacy).ToList(), "Pharmacy"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Facility).ToList(), "Facility"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Prescriber).ToList(), "Prescriber"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Supervisor).ToList(), "Supervisor"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.FollowUpPrescriber).ToList(), "Followup Prescriber"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.BenefitsCoordination).ToList(), "Benefits Coordination"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.FillStatus).ToList(), "Fill Status"));
        rxMessageCompareDtos.AddRange(MapToRxMessageCompare(x.Select(t => t?.Observation).ToList(), "Observation"));
        // The result holds the top-level rows first, then each nested section's rows in call
        // order.
        return rxMessageCompareDtos;
    }
}
}
