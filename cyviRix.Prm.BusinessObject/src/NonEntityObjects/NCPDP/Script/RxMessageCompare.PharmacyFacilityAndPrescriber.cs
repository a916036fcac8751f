/*
 * Builds side-by-side comparison rows for guarantor, substance-use, pharmacy, facility, prescriber
 * and medication data, where each input list holds one entry per compared message. Every row
 * carries a section, an optional position number, a caption and a value array with one string per
 * input entry, kept in input order with nulls preserved so values line up by column. The array
 * overloads walk the arrays position by position and hand each position's entries to the matching
 * single-item overload. The single-item overloads add a row only when at least one entry has
 * content for that field, and they delegate nested people and locations to other overloads with a
 * caption prefix.
 */
using System.Collections.Generic;
using System.Linq;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class RxMessageCompare<T> where T : RxMessageBody
    {
        /// <summary>
        /// Emits the inherited person rows first, then a business-name row under the given prefix;
        /// a null prefix yields the caption " Name".
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxGuarantor> x, string section, int? number, string captionPrefix)
        {
            // Both null and empty inputs return a fresh empty list, so callers can always AddRange
            // the result.
            if (x == null || x.Count == 0)
            {
                return new List<RxMessageCompareDto>();
            }

            // The guarantor list is passed as a list of RxPerson, so the person overload produces
            // the shared person rows.
            var sectionList = RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t).ToList<RxPerson>(), section, number, captionPrefix);

            // The name row is skipped when every guarantor is null or has a null or empty business
            // name.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.BusinessName)))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = captionPrefix + " Name",
                    Value = x.Select(t => t?.BusinessName).ToArray(),
                });
            }

            return sectionList;
        }

        /// <summary>
        /// Unlike the pharmacy and prescriber array overloads, every position is tagged with the
        /// caller's number rather than the loop index, so rows from different positions share one
        /// Number.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxPatient.RxSubstanceUse[]> x, string section, int? number = null)
        {
            var sectionList = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0)
            {
                return sectionList;
            }

            // The loop bound comes from GetMax over the array lengths, with a null array
            // contributing a null length.
            for (int i = 0; i < RxMessageCompare<T>.GetMax(x.Select(t => t?.Length).ToList()); i++)
            {
                // ToList runs the projection inside each iteration, so the captured i is read at
                // its current value. An array that is null or too short for this position
                // contributes null. For example, with [[A, B], [C]], position 1 yields [B, null].
                sectionList.AddRange(RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section, number));
            }

            return sectionList;
        }

        /// <summary>
        /// Produces at most one "Substance Use" row, built from SubstanceUseToString for each
        /// entry.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxPatient.RxSubstanceUse> x, string section, int? number = null)
        {
            var sectionList = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0)
            {
                return sectionList;
            }

            // SubstanceUseToString is called on every entry, including nulls, both for this check
            // and for the values.
            if (x.Exists(t => !string.IsNullOrEmpty(RxMessageCompare<T>.SubstanceUseToString(t))))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Substance Use",
                    Value = x.Select(t => RxMessageCompare<T>.SubstanceUseToString(t)).ToArray(),
                });
            }

            return sectionList;
        }

        /// <summary>
        /// Each array position becomes its own numbered group, with the zero-based position as
        /// Number.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxPharmacy[]> x, string section = "Pharmacy")
        {
            var sectionList = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0)
            {
                return sectionList;
            }

            // As in the substance-use overload, the bound is GetMax over the lengths, and null
            // arrays contribute null.
            for (int i = 0; i < RxMessageCompare<T>.GetMax(x.Select(t => t?.Length).ToList()); i++)
            {
                // The position i is passed as the number, so the second pharmacy of every message
                // is grouped under Number 1.
                sectionList.AddRange(RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section, i));
            }

            return sectionList;
        }

        /// <summary>
        /// Rows come out in a fixed order: Name, Specialty, Address, Communication, Id, then the
        /// pharmacist rows. Each row appears only when some entry has that field.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxPharmacy> x, string section = "Pharmacy", int? number = null)
        {
            var sectionList = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0)
            {
                return sectionList;
            }

            // The string fields require non-empty text. The later object fields only require
            // non-null, so an empty address still triggers its row.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.BusinessName)))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Name",
                    Value = x.Select(t => t?.BusinessName).ToArray(),
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.Specialty)))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Specialty",
                    Value = x.Select(t => t?.Specialty).ToArray(),
                });
            }

            // A null pharmacy, or one without an address, still fills its slot with whatever
            // AddressToString returns for null.
            if (x.Exists(t => t?.Address != null))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Address",
                    Value = x.Select(t => RxMessageCompare<T>.AddressToString(t?.Address)).ToArray(),
                });
            }

            if (x.Exists(t => t?.CommunicationNumbers != null))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Communication",
                    Value = x.Select(t => RxMessageCompare<T>.CommunicationNumbersToString(t?.CommunicationNumbers)).ToArray(),
                });
            }

            if (x.Exists(t => t?.Identifications != null))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Id",
                    Value = x.Select(t => RxMessageCompare<T>.IdentificationsToString(t?.Identifications)).ToArray(),
                });
            }

            // Pharmacist rows are appended last under the same section and number, with their
            // captions prefixed "Pharmacist".
            sectionList.AddRange(RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t?.Pharmacist).ToList(), section, number, "Pharmacist"));

            return sectionList;
        }

        /// <summary>
        /// Same field order as a pharmacy, minus specialty and pharmacist. A non-empty prefix is
        /// joined with a space, so "Clinic" yields "Clinic Name".
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxFacility> x, string section = "Facility", int? number = null, string captionPrefix = null)
        {
            var sectionList = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0)
            {
                return sectionList;
            }

            // Each caption repeats the prefix rule. An empty or null prefix leaves the bare field
            // name.
            if (x.Exists(t => !string.IsNullOrEmpty(t?.FacilityName)))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = (!string.IsNullOrEmpty(captionPrefix) ? (captionPrefix + " ") : "") + "Name",
                    Value = x.Select(t => t?.FacilityName).ToArray(),
                });
            }

            if (x.Exists(t => t?.Address != null))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = (!string.IsNullOrEmpty(captionPrefix) ? (captionPrefix + " ") : "") + "Address",
                    Value = x.Select(t => RxMessageCompare<T>.AddressToString(t?.Address)).ToArray(),
                });
            }

            if (x.Exists(t => t?.CommunicationNumbers != null))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = (!string.IsNullOrEmpty(captionPrefix) ? (captionPrefix + " ") : "") + "Communication",
                    Value = x.Select(t => RxMessageCompare<T>.CommunicationNumbersToString(t?.CommunicationNumbers)).ToArray(),
                });
            }

            if (x.Exists(t => t?.Identifications != null))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = (!string.IsNullOrEmpty(captionPrefix) ? (captionPrefix + " ") : "") + "Id",
                    Value = x.Select(t => RxMessageCompare<T>.IdentificationsToString(t?.Identifications)).ToArray(),
                });
            }

            return sectionList;
        }

        /// <summary>
        /// Splits prescriber arrays by position, numbering each group from zero, exactly like the
        /// pharmacy array overload.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxProvider[]> x, string section = "Prescriber")
        {
            var sectionList = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0)
            {
                return sectionList;
            }

            for (int i = 0; i < RxMessageCompare<T>.GetMax(x.Select(t => t?.Length).ToList()); i++)
            {
                // Missing positions become null entries, so messages with fewer prescribers still
                // show a value slot.
                sectionList.AddRange(RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section, i));
            }

            return sectionList;
        }

        /// <summary>
        /// Person rows come first under the "Prescriber" prefix, then specialty and place of
        /// service, then practice location and agent rows.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxProvider> x, string section = "Prescriber", int? number = null)
        {
            var sectionList = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0)
            {
                return sectionList;
            }
            
            // Null providers map to null persons, so the delegated overload receives a list of the
            // same length.
            sectionList.AddRange(RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t?.Person).ToList(), section, number, "Prescriber"));

            if (x.Exists(t => !string.IsNullOrEmpty(t?.Specialty)))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Specialty",
                    Value = x.Select(t => t?.Specialty).ToArray(),
                });
            }
            if (x.Exists(t => !string.IsNullOrEmpty(t?.PrescriberPlaceOfService)))
            {
                sectionList.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "PlaceOfService",
                    Value = x.Select(t => t?.PrescriberPlaceOfService).ToArray(),
                });
            }

            // Practice location rows get the "Clinic" prefix and agent rows get "Prescriber
            // Agent", which keeps their captions apart from the prescriber's own.
            sectionList.AddRange(RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t?.PracticeLocation).ToList(), section, number, "Clinic"));
            sectionList.AddRange(RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t?.PrescriberAgent).ToList(), section, number, "Prescriber Agent"));

            return sectionList;
        }

        /// <summary>
        /// Splits medication arrays by position and numbers each group by its zero-based index. The
        /// section defaults to "Pharmacy" unless the caller passes one.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication[]> x, string section = "Pharmacy")
        {
            var sectionList = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0)
            {
                return sectionList;
            }

            for (int i = 0; i < RxMessageCompare<T>.GetMax(x.Select(t => t?.Length).ToList()); i++)
            {
                // Each position's medications, with nulls for short or null arrays, go to the
                // single-medication overload.
                sectionList.AddRange(RxMessageCompare<T>.MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section, i));
            }

            return sectionList;
        }
    }
}
