/*
 * Flattens lists of renewal requests or history responses into RxMessageCompareDto rows so that
 * several messages can be compared side by side. Each row stands for one field and holds that
 * field's value from every message, in input order. Scalar fields are copied as they are or passed
 * through RxMessageCodes converters. Nested parts such as dates, medications, parties, benefits
 * and observations are projected into aligned lists and handed to MapToRxMessageCompare overloads
 * with a label, and their rows are appended after the scalar rows.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class RxMessageCompare<T> where T: RxMessageBody
    {
        /// <summary>
        /// Builds the comparison rows for renewal requests. Every Value array has exactly x.Count
        /// entries, and index i always belongs to x[i]. A null message does not shift later
        /// positions, because the null-conditional access yields null for that slot.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxRenewalRequest> x)
        {
            List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

            // Returning before any Exists call keeps a null list from throwing and gives callers
            // an empty list rather than null.
            if (x == null || x.Count == 0)
            {
                return result;
            }

            // A row is added only when at least one message has a non-empty value, but the row
            // then takes the value from every message. For example, with three requests where only
            // the second has ChangeReasonText "A", Value is [null, "A", null].
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeReasonText)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption = nameof(RxRenewalRequest.ChangeReasonText),
                    Value = x.Select(t => t?.ChangeReasonText).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeOfPrescriptionStatusFlag)))
            {
                // Coded fields are shown through RxMessageCodes converters, and each converter
                // also receives null for messages that lack the field. The caption comes from
                // nameof, so renaming the property also changes the caption text.
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption =  nameof(RxRenewalRequest.ChangeOfPrescriptionStatusFlag),
                    Value = x.Select(t => RxMessageCodes.ChangeOfPrescriptionStatusCode(t?.ChangeOfPrescriptionStatusFlag)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.DispensingRequestCode)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption = nameof(RxRenewalRequest.DispensingRequestCode),
                    Value = x.Select(t => RxMessageCodes.DispensingRequestCode(t?.DispensingRequestCode)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.FollowUpRequest)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption = nameof(RxRenewalRequest.FollowUpRequest),
                    Value = x.Select(t => RxMessageCodes.FollowUpRequest(t?.FollowUpRequest)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.MessageRequestCode)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption = nameof(RxRenewalRequest.MessageRequestCode),
                    Value = x.Select(t => RxMessageCodes.MessageFunctionCode(t?.MessageRequestCode)).ToArray()
                });
            }
            // ProhibitRenewalRequest is tested against null rather than for an empty string, so
            // any present value, including a default one, makes the row appear.
            if (x.Exists(t => t?.ProhibitRenewalRequest != null))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption = nameof(RxRenewalRequest.ProhibitRenewalRequest),
                    Value = x.Select(t => RxMessageCodes.ProhibitRequest(t?.ProhibitRenewalRequest)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.RequestReferenceNumber)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption =  nameof(RxRenewalRequest.RequestReferenceNumber),
                    Value = x.Select(t => t?.RequestReferenceNumber).ToArray()
                });
            }
            // ReturnReceipt uses the same null test as ProhibitRenewalRequest, and its values are
            // rendered through RxMessageCodes.ReturnReceipt.
            if (x.Exists(t => t?.ReturnReceipt != null))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption =  nameof(RxRenewalRequest.ReturnReceipt),
                    Value = x.Select(t => RxMessageCodes.ReturnReceipt(t?.ReturnReceipt)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.UrgencyIndicatorCode)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxChange",
                    Caption =  nameof(RxRenewalRequest.UrgencyIndicatorCode),
                    Value = x.Select(t => RxMessageCodes.UrgencyIndicatorCode(t?.UrgencyIndicatorCode)).ToArray()
                });
            }

            // Each projection yields a list with the same count as x, holding null where the
            // message or the part is missing, so the overload sees aligned positions. The order of
            // these AddRange calls fixes the order in which the sections' rows appear.
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.RequestedDates).ToList(), "Requested Dates"));

            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationPrescribed).ToList(), "Medication Prescribed"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationDispensed).ToList(), "Medication Dispensed"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Patient).ToList(), "Patient"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Pharmacy).ToList(), "Pharmacy"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Facility).ToList(), "Facility"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Prescriber).ToList(), "Prescriber"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Supervisor).ToList(), "Supervisor"));
            // The label passed here is "Followup Prescriber", which differs from the property name
            // FollowUpPrescriber.
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.FollowUpPrescriber).ToList(), "Followup Prescriber"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.BenefitsCoordination).ToList(), "Benefits Coordination"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.FillStatus).ToList(), "Fill Status"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Observation).ToList(), "Observation"));

            return result;

        }

        /// <summary>
        /// Builds the comparison rows for history responses using the same pattern and alignment as
        /// the renewal method. This method maps fewer scalar fields and tags each scalar row with
        /// the section "RxHistory".
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxHistoryResponse> x)
        {
            List<RxMessageCompareDto> result = new List<RxMessageCompareDto>();

            // Empty or null input returns an empty list before any field checks run.
            if (x == null || x.Count == 0)
            {
                return result;
            }

            if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeOfPrescriptionStatusFlag)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxHistory",
                    Caption = nameof(RxHistoryResponse.ChangeOfPrescriptionStatusFlag),
                    Value = x.Select(t => RxMessageCodes.ChangeOfPrescriptionStatusCode(t?.ChangeOfPrescriptionStatusFlag)).ToArray()
                });
            }
          
            if (x.Exists(t => !string.IsNullOrEmpty(t?.MessageRequestCode)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxHistory",
                    Caption = nameof(RxHistoryResponse.MessageRequestCode),
                    Value = x.Select(t => RxMessageCodes.MessageFunctionCode(t?.MessageRequestCode)).ToArray()
                });
            }
           
            // RequestReferenceNumber is copied without a converter, as in the renewal method.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.RequestReferenceNumber)))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxHistory",
                    Caption =  nameof(RxHistoryResponse.RequestReferenceNumber),
                    Value = x.Select(t => t?.RequestReferenceNumber).ToArray()
                });
            }
            if (x.Exists(t => t?.ReturnReceipt != null))
            {
                result.Add(new RxMessageCompareDto()
                {
                    Section = "RxHistory",
                    Caption =  nameof(RxHistoryResponse.ReturnReceipt),
                    Value = x.Select(t => RxMessageCodes.ReturnReceipt(t?.ReturnReceipt)).ToArray()
                });
            }

            // Requested dates come first among the nested sections, matching the renewal method's
            // order.
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.RequestedDates).ToList(), "Requested Dates"));

            // The explicit type argument makes the list a List<RxMedication[]>, which selects the
            // overload for arrays of medications. Its rows carry the "Medication Dispensed" label.
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.RxMedication).ToList<RxMedication[]>(), "Medication Dispensed"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Patient).ToList(), "Patient"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Pharmacy).ToList(), "Pharmacy"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Facility).ToList(), "Facility"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Prescriber).ToList(), "Prescriber"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Supervisor).ToList(), "Supervisor"));
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.BenefitsCoordination).ToList(), "Benefits Coordination"));
            // Observation is the last nested section here; history responses contribute no
            // follow-up prescriber or fill status rows.
            result.AddRange(MapToRxMessageCompare(x.Select(t => t?.Observation).ToList(), "Observation"));


            return result;

        }
    }
}
