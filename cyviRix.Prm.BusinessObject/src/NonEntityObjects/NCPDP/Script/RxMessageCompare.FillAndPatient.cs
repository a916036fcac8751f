/*
 * Turns lists of prescription fill and patient data into rows of RxMessageCompareDto, where each
 * row carries a Section, a Caption and a Value array holding one entry per input item, in input
 * order. A row is added only when at least one item has something for that field, so a field that
 * is empty in every item produces no row. Coded values are turned into text through
 * RxMessageCodes, and dates and enums through the local string helpers. The fill overload projects
 * each nested part into a parallel list and passes it to the overload for that element type, which
 * keeps the value indexes lined up with the original items. The patient and pharmacist overloads
 * hand the shared person details to the RxPerson overload and add a caption prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class RxMessageCompare<T>
        where T : RxMessageBody
    {
        /// <summary>
        /// Builds the "RxFill" rows for a list of fills, then appends the rows for each nested part
        /// in a fixed order: fill status, requested dates, allergy, the three medication parts,
        /// patient, pharmacy, facility, prescriber, supervisor, benefits coordination and
        /// observation.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxFill> x)
        {
            var list = new List<RxMessageCompareDto>();
            // Returns an empty list rather than null, so callers can pass the result straight to
            // AddRange.
            if (x == null || x.Count == 0)
            {
                return list;
            }
            
            // The test uses Exists but the value takes every item, so positions stay aligned; for
            // example, two fills whose reason texts are "A" and null give one row with Value ["A",
            // null].
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeReasonText)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = "RxFill",
                    Caption = "ChangeReasonText",
                    Value = x.Select(t => t?.ChangeReasonText).ToArray()
                });
            }
            // From here on, each raw code is mapped to display text through its RxMessageCodes
            // helper, and a null item is passed to that helper as a null code.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ChangeOfPrescriptionStatusFlag)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = "RxFill",
                    Caption = "ChangeOfPrescriptionStatusFlag",
                    Value = x.Select(t => RxMessageCodes.ChangeOfPrescriptionStatusCode(t?.ChangeOfPrescriptionStatusFlag)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.DispensingRequestCode)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = "RxFill",
                    Caption = "DispensingRequestCode",
                    Value = x.Select(t => RxMessageCodes.DispensingRequestCode(t?.DispensingRequestCode)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.FollowUpRequest)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = "RxFill",
                    Caption = "FollowUpRequest",
                    Value = x.Select(t => RxMessageCodes.FollowUpRequest(t?.FollowUpRequest)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.MessageRequestCode)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = "RxFill",
                    Caption = "MessageRequestCode",
                    Value = x.Select(t => RxMessageCodes.MessageFunctionCode(t?.MessageRequestCode)).ToArray()
                });
            }
            // Only a true flag makes this row appear; once it exists, every item's flag is
            // rendered with ToString, so items whose flag is not true also get a string value.
            if (x.Exists(t => t.ProhibitRenewalRequest == true))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = "RxFill",
                    Caption = "ProhibitRenewalRequest",
                    Value = x.Select(t => t.ProhibitRenewalRequest.ToString()).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.RequestReferenceNumber)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = "RxFill",
                    Caption = "RequestReferenceNumber",
                    Value = x.Select(t => t?.RequestReferenceNumber).ToArray()
                });
            }
            if (x.Exists(t => t.ReturnReceipt == true))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = "RxFill",
                    Caption = "ReturnReceipt",
                    Value = x.Select(t => t.ReturnReceipt.ToString()).ToArray()
                });
            }

            // Each Select keeps one entry per fill, null where the fill is null, and the element
            // type of the projected list decides which MapToRxMessageCompare overload runs, with
            // the quoted text becoming that part's Section.
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.FillStatus).ToList(), "Fill Status"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.RequestedDates).ToList(), "Requested Dates"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.AllergyOrAdverseEvent).ToList(), "Allergy Or Adverse Event"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationDispensed).ToList(), "Medication Dispensed"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationPrescribed).ToList(), "Medication Prescribed"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.MedicationRequested).ToList(), "Medication Requested"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Patient).ToList(), "Patient"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Pharmacy).ToList(), "Pharmacy"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Facility).ToList(), "Facility"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Prescriber).ToList(), "Prescriber"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Supervisor).ToList(), "Supervisor"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.BenefitsCoordination).ToList(), "Benefits Coordination"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Observation).ToList(), "Observation"));

            return list;
        }

        /// <summary>
        /// Formats a date as two-digit month, two-digit day and four-digit year separated by
        /// slashes, and returns null when there is no date or the date holds no value.
        /// </summary>
        private static string RxFillDateToString(Neo.Core.NeoDate? d)
        {
            if (d == null || !d.Value.HasValue) return null;
            return d.Value.ToString("MM/dd/yyyy");
        }

        /// <summary>
        /// Gives the display text for a fill status type, with a space between words for the
        /// two-word states.
        /// </summary>
        private static string RxFillStatusString(RxFillStatus.RxFillStatusItemType? t)
        {
            if (!t.HasValue)
                return null;

            switch (t.Value)
            {
                case RxFillStatus.RxFillStatusItemType.Dispensed:
                    return "Dispensed";
                case RxFillStatus.RxFillStatusItemType.PartiallyDispensed:
                    return "Partially Dispensed";
                case RxFillStatus.RxFillStatusItemType.NotDispensed:
                    return "Not Dispensed";
                case RxFillStatus.RxFillStatusItemType.Transferred:
                    return "Transferred";
                // None gives an empty string, not null, so a present status of type None is shown
                // as blank rather than as missing.
                case RxFillStatus.RxFillStatusItemType.None:
                    return "";
                // An enum value with no case here falls back to its member name.
                default:
                    return t.Value.ToString();
            }
        }

        /// <summary>
        /// Builds rows for a list of fill statuses; section and number are copied unchanged onto
        /// every row, and the defaults apply when the fill overload calls it with only a section.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxFillStatus> x, string section = "Fill Status", int? number = null)
        {
            var list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }

            // The status row appears as soon as any item is non-null; a null item yields a null
            // entry because t?.Type is null and RxFillStatusString returns null for that.
            if (x.Exists(t => t != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Fill Status",
                    Value = x.Select(t => RxFillStatusString(t?.Type)).ToArray()
                });
            }
            // The reason code row uses the caption "Note", so it can sit next to the row built
            // from the Note field with the same caption.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ReasonCode)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Note",
                    Value = x.Select(t => RxMessageCodes.ReasonCodeFillStatus(t?.ReasonCode)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.Note)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Note",
                    Value = x.Select(t => RxMessageCodes.HospiceIndicator(t?.Note)).ToArray()
                });
            }
            // Like the Note row above, the reference number goes through
            // RxMessageCodes.HospiceIndicator before it is stored.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ReferenceNumber)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "ReferenceNumber",
                    Value = x.Select(t => RxMessageCodes.HospiceIndicator(t?.ReferenceNumber)).ToArray()
                });
            }

            return list;
        }

        /// <summary>
        /// Returns the largest value in the list, ignoring nulls, and never less than 0 because the
        /// running maximum starts there; [null, 3, 1] gives 3, while [null] or [-2] gives 0. The
        /// list itself must not be null, since the foreach walks it directly.
        /// </summary>
        private static int GetMax(List<int?> x)
        {
            var n = 0;
            foreach (var p in x)
            {
                // Comparing n with a null p is false in C#, but the HasValue check makes the skip
                // explicit before p.Value is read.
                if (p.HasValue && n < p)
                {
                    n = p.Value;
                }
            }

            return n;
        }

        /// <summary>
        /// Builds the patient rows in a fixed order: demographics, location and species, then the
        /// person-type sub-parts, then substance uses, all under the same section and number.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxPatient> x, string section = "Patient", int? number = null)
        {
            var list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }

            // The row is triggered by a non-null DateOfBirth, but RxFillDateToString can still
            // give null for a date without a value, so an entry in the row may be null.
            if (x.Exists(t => t?.DateOfBirth != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "DateOfBirth",
                    Value = x.Select(t => RxFillDateToString(t?.DateOfBirth)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.HospiceIndicator)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "HospiceIndicator",
                    Value = x.Select(t => RxMessageCodes.HospiceIndicator(t?.HospiceIndicator)).ToArray()
                });
            }
            // Only a true indicator creates the row; after that, each item's indicator is written
            // through ToString, and a null item gives a null entry.
            if (x.Exists(t => t?.PregnancyIndicator == true))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "PregnancyIndicator",
                    Value = x.Select(t => t?.PregnancyIndicator.ToString()).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.GestationalAge)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "GestationalAge",
                    Value = x.Select(t => t?.GestationalAge).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.GenderCode)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Gender",
                    Value = x.Select(t => RxMessageCodes.GenderCode(t?.GenderCode)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.EthnicityCode)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Ethnicity",
                    Value = x.Select(t => RxMessageCodes.EthnicityCode(t?.EthnicityCode)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.RaceCode)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Race",
                    Value = x.Select(t => RxMessageCodes.RaceCode(t?.RaceCode)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.LanguageNameCode)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Language",
                    Value = x.Select(t => RxMessageCodes.LanguageNameCode(t?.LanguageNameCode)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ResidenceCode)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Residence",
                    Value = x.Select(t => RxMessageCodes.ResidenceCode(t?.ResidenceCode)).ToArray()
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.PatientRelationship)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "PatientRelationship",
                    Value = x.Select(t => RxMessageCodes.PatientRelationship(t?.PatientRelationship)).ToArray()
                });
            }

            // Location and species are complex values, so they are tested for null and flattened
            // by PatientLocationToString and RxCodeToString, not by RxMessageCodes.
            if (x.Exists(t => t?.PatientLocation != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "PatientLocation",
                    Value = x.Select(t => PatientLocationToString(t?.PatientLocation)).ToArray()
                });
            }

            if (x.Exists(t => t?.Species != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "PatientSpecies",
                    Value = x.Select(t => RxCodeToString(t?.Species)).ToArray()
                });
            }

            // Person, alternate contact and financial guarantor reuse the patient's section and
            // number, and the caption prefix tells their rows apart, for example "Patient Contact
            // Address".
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.Person).ToList(), section, number, "Patient"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.AlternateContact).ToList(), section, number, "Patient Contact"));
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.FinancialGuarantor).ToList(), section, number, "Patient Responsible Party"));

            // Substance uses are passed with no caption prefix; the element type of the list
            // selects the overload.
            list.AddRange(MapToRxMessageCompare(x.Select(t => t?.SubstanceUses).ToList(), section, number));

            return list;
        }

        /// <summary>
        /// Maps the details shared by person types (name, former name, address, communication
        /// numbers and identifications), prefixing each caption with captionPrefix followed by a
        /// space.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxPerson> x, string section, int? number, string captionPrefix)
        {
            var list = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0)
            {
                return list;
            }

            // Each nested object is flattened by its own ...ToString helper, which receives null
            // for a missing person or a missing part.
            if (x.Exists(t => t?.Name != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = captionPrefix + " Name",
                    Value = x.Select(t => PersonNameToString(t?.Name)).ToArray()
                });
            }
            if (x.Exists(t => t?.FormerName != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = captionPrefix + " Former Name",
                    Value = x.Select(t => PersonNameToString(t?.FormerName)).ToArray()
                });
            }
            if (x.Exists(t => t?.Address != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = captionPrefix + " Address",
                    Value = x.Select(t => AddressToString(t?.Address)).ToArray()
                });
            }
            // Only a null collection counts as absent here, so an item whose collection is present
            // but empty still causes the communication row to appear.
            if (x.Exists(t => t?.CommunicationNumbers != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = captionPrefix + " Communication",
                    Value = x.Select(t => CommunicationNumbersToString(t?.CommunicationNumbers)).ToArray()
                });
            }
            if (x.Exists(t => t?.Identifications != null))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = captionPrefix + " Id",
                    Value = x.Select(t => IdentificationsToString(t?.Identifications)).ToArray()
                });
            }
            return list;
        }

        /// <summary>
        /// Handles pharmacists by first building the person rows, then adding a business name row
        /// to the end of that same list.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxPharmacist> x, string section, int? number, string captionPrefix)
        {
            if (x == null || x.Count == 0)
            {
                return new List<RxMessageCompareDto>();
            }
            // The as cast turns the list into RxPerson items for the person overload; the cast
            // compiles because RxPharmacist converts to RxPerson, and null items stay null.
            var list = MapToRxMessageCompare(x.Select(t => t as RxPerson).ToList(), section, number, captionPrefix);
            // This row shares the caption prefix plus " Name" with the person name row, so a
            // pharmacist with both a person name and a business name yields two rows with the same
            // caption, person first.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.BusinessName)))
            {
                list.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = captionPrefix + " Name",
                    Value = x.Select(t => t?.BusinessName).ToArray()
                });
            }
            return list;
        }
    }
}
