/*
 * Builds renewal-request and change-request messages as delimited segment text, and parses that
 * text back into tagged elements so that unselected requested medications can be filtered out. The
 * builders write an 8-character header that fixes the separator characters at known offsets, then
 * one string per segment, each opening with RS. They join the pieces and pass the text through
 * Compress, which strips trailing empty fields. The parser takes Base64 of that UTF-8 text, reads
 * the separators back from the header offsets, and splits by segment, component, repetition and
 * element. RemoveUnselectedRequestedMedications parses a message, drops requested DRU segments and
 * their SIG segments by position, and rejoins the raw segment texts. All members are static and
 * keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;
using RxChangeRequest = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxChangeRequest;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    /// <summary>
    /// Every member is static, so callers use the class without an instance. The nested
    /// EDIFACTSegment and EDIFACTElement types are the parser's output, and the enum types the
    /// segments.
    /// </summary>
    public class EDIFactMapFromNCPDP
    {
        /// <summary>
        /// These constants define the separators the builders write. The parser reads the
        /// separators from the message header instead.
        /// </summary>
        const char DralanoComponentSeparatorGS = (char)0x1D;
        /// <summary>
        /// FS divides the elements inside one component, or inside one repetition of a component.
        /// The parser numbers the elements from 01 within each repetition.
        /// </summary>
        const char DralanoElementSeparatorFS = (char)0x1C;
        const char DralanoDecimalSeparatorDOT = (char)0x2E;
        /// <summary>
        /// The release character is a space. ReplaceReleaseCharacters treats a space as "no
        /// escaping", so text built here is never unescaped when it is parsed.
        /// </summary>
        const char DralanoReleaseCharacterSP = (char)0x20;
        /// <summary>
        /// US divides repetitions of one component, such as several identifiers, dates or
        /// communication numbers. The parser adds a -1, -2 suffix to the tags of a repeated
        /// component.
        /// </summary>
        const char DralanoRepititionSeparatorUS = (char)0x1F;
        /// <summary>
        /// RS is written at the start of every segment except the header. EOF writes one more RS,
        /// so the text ends with RS and splitting it leaves an empty last piece.
        /// </summary>
        const char DralanoSegmentSeparatorRS = (char)0x1E;

        /// <summary>
        /// These are the segment tags the parser accepts. ParseEnum matches the first element of a
        /// piece against these names, ignoring case, and any other tag makes parsing throw. UNA and
        /// EOF are normally assigned by position rather than by tag. Unknown only types the
        /// placeholder segment that exists before the first piece is read.
        /// </summary>
        public enum EDIFACTSegmentTypes
        {
            UNA,UIB,UIH,REQ,RES,STS,PVD,PTT,DRU,SIG,OBS,COO,UIT,UIZ,EOF,Unknown
        }

        /// <summary>
        /// Keeps only the requested DRU (DRU-010-01 = "R") whose zero-based position among
        /// requested DRUs equals acceptChangeRequestIndex. The SIG segments that follow each
        /// dropped requested DRU are removed with it. Prescribed and dispensed DRUs, and all other
        /// segments, are kept. Empty input gives "", and a null index returns the input unchanged.
        /// </summary>
        public static string RemoveUnselectedRequestedMedications(string ediBase64, int? acceptChangeRequestIndex)
        {
            if (string.IsNullOrEmpty(ediBase64))
                return "";

            if (acceptChangeRequestIndex == null)
                return ediBase64;

            try
            {
                // Each entry keeps its raw text, so the output is rebuilt from the original pieces
                // rather than written out again from the elements. Element values are read only to
                // tell requested DRUs apart from the others.
                List<EDIFACTSegment> segments = ParseEDIFACT(ediBase64);

                // This is true while the SIG segments being read belong to a requested DRU that
                // was dropped. Only DRU segments change it.
                bool removeRemainingSigs = false;
                bool anyDRURemoved = false;

                // Only requested DRUs are counted, so the index is relative to requested DRUs and
                // not to all DRUs. With DRUs P, D, R, R, the second R has index 1.
                int drusSeen = 0;

                // The raw texts are collected in their original order. This includes the header
                // piece and the empty EOF piece, which must both survive for the output to parse
                // again.
                List<string> newMessageSegments = new List<string>();

                for (int i = 0; i < segments.Count; i++)
                {
                    // The switch uses the type that ParseEDIFACT set from the tag text. A
                    // requested DRU is told apart from a prescribed or dispensed one only by its
                    // element values.
                    switch (segments[i].SegmentType)
                    {
                        case EDIFACTSegmentTypes.DRU:
                            {
                                // The tag "DRU-010-01" is the first element of the first component
                                // after the segment tag, which the builders fill with "P", "D" or
                                // "R". A DRU with any other value counts as prescribed or
                                // dispensed here.
                                if (segments[i].Elements.Exists(x => x.Tag == "DRU-010-01" && x.ElementValue == "R"))
                                {
                                    //Requested

                                    if (acceptChangeRequestIndex.Value == drusSeen)
                                    {
                                        // This flag is set when the chosen requested DRU is found,
                                        // not when one is dropped. If the index is past the last
                                        // requested DRU, it stays false and the input is returned
                                        // unchanged.
                                        anyDRURemoved = true;
                                        // This clears the flag left by an earlier dropped
                                        // requested DRU, so the SIG segments of the kept DRU
                                        // survive.
                                        removeRemainingSigs = false;

                                        newMessageSegments.Add(segments[i].RawSegment);
                                    }
                                    else
                                    {
                                        // The flag stays set until the next DRU, so every SIG
                                        // between a dropped requested DRU and the next DRU is
                                        // discarded. Other segment types neither clear nor set it.
                                        removeRemainingSigs = true;
                                    }

                                    // The count goes up for kept and dropped requested DRUs alike,
                                    // so index n always means the (n+1)th requested DRU in message
                                    // order.
                                    drusSeen++;
                                }
                                else
                                {
                                    //Dispensed or Prescribed 
                                    removeRemainingSigs = false;
                                    // The flag is reset just above, so a prescribed or dispensed
                                    // DRU that comes after a dropped requested one keeps its own
                                    // SIG segments.
                                    newMessageSegments.Add(segments[i].RawSegment);
                                }
                                break;
                            }

                        // Example: P, SIG, R, SIG, R, SIG with index 1. P and its SIG are kept.
                        // The first R sets the flag, so its SIG is skipped. The second R matches
                        // index 1 and clears the flag, so it and its SIG are both kept.
                        case EDIFACTSegmentTypes.SIG:
                            {
                                if (!removeRemainingSigs)
                                    newMessageSegments.Add(segments[i].RawSegment);

                                break;
                            }

                        // The header, EOF, PVD, PTT and every other non-DRU, non-SIG segment are
                        // copied as they are and leave the SIG flag untouched.
                        default:
                            {
                                newMessageSegments.Add(segments[i].RawSegment);
                                break;
                            }
                    }
                }

                if (!anyDRURemoved)
                    return ediBase64;

                // ParseEDIFACT yields exactly one entry per RS-separated piece, so equal counts
                // mean nothing was dropped. For example, a single requested DRU at index 0 returns
                // the input as is.
                if (segments.Count == newMessageSegments.Count)
                    return ediBase64;

                // Decoding the same Base64 as UTF-8 again gives the same text ParseEDIFACT split.
                // The RS read from it is therefore the character the raw segments were split on.
                string edi = Encoding.UTF8.GetString(Convert.FromBase64String(ediBase64));
                // The input is decoded a second time only to read the RS from header index 8.
                char segmentSeparatorRS = GetSegmentSeparatorRS(edi);

                // RawSegment excludes the RS. Rejoining with RS restores the layout, and the EOF
                // entry's empty text makes the result end with RS again. That keeps ParseEDIFACT's
                // "last piece is empty" rule true for the output.
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(segmentSeparatorRS.ToString(), newMessageSegments)));
            }
            catch (Exception ex)
            {
                // Any failure returns the original message unchanged, including bad Base64, an
                // unknown or empty segment tag, or a header shorter than the fixed offsets.
                return ediBase64;
            }
        }

        /// <summary>
        /// Expects Base64 of UTF-8 text, while MapToEDIFACT returns the plain text. The result has
        /// one entry per RS-separated piece. The first piece is always typed UNA, and the last is
        /// always typed EOF with empty raw text. Any other piece whose tag is not an
        /// EDIFACTSegmentTypes name throws.
        /// </summary>
        public static List<EDIFACTSegment> ParseEDIFACT(string ediBase64)
        {
            // Invalid Base64 throws FormatException here. Only
            // RemoveUnselectedRequestedMedications catches it, so other callers see the exception
            // directly.
            string ediString = Encoding.UTF8.GetString(Convert.FromBase64String(ediBase64));

            // The text is split on RS, which opens each segment. The first piece is the header
            // text before UIB's RS, and the last piece is empty when the text ends with RS. For
            // example, "UNA…" RS "UIB…" RS "UIH…" RS gives four pieces, the last one "".
            List<string> segments = ParseSegments(ediString);

            // This is a position counter used only to pick out the first and last pieces.
            int segmentCount = 0;

            // This carries the current segment's tag through the nested loops, so every element
            // tag of that segment starts with it.
            string elementTag = "";
            // This placeholder is replaced before any element is added, because every piece that
            // is neither header nor final starts a new segment from its first element.
            EDIFACTSegment currentSegment = new EDIFACTSegment(EDIFACTSegmentTypes.Unknown,null);
            List<EDIFACTSegment> edifactSegments = new List<EDIFACTSegment>();

            foreach (var segment in segments)
            {
                // After the increment, segmentCount is the 1-based position of the piece. So the
                // test below marks the last piece, which is empty whenever the text ends with RS,
                // as EOF builds it.
                if (segmentCount++ == 0)
                {
                    // The header keeps its own piece as RawSegment, so rejoining the raw texts
                    // reproduces it character for character.
                    currentSegment = new EDIFACTSegment(EDIFACTSegmentTypes.UNA,segment);
                    edifactSegments.Add(currentSegment);

                    // The header is not split on separators. Its fields are read from fixed
                    // character positions of the whole text, so the text must be at least 10
                    // characters long.
                    currentSegment.Elements.Add(new EDIFACTElement("UNA-000-01",ediString.Substring(0, 3)));
                    currentSegment.Elements.Add(new EDIFACTElement("UNA-010-01",ediString.Substring(4, 1)));
                    currentSegment.Elements.Add(new EDIFACTElement("UNA-010-02",ediString.Substring(5, 1)));
                    currentSegment.Elements.Add(new EDIFACTElement("UNA-010-03",ediString.Substring(6, 1)));
                    currentSegment.Elements.Add(new EDIFACTElement("UNA-010-04",ediString.Substring(7, 1)));
                    currentSegment.Elements.Add(new EDIFACTElement("UNA-010-05",ediString.Substring(8, 1)));
                    currentSegment.Elements.Add(new EDIFACTElement("UNA-010-06",ediString.Substring(9, 1)));

                    // The header piece is never split on separators, because its characters are
                    // the separators themselves and splitting would mistake them for empty fields.
                    continue;
                }
                else if (segmentCount == segments.Count)
                {
                    //Last segment is always empty
                    edifactSegments.Add(new EDIFACTSegment(EDIFACTSegmentTypes.EOF, ""));
                    // The header branch is tested first. A text with no RS at all therefore gives
                    // one UNA entry and no EOF entry.
                    continue;
                }

                //Components
                int componentIndex = 0;

                // The component index starts at 0 and grows by 10 for each component, empty ones
                // included. The tag component is 000, the next is 010, and positional numbering
                // holds even when fields are blank.
                List<string> components = ParseComponents(ediString, segment);

                // Components are visited in split order, so componentIndex always matches the
                // component's position in the segment.
                foreach (var component in components)
                {
                    // This is reset for each component, so repetition numbering restarts at 1 in
                    // every component.
                    int repititionCount = 0;
                    List<string> repititions = ParseRepititions(ediString, component);

                    foreach (var repitition in repititions)
                    {
                        // This is reset for each repetition, so element numbers restart at 01 in
                        // every repetition. Two repetitions both hold a -01 element, told apart by
                        // their -1 and -2 suffixes.
                        int elementCount = 0;
                        List<string> elements = ParseElements(ediString, repitition);

                        foreach (var element in elements)
                        {
                            // The tag is the first element of the first repetition of component 0.
                            // Split always returns at least one item, so each non-header,
                            // non-final piece adds exactly one segment.
                            if (componentIndex == 0 && elementCount == 0 && repititionCount == 0)
                            {
                                //First element is segment tag
                                elementTag = element;
                                // Case-insensitive. An empty tag or a name outside the enum throws
                                // ArgumentException.
                                EDIFACTSegmentTypes segmentType = ParseEnum<EDIFACTSegmentTypes>(elementTag);

                                // Every element that follows, in this and the later components of
                                // the piece, is added to this segment until the next piece starts
                                // a new one.
                                currentSegment = new EDIFACTSegment(segmentType, segment);
                                edifactSegments.Add(currentSegment);
                            }

                            // Component numbers step by 10 and element numbers are 1-based. The
                            // repetition suffix appears only when the component repeats. Example:
                            // a PVD whose identification component has two repetitions gives
                            // "PVD-020-01-1" and "PVD-020-01-2", while the segment tag itself is
                            // "PVD-000-01".
                            string tag = elementTag + "-" + componentIndex.ToString("D3") + "-" + (elementCount + 1).ToString("D2") + (repititions.Count > 1 ? "-" + (repititionCount + 1).ToString() : "");

                            // RepititionIndex is zero-based even though the tag suffix is 1-based.
                            // It is null when the component does not repeat.
                            currentSegment.Elements.Add(new EDIFACTElement(tag, element, repititions.Count > 1 ? (int?)repititionCount : null));
                            elementCount++;
                        }
                        repititionCount++;
                    }
                    componentIndex += 10;
                }
            }
            // The list follows the text in order, so entry i is split piece i.
            // RemoveUnselectedRequestedMedications relies on this to compare counts and keep the
            // order.
            return edifactSegments;
        }

        /// <summary>
        /// This wraps Enum.Parse with ignoreCase set to true. T must be an enum type, and a value
        /// matching no name throws ArgumentException. Enum.Parse also accepts numeric text, so a
        /// tag made only of digits maps to the member with that value when one exists.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }



        private static char GetSegmentSeparatorRS(string edi)
        {
            // UNA has no terminator of its own, so index 8 is the RS that opens the UIB segment.
            // The messages are built that way because every segment builder writes RS before its
            // tag rather than after it. The other getters read indices 3 to 7 of the same header.
            return edi.Substring(8,1)[0];
        }

        /// <summary>
        /// This reads index 4, the second separator UNA() writes. Like the other getters, it throws
        /// ArgumentOutOfRangeException when the text is too short.
        /// </summary>
        private static char GetComponentSeparatorGS(string edi)
        {
            return edi.Substring(4, 1)[0];
        }

        /// <summary>
        /// This reads index 7, the last character of the 8-character header.
        /// </summary>
        private static char GetRepititionSeparatorUS(string edi)
        {
            return edi.Substring(7, 1)[0];
        }

        /// <summary>
        /// This reads index 3, the character right after the "UNA" tag.
        /// </summary>
        private static char GetElementSeparatorFS(string edi)
        {
            return edi.Substring(3, 1)[0];
        }

        /// <summary>
        /// This reads index 5, between the component separator and the release character.
        /// </summary>
        private static char GetDecimalSeparatorDOT(string edi)
        {
            return edi.Substring(5, 1)[0];
        }

        /// <summary>
        /// This reads index 6. ReplaceReleaseCharacters calls it once for every element it
        /// unescapes.
        /// </summary>
        private static char GetReleaseCharacterSP(string edi)
        {
            return edi.Substring(6, 1)[0];
        }

        /// <summary>
        /// The whole text is split, header included, so the header characters before the first RS
        /// become piece 0.
        /// </summary>
        private static List<string> ParseSegments(string edi)
        {
            return edi.Split(GetSegmentSeparatorRS(edi)).ToList();
        }

        /// <summary>
        /// The separators are read from the full message each time. The first argument must be the
        /// whole text starting with the header, not the segment being split.
        /// </summary>
        private static List<string> ParseComponents(string edi, string segment)
        {
            return segment.Split(GetComponentSeparatorGS(edi)).ToList();
        }

        /// <summary>
        /// A component without US gives a one-item list. The parser then sees repititions.Count as
        /// 1 and adds no suffix to the tags.
        /// </summary>
        private static List<string> ParseRepititions(string edi, string component)
        {
            return component.Split(GetRepititionSeparatorUS(edi)).ToList();
        }

        /// <summary>
        /// Split keeps empty items, so consecutive separators give empty elements. Those still take
        /// up numbers and keep the positions of the values after them.
        /// </summary>
        private static List<string> ParseElements(string edi, string repitition)
        {
            // Splitting happens before release characters are removed. Each element is unescaped
            // after it has been cut out.
            return repitition.Split(GetElementSeparatorFS(edi)).Select(x => ReplaceReleaseCharacters(edi, x)).ToList();
        }

        private static string ReplaceReleaseCharacters(string edi, string element)
        {
            char releaseCharacter = GetReleaseCharacterSP(edi);

            // A space as release character means no release processing. Applying the regex would
            // delete every space in names and addresses, turning "A B" into "AB". UNA() always
            // writes a space here.
            if (releaseCharacter == DralanoReleaseCharacterSP)
                return element;

            string toSearch = releaseCharacter.ToString();
            // Regex metacharacters are prefixed with a backslash so the release character is
            // matched literally. Example: "?" gives the pattern "\?(.)", and "?+" becomes "+".
            switch (toSearch)
            {
                case "#":
                case "$":
                case "(":
                case ")":
                case "*":
                case "+":
                case ".":
                case "?":
                case "[":
                case "\\":
                case "]":
                case "^":
                case "{":
                case "|":
                case "}":
                    toSearch = @"\" + toSearch;
                    break;
            }

            // Each release character followed by any other character is replaced by that character
            // alone. With "?", "A?:B" gives "A:B" and "A??B" gives "A?B". A lone release character
            // at the end stays, because "(.)" needs a following character.
            return Regex.Replace(element, toSearch + "(.)", "$1");
        }


        /// <summary>
        /// The raw message is mapped into the renewal shape and then built into text. A null input
        /// returns null instead of text.
        /// </summary>
        public static string MapToEDIFACT_RefillRequest(MessageType mt)
        {
            if (mt == null)
                return null;

            RxMessage<RxRenewalRequest> rxMessage = RxMessageMapFromNCPDP<RxRenewalRequest>.MapToRxMessage(mt);
            return MapToEDIFACT(rxMessage);
        }

        /// <summary>
        /// This follows the same path as the refill method but maps into the change-request shape,
        /// which adds requested medications and writes the change type into REQ.
        /// </summary>
        public static string MapToEDIFACT_RxChangeRequest(MessageType mt)
        {
            if (mt == null)
                return null;

            RxMessage<RxChangeRequest> rxMessage = RxMessageMapFromNCPDP<RxChangeRequest>.MapToRxMessage(mt);
            return MapToEDIFACT(rxMessage);
        }


        /// <summary>
        /// Segment order matters to RemoveUnselectedRequestedMedications. Each DRU is followed
        /// directly by its own SIG segments, and UNA must come first so the separator offsets hold.
        /// </summary>
        public static string MapToEDIFACT(RxMessage<RxRenewalRequest> rxMessage)
        {
            StringBuilder sb = new StringBuilder();
            // Every entry but the header is a full segment that starts with RS, so joining with ""
            // gives the message without any further separators.
            List<string> segments = new List<string>();

            segments.Add(UNA());
            segments.Add(UIB(rxMessage.Header));
            segments.Add(UIH(rxMessage.Header));
            // The renewal REQ writes the fixed type "C". The change overload writes
            // ChangeRequestType in that place.
            segments.Add(REQ(rxMessage));
            // Prescriber, pharmacy and patient are written unconditionally and their members are
            // read without checks, so each must be present.
            segments.Add(PVD(rxMessage.Body.Prescriber , "PC"));
            // The supervisor uses the same provider layout as the prescriber, with "SU" instead of
            // "PC" as the type qualifier.
            if (rxMessage.Body.Supervisor != null)
                segments.Add(PVD(rxMessage.Body.Supervisor, "SU"));
            // Both the pharmacy and the facility produce a PVD typed "P2".
            segments.Add(PVD(rxMessage.Body.Pharmacy));
            if (rxMessage.Body.Facility != null)
                segments.Add(PVD(rxMessage.Body.Facility));
            segments.Add(PTT(rxMessage.Body.Patient));

            // A renewal message writes no requested DRU. RemoveUnselectedRequestedMedications
            // never finds an "R" DRU in it and returns it unchanged.
            if (rxMessage.Body.MedicationPrescribed != null)
            {
                segments.Add(DRU(rxMessage.Body.MedicationPrescribed, "P"));

                if(rxMessage.Body.MedicationPrescribed.Sig!=null)
                {
                    for (int i = 0; i < rxMessage.Body.MedicationPrescribed.Sig.Length; i++)
                        segments.Add(SIG(rxMessage.Body.MedicationPrescribed.Sig[i]));
                }
            }

            // The dispensed medication comes after the prescribed one in both builders, each
            // followed by its SIG segments.
            if (rxMessage.Body.MedicationDispensed != null)
            {
                segments.Add(DRU(rxMessage.Body.MedicationDispensed, "D"));

                if (rxMessage.Body.MedicationDispensed.Sig != null)
                {
                    for (int i = 0; i < rxMessage.Body.MedicationDispensed.Sig.Length; i++)
                        segments.Add(SIG(rxMessage.Body.MedicationDispensed.Sig[i]));
                }
            }

            if (rxMessage.Body.Observation != null)
            {
                segments.Add(OBS(rxMessage.Body.Observation));
            }

            // One COO segment is written per benefits entry, in array order, and each counts
            // toward the UIT total.
            if (rxMessage.Body.BenefitsCoordination != null)
            {
                for (int i = 0; i < rxMessage.Body.BenefitsCoordination.Length; i++)
                    segments.Add(COO(rxMessage.Body.BenefitsCoordination[i]));
            }

            // The count taken before UIT is added excludes UNA. Example: UNA, UIB, UIH, REQ, two
            // PVD, PTT and one DRU with no SIG are 8 entries, giving 7.
            segments.Add(UIT(rxMessage.Header, segments.Count - 1));
            // UIZ comes after the counted segments and is not in the UIT count, and EOF then adds
            // the closing RS.
            segments.Add(UIZ(rxMessage.Header));
            segments.Add(EOF());

            // Returns plain text, not Base64.
            return Compress(string.Join("",segments));
        }

        /// <summary>
        /// This has the same layout as the renewal overload, with requested medications written
        /// after the dispensed one. Every requested DRU and its SIG segments add to the UIT count.
        /// </summary>
        public static string MapToEDIFACT(RxMessage<RxChangeRequest> rxMessage)
        {
            StringBuilder sb = new StringBuilder();
            List<string> segments = new List<string>();

            segments.Add(UNA());
            segments.Add(UIB(rxMessage.Header));
            segments.Add(UIH(rxMessage.Header));
            segments.Add(REQ(rxMessage));
            segments.Add(PVD(rxMessage.Body.Prescriber, "PC"));
            if (rxMessage.Body.Supervisor != null)
                segments.Add(PVD(rxMessage.Body.Supervisor, "SU"));
            segments.Add(PVD(rxMessage.Body.Pharmacy));
            if (rxMessage.Body.Facility != null)
                segments.Add(PVD(rxMessage.Body.Facility));
            segments.Add(PTT(rxMessage.Body.Patient));

            if (rxMessage.Body.MedicationPrescribed != null)
            {
                segments.Add(DRU(rxMessage.Body.MedicationPrescribed, "P"));

                if (rxMessage.Body.MedicationPrescribed.Sig != null)
                {
                    for (int i = 0; i < rxMessage.Body.MedicationPrescribed.Sig.Length; i++)
                        segments.Add(SIG(rxMessage.Body.MedicationPrescribed.Sig[i]));
                }
            }

            if (rxMessage.Body.MedicationDispensed != null)
            {
                segments.Add(DRU(rxMessage.Body.MedicationDispensed, "D"));

                if (rxMessage.Body.MedicationDispensed.Sig != null)
                {
                    for (int i = 0; i < rxMessage.Body.MedicationDispensed.Sig.Length; i++)
                        segments.Add(SIG(rxMessage.Body.MedicationDispensed.Sig[i]));
                }
            }

            // Requested drugs are written after the prescribed and dispensed ones, in array order.
            // That order is the index RemoveUnselectedRequestedMedications matches against.
            if (rxMessage.Body.MedicationRequested != null)
            {
                for (int i = 0; i < rxMessage.Body.MedicationRequested.Length; i++)
                {
                    segments.Add(DRU(rxMessage.Body.MedicationRequested[i], "R"));

                    if (rxMessage.Body.MedicationRequested[i].Sig != null)
                    {
                        for (int j = 0; j < rxMessage.Body.MedicationRequested[i].Sig.Length; j++)
                            segments.Add(SIG(rxMessage.Body.MedicationRequested[i].Sig[j]));
                    }
                }
            }

            if (rxMessage.Body.Observation != null)
            {
                segments.Add(OBS(rxMessage.Body.Observation));
            }

            if (rxMessage.Body.BenefitsCoordination != null)
            {
                for (int i = 0; i < rxMessage.Body.BenefitsCoordination.Length; i++)
                    segments.Add(COO(rxMessage.Body.BenefitsCoordination[i]));
            }

            // Like the renewal builder, this counts every entry added so far except the header.
            // Two requested DRUs with no SIG raise the count by two.
            segments.Add(UIT(rxMessage.Header, segments.Count - 1));
            segments.Add(UIZ(rxMessage.Header));
            segments.Add(EOF());

            // This returns plain text. RemoveUnselectedRequestedMedications expects the same text
            // encoded as UTF-8 bytes and then as Base64.
            return Compress(string.Join("", segments));
        }




        /// <summary>
        /// This fixed layout, "UNA" then FS, GS, decimal, release and repetition, is what the
        /// Get...Separator methods read back by position.
        /// </summary>
        private static string UNA()
        {
            StringBuilder una = new StringBuilder();
            una.Append("UNA");
            una.Append(DralanoElementSeparatorFS);
            una.Append(DralanoComponentSeparatorGS);
            una.Append(DralanoDecimalSeparatorDOT);
            una.Append(DralanoReleaseCharacterSP);
            una.Append(DralanoRepititionSeparatorUS);
            return una.ToString();
        }

        /// <summary>
        /// The interchange header is built from MessageID, RelatesToMessageID, sender and receiver
        /// with their qualifiers, and SentTime. Empty appends hold positional slots.
        /// </summary>
        private static string UIB(RxMessageHeader header)
        {
            StringBuilder uib = new StringBuilder();

            // Every segment starts with RS rather than ending with it. Placing UIB's RS at index 8
            // is what GetSegmentSeparatorRS relies on.
            uib.Append(DralanoSegmentSeparatorRS);
            uib.Append("UIB");
            uib.Append(DralanoComponentSeparatorGS);
            uib.Append("UNOA");
            uib.Append(DralanoElementSeparatorFS);
            uib.Append("0");
            uib.Append(DralanoComponentSeparatorGS);
            // Appending "" adds nothing. The separators around it are what keep the empty slot in
            // place. Compress removes such slots only when nothing but empties follows them up to
            // the next component or segment.
            uib.Append("");
            uib.Append(DralanoComponentSeparatorGS);
            uib.Append(header.MessageID);
            uib.Append(DralanoElementSeparatorFS);
            // RelatesToMessageID is the second element of the component that holds MessageID. A
            // null value appends nothing but leaves the separator before it.
            uib.Append(header.RelatesToMessageID);
            uib.Append(DralanoComponentSeparatorGS);
            uib.Append("");
            uib.Append(DralanoComponentSeparatorGS);
            uib.Append("");
            uib.Append(DralanoComponentSeparatorGS);
            uib.Append(header.From);
            uib.Append(DralanoElementSeparatorFS);
            uib.Append(header.FromQualifier);
            uib.Append(DralanoElementSeparatorFS);
            uib.Append("");
            uib.Append(DralanoElementSeparatorFS);
            uib.Append("165");
            uib.Append(DralanoComponentSeparatorGS);
            uib.Append(header.To);
            uib.Append(DralanoElementSeparatorFS);
            uib.Append(header.ToQualifier);
            uib.Append(DralanoElementSeparatorFS);
            uib.Append("");
            uib.Append(DralanoElementSeparatorFS);
            uib.Append("235");
            uib.Append(DralanoComponentSeparatorGS);
            // Date and time are separate elements of one component, each formatted from the same
            // SentTime.
            uib.Append(header.SentTime.Value.ToString("yyyyMMdd"));
            uib.Append(DralanoElementSeparatorFS);
            // In a custom DateTime format, "," and "5" are copied literally. So 14:30:15 gives
            // "143015,5". SentTime must have a value, or Value throws.
            uib.Append(header.SentTime.Value.ToString("HHmmss,5"));
            return uib.ToString();
        }

        /// <summary>
        /// The transaction header has a fixed identification component, the reference and order
        /// numbers, an empty slot, and the SentTime date and time. SentTime must have a value here
        /// too.
        /// </summary>
        private static string UIH(RxMessageHeader header)
        {
            StringBuilder uih = new StringBuilder();

            uih.Append(DralanoSegmentSeparatorRS);
            uih.Append("UIH");
            uih.Append(DralanoComponentSeparatorGS);
            uih.Append("SCRIPT");
            uih.Append(DralanoElementSeparatorFS);
            uih.Append("010");
            uih.Append(DralanoElementSeparatorFS);
            uih.Append("006");
            uih.Append(DralanoElementSeparatorFS);
            uih.Append("REFREQ");
            uih.Append(DralanoComponentSeparatorGS);
            uih.Append(header.RxReferenceNumber);
            uih.Append(DralanoComponentSeparatorGS);
            uih.Append(header.PrescriberOrderNumber);
            uih.Append(DralanoComponentSeparatorGS);
            uih.Append("");
            uih.Append(DralanoComponentSeparatorGS);
            uih.Append(header.SentTime.Value.ToString("yyyyMMdd"));
            uih.Append(DralanoElementSeparatorFS);
            uih.Append(header.SentTime.Value.ToString("HHmmss,5"));
            return uih.ToString();
        }

        /// <summary>
        /// This builds the request details for a renewal: the fixed type, an optional receipt flag,
        /// the reference number and the status flag, with empty positional slots between them.
        /// </summary>
        private static string REQ(RxMessage<RxRenewalRequest> rxMessage)
        {
            StringBuilder req = new StringBuilder();

            req.Append(DralanoSegmentSeparatorRS);
            req.Append("REQ");
            req.Append(DralanoComponentSeparatorGS);
            req.Append("C");
            req.Append(DralanoComponentSeparatorGS);
            // A null ReturnReceipt leaves the component empty rather than writing "0".
            if (rxMessage.Body.ReturnReceipt != null)
                req.Append(rxMessage.Body.ReturnReceipt.Value ? "1" : "0");
            req.Append(DralanoComponentSeparatorGS);
            req.Append(rxMessage.Body.RequestReferenceNumber);
            req.Append(DralanoComponentSeparatorGS);
            req.Append("");
            req.Append(DralanoComponentSeparatorGS);
            req.Append("");
            req.Append(DralanoComponentSeparatorGS);
            req.Append(rxMessage.Body.ChangeOfPrescriptionStatusFlag);
            req.Append(DralanoComponentSeparatorGS);
            // The trailing empty component is followed by the next segment's RS, so Compress
            // removes it.
            req.Append("");
           
            return req.ToString();
        }

        /// <summary>
        /// This matches the renewal REQ except that the first data component comes from
        /// ChangeRequestType instead of the literal "C".
        /// </summary>
        private static string REQ(RxMessage<RxChangeRequest> rxMessage)
        {
            StringBuilder req = new StringBuilder();

            req.Append(DralanoSegmentSeparatorRS);
            req.Append("REQ");
            req.Append(DralanoComponentSeparatorGS);
            req.Append(rxMessage.Body.ChangeRequestType);
            req.Append(DralanoComponentSeparatorGS);
            if (rxMessage.Body.ReturnReceipt != null)
                req.Append(rxMessage.Body.ReturnReceipt.Value ? "1":"0");
            req.Append(DralanoComponentSeparatorGS);
            req.Append(rxMessage.Body.RequestReferenceNumber);
            req.Append(DralanoComponentSeparatorGS);
            req.Append("");
            req.Append(DralanoComponentSeparatorGS);
            req.Append("");
            req.Append(DralanoComponentSeparatorGS);
            req.Append(rxMessage.Body.ChangeOfPrescriptionStatusFlag);
            req.Append(DralanoComponentSeparatorGS);
            req.Append("");
            return req.ToString();
        }

        private static string RES(RxProvider provider, string providerType)
        {
            StringBuilder res = new StringBuilder();

            res.Append(DralanoSegmentSeparatorRS);
            res.Append("RES");

            return res.ToString();
        }

        private static string STS(RxProvider provider, string providerType)
        {
            StringBuilder sts = new StringBuilder();

            sts.Append(DralanoSegmentSeparatorRS);
            sts.Append("STS");

            return sts.ToString();
        }

        /// <summary>
        /// A provider segment holds the type qualifier, identifiers as repetitions, an empty slot,
        /// specialty, name, an empty slot, practice location, address, up to three numbers and an
        /// optional agent name. Person, Name, Address, Identifications and CommunicationNumbers
        /// must all be non-null.
        /// </summary>
        private static string PVD(RxProvider provider, string providerType)
        {
            StringBuilder pvd = new StringBuilder();

            pvd.Append(DralanoSegmentSeparatorRS);
            pvd.Append("PVD");
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append(providerType);
            pvd.Append(DralanoComponentSeparatorGS);
            for (int i = 0; i < provider.Person.Identifications.Length; i++)
            {
                // An identifier longer than 35 characters is written as two repetitions with the
                // same qualifier. A 40-character value gives 35 + 5. Only one split is made, so
                // the second part can exceed 35. Identifications must not be null here.
                if (provider.Person.Identifications[i].Identifier.Length > 35)
                {
                    // The repetition separator comes before every identifier after the first, so
                    // the first one opens the component directly after GS.
                    if (i > 0)
                        pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(provider.Person.Identifications[i].Identifier.Substring(0, 35));
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(provider.Person.Identifications[i].Type));
                    pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(provider.Person.Identifications[i].Identifier.Substring(35));
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(provider.Person.Identifications[i].Type));
                }
                else
                {
                    if (i > 0)
                        pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(provider.Person.Identifications[i].Identifier);
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(provider.Person.Identifications[i].Type));
                }
             
            }
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("");
            pvd.Append(DralanoComponentSeparatorGS);
            // A specialty is written as three elements: a fixed "A", an empty element, then the
            // text. Without a specialty the component is empty but still present.
            if (!string.IsNullOrEmpty(provider.Specialty))
            {
                pvd.Append("A");
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append("");
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(provider.Specialty);
            }

            pvd.Append(DralanoComponentSeparatorGS);
            // Null name parts append nothing but keep their separators, so the later name parts
            // stay in position.
            pvd.Append(provider.Person.Name.LastName);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(provider.Person.Name.FirstName);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(provider.Person.Name.MiddleName);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(provider.Person.Name.Suffix);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(provider.Person.Name.Prefix);
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("");

            pvd.Append(DralanoComponentSeparatorGS);
            // The practice location name is written only when the location exists. Its component
            // separator is written either way.
            if (provider.PracticeLocation != null)
                pvd.Append(provider.PracticeLocation.FacilityName);

            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append(provider.Person.Address.AddressLine1);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(provider.Person.Address.City);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(provider.Person.Address.StateProvince);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(provider.Person.Address.PostalCode);
            // AddressLine2 adds two elements after the postal code, a fixed "AD2" marker and then
            // the line itself.
            if (!string.IsNullOrEmpty(provider.Person.Address.AddressLine2))
            {
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append("AD2");
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(provider.Person.Address.AddressLine2);
            }

            pvd.Append(DralanoComponentSeparatorGS);
            // At most the first three communication numbers are written for a provider. The
            // pharmacy and facility loops have no such limit.
            for (int i = 0; i < provider.Person.CommunicationNumbers.Length && i < 3; i++)
            {
                if (i > 0)
                    pvd.Append(DralanoRepititionSeparatorUS);
                pvd.Append(provider.Person.CommunicationNumbers[i].Number);
                // An extension is joined to the number with an "x", so number "100" with extension
                // "7" gives "100x7".
                if (!string.IsNullOrEmpty(provider.Person.CommunicationNumbers[i].NumberExtension))
                    pvd.Append("x" + provider.Person.CommunicationNumbers[i].NumberExtension);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(ediID(provider.Person.CommunicationNumbers[i].Type));
            }

            // The agent component exists only when an agent is present. Otherwise the segment ends
            // after the communication numbers.
            if (provider.PrescriberAgent != null)
            {
                pvd.Append(DralanoComponentSeparatorGS);
                pvd.Append(provider.PrescriberAgent.Name.LastName);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(provider.PrescriberAgent.Name.FirstName);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(provider.PrescriberAgent.Name.MiddleName);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(provider.PrescriberAgent.Name.Suffix);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(provider.PrescriberAgent.Name.Prefix);
            }

            return pvd.ToString();
        }

        /// <summary>
        /// The pharmacy segment has the fixed type "P2". The pharmacist name takes the slot the
        /// provider segment uses for its own name, and BusinessName takes the practice location
        /// slot.
        /// </summary>
        private static string PVD(RxPharmacy pharmacy)
        {
            StringBuilder pvd = new StringBuilder();

            pvd.Append(DralanoSegmentSeparatorRS);
            pvd.Append("PVD");
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("P2");
            pvd.Append(DralanoComponentSeparatorGS);
            for (int i = 0; i < pharmacy.Identifications.Length; i++)
            {
                if (pharmacy.Identifications[i].Identifier.Length > 35)
                {
                    if (i > 0)
                        pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(pharmacy.Identifications[i].Identifier.Substring(0, 35));
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(pharmacy.Identifications[i].Type));
                    pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(pharmacy.Identifications[i].Identifier.Substring(35));
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(pharmacy.Identifications[i].Type));
                }
                else
                {
                    if (i > 0)
                        pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(pharmacy.Identifications[i].Identifier);
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(pharmacy.Identifications[i].Type));
                }
               
            }
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("");
            pvd.Append(DralanoComponentSeparatorGS);
            if (!string.IsNullOrEmpty(pharmacy.Specialty))
            {
                pvd.Append("A");
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append("");
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(pharmacy.Specialty);
            }

            pvd.Append(DralanoComponentSeparatorGS);
            // A null pharmacist leaves the name component empty but still present.
            if(pharmacy.Pharmacist!=null)
            {
                pvd.Append(pharmacy.Pharmacist.Name.LastName);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(pharmacy.Pharmacist.Name.FirstName);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(pharmacy.Pharmacist.Name.MiddleName);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(pharmacy.Pharmacist.Name.Suffix);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(pharmacy.Pharmacist.Name.Prefix);
            }

            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("");

            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append(pharmacy.BusinessName);

            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append(pharmacy.Address.AddressLine1);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(pharmacy.Address.City);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(pharmacy.Address.StateProvince);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(pharmacy.Address.PostalCode);
            if (!string.IsNullOrEmpty(pharmacy.Address.AddressLine2))
            {
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append("AD2");
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(pharmacy.Address.AddressLine2);
            }

            for (int i = 0; i < pharmacy.CommunicationNumbers.Length; i++)
            {
                // The component separator is written only with the first number. With no numbers,
                // the component is absent rather than empty.
                pvd.Append(i == 0 ? DralanoComponentSeparatorGS : DralanoRepititionSeparatorUS);
                pvd.Append(pharmacy.CommunicationNumbers[i].Number);
                if (!string.IsNullOrEmpty(pharmacy.CommunicationNumbers[i].NumberExtension))
                    pvd.Append("x" + pharmacy.CommunicationNumbers[i].NumberExtension);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(ediID(pharmacy.CommunicationNumbers[i].Type));
            }

            return pvd.ToString();
        }

        /// <summary>
        /// The facility segment is also typed "P2". The specialty, name and following slots are
        /// always empty, and FacilityName lands in the component where the pharmacy segment writes
        /// its business name.
        /// </summary>
        private static string PVD(RxFacility facility)
        {
            StringBuilder pvd = new StringBuilder();

            pvd.Append(DralanoSegmentSeparatorRS);
            pvd.Append("PVD");
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("P2");
            pvd.Append(DralanoComponentSeparatorGS);
            for (int i = 0; i < facility.Identifications.Length; i++)
            {
                if (facility.Identifications[i].Identifier.Length > 35)
                {
                    if (i > 0)
                        pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(facility.Identifications[i].Identifier.Substring(0, 35));
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(facility.Identifications[i].Type));
                    pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(facility.Identifications[i].Identifier.Substring(35));
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(facility.Identifications[i].Type));
                }
                else
                {
                    if (i > 0)
                        pvd.Append(DralanoRepititionSeparatorUS);
                    pvd.Append(facility.Identifications[i].Identifier);
                    pvd.Append(DralanoElementSeparatorFS);
                    pvd.Append(ediID(facility.Identifications[i].Type));
                }
               
            }
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("");
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("");
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("");
            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append("");

            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append(facility.FacilityName);

            pvd.Append(DralanoComponentSeparatorGS);
            pvd.Append(facility.Address.AddressLine1);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(facility.Address.City);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(facility.Address.StateProvince);
            pvd.Append(DralanoElementSeparatorFS);
            pvd.Append(facility.Address.PostalCode);
            if (!string.IsNullOrEmpty(facility.Address.AddressLine2))
            {
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append("AD2");
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(facility.Address.AddressLine2);
            }

            for (int i = 0; i < facility.CommunicationNumbers.Length; i++)
            {
                pvd.Append(i == 0 ? DralanoComponentSeparatorGS : DralanoRepititionSeparatorUS);
                pvd.Append(facility.CommunicationNumbers[i].Number);
                if (!string.IsNullOrEmpty(facility.CommunicationNumbers[i].NumberExtension))
                    pvd.Append("x" + facility.CommunicationNumbers[i].NumberExtension);
                pvd.Append(DralanoElementSeparatorFS);
                pvd.Append(ediID(facility.CommunicationNumbers[i].Type));
            }

            return pvd.ToString();
        }

        /// <summary>
        /// The patient segment holds relationship, birth date, name, gender, optional identifiers,
        /// address and optional numbers. Person and Name must be non-null.
        /// </summary>
        private static string PTT(RxPatient patient)
        {
            StringBuilder ptt = new StringBuilder();

            ptt.Append(DralanoSegmentSeparatorRS);
            ptt.Append("PTT");
            ptt.Append(DralanoComponentSeparatorGS);
            ptt.Append(patient.PatientRelationship);
            ptt.Append(DralanoComponentSeparatorGS);
            // DateOfBirth must have a value, or Value throws.
            ptt.Append(patient.DateOfBirth.Value.ToString("yyyyMMdd"));
            ptt.Append(DralanoComponentSeparatorGS);
            ptt.Append(patient.Person.Name.LastName);
            ptt.Append(DralanoElementSeparatorFS);
            ptt.Append(patient.Person.Name.FirstName);
            ptt.Append(DralanoElementSeparatorFS);
            ptt.Append(patient.Person.Name.MiddleName);
            ptt.Append(DralanoElementSeparatorFS);
            ptt.Append(patient.Person.Name.Suffix);
            ptt.Append(DralanoElementSeparatorFS);
            ptt.Append(patient.Person.Name.Prefix);
            ptt.Append(DralanoComponentSeparatorGS);
            ptt.Append(patient.GenderCode);
            ptt.Append(DralanoComponentSeparatorGS);
            // Unlike the provider and pharmacy segments, a null identifier list is allowed and
            // leaves the identifier component empty.
            if (patient.Person.Identifications != null)
            {
                for (int i = 0; i < patient.Person.Identifications.Length; i++)
                {
                    if (patient.Person.Identifications[i].Identifier.Length > 35)
                    {
                        if (i > 0)
                            ptt.Append(DralanoRepititionSeparatorUS);
                        ptt.Append(patient.Person.Identifications[i].Identifier.Substring(0, 35));
                        ptt.Append(DralanoElementSeparatorFS);
                        ptt.Append(ediID(patient.Person.Identifications[i].Type));
                        ptt.Append(DralanoRepititionSeparatorUS);
                        ptt.Append(patient.Person.Identifications[i].Identifier.Substring(35));
                        ptt.Append(DralanoElementSeparatorFS);
                        ptt.Append(ediID(patient.Person.Identifications[i].Type));
                    }
                    else
                    {
                        if (i > 0)
                            ptt.Append(DralanoRepititionSeparatorUS);
                        ptt.Append(patient.Person.Identifications[i].Identifier);
                        ptt.Append(DralanoElementSeparatorFS);
                        ptt.Append(ediID(patient.Person.Identifications[i].Type));
                    }
                   
                }
            }
            ptt.Append(DralanoComponentSeparatorGS);
            // With no address, the element separators are still written so the following
            // components keep their positions. Compress later drops the empty run.
            if (patient.Person.Address != null)
                ptt.Append(patient.Person.Address.AddressLine1);
            ptt.Append(DralanoElementSeparatorFS);
            if (patient.Person.Address != null)
                ptt.Append(patient.Person.Address.City);
            ptt.Append(DralanoElementSeparatorFS);
            if (patient.Person.Address != null)
                ptt.Append(patient.Person.Address.StateProvince);
            ptt.Append(DralanoElementSeparatorFS);
            if (patient.Person.Address != null)
                ptt.Append(patient.Person.Address.PostalCode);
            if (patient.Person.Address != null && !string.IsNullOrEmpty(patient.Person.Address.AddressLine2))
            {
                ptt.Append(DralanoElementSeparatorFS);
                ptt.Append("AD2");
                ptt.Append(DralanoElementSeparatorFS);
                ptt.Append(patient.Person.Address.AddressLine2);
            }

            // With a null list of numbers no number component is written at all, because each
            // number writes its own leading separator.
            if(patient.Person.CommunicationNumbers != null)
            {
                for (int i = 0; i < patient.Person.CommunicationNumbers.Length; i++)
                {
                    ptt.Append(i == 0 ? DralanoComponentSeparatorGS : DralanoRepititionSeparatorUS);
                    ptt.Append(patient.Person.CommunicationNumbers[i].Number);
                    if (!string.IsNullOrEmpty(patient.Person.CommunicationNumbers[i].NumberExtension))
                        ptt.Append("x" + patient.Person.CommunicationNumbers[i].NumberExtension);
                    ptt.Append(DralanoElementSeparatorFS);
                    ptt.Append(ediID(patient.Person.CommunicationNumbers[i].Type));
                }
            }
            return ptt.ToString();
        }

        /// <summary>
        /// This builds the medication segment. medicationType is the first element of the
        /// description component, so the parser tags it DRU-010-01, and
        /// RemoveUnselectedRequestedMedications reads "R" there.
        /// </summary>
        private static string DRU(RxMedication medication, string medicationType)
        {
            StringBuilder dru = new StringBuilder();

            dru.Append(DralanoSegmentSeparatorRS);
            dru.Append("DRU");
            dru.Append(DralanoComponentSeparatorGS);
            dru.Append(medicationType);
            dru.Append(DralanoElementSeparatorFS);

            // The first description element holds at most the first 35 characters.
            dru.Append(medication.DrugDescription.Length <= 35 ? medication.DrugDescription : medication.DrugDescription.Substring(0, 35));

            dru.Append(DralanoElementSeparatorFS);
            // A null ProductCode array or a null first entry writes nothing. An empty array
            // throws, because [0] is evaluated on it.
            dru.Append(medication.DrugCoded[0].ProductCode?[0]?.Code);

            dru.Append(DralanoElementSeparatorFS);
            dru.Append(medication.DrugCoded[0].ProductCode?[0]?.Qualifier);

            dru.Append(DralanoElementSeparatorFS);
            dru.Append("");

            dru.Append(DralanoElementSeparatorFS);
            // Strength is optional. Each strength field is guarded on its own, so its empty
            // elements stay in place.
            if (medication.DrugCoded[0].Strength != null)
                dru.Append(medication.DrugCoded[0].Strength.StrengthValue);

            dru.Append(DralanoElementSeparatorFS);
            dru.Append("");

            dru.Append(DralanoElementSeparatorFS);
            // Only the first DrugDBCode entry is written, and the array must have at least one
            // item when it is non-null.
            if (medication.DrugCoded[0].DrugDBCode != null)
                dru.Append(medication.DrugCoded[0].DrugDBCode[0]?.Code);

            dru.Append(DralanoElementSeparatorFS);
            if (medication.DrugCoded[0].DrugDBCode != null)
                dru.Append(medication.DrugCoded[0].DrugDBCode[0]?.Qualifier);

            dru.Append(DralanoElementSeparatorFS);
            // These three parts continue the description. For 100 characters, the first
            // description element holds 0–34, part 1 also holds 0–34, part 2 holds 35–69 and part
            // 3 holds 70–99. For 30 characters, all three parts are empty.
            dru.Append(chopDrugString(medication.DrugDescription, 1));

            dru.Append(DralanoElementSeparatorFS);
            dru.Append(chopDrugString(medication.DrugDescription, 2));

            dru.Append(DralanoElementSeparatorFS);
            dru.Append(chopDrugString(medication.DrugDescription, 3));

            dru.Append(DralanoElementSeparatorFS);
            if (medication.DrugCoded[0].Strength != null)
                dru.Append(medication.DrugCoded[0].Strength.FormSourceCode);

            dru.Append(DralanoElementSeparatorFS);
            if (medication.DrugCoded[0].Strength != null)
                dru.Append(medication.DrugCoded[0].Strength.StrengthForm);

            dru.Append(DralanoElementSeparatorFS);
            if (medication.DrugCoded[0].Strength != null)
                dru.Append(medication.DrugCoded[0].Strength.StrengthSourceCode);

            dru.Append(DralanoElementSeparatorFS);
            if (medication.DrugCoded[0].Strength != null)
                dru.Append(medication.DrugCoded[0].Strength.StrengthCode);

            dru.Append(DralanoElementSeparatorFS);
            dru.Append(medication.DrugCoded[0].DEASchedule);
          
            // An empty first element opens the quantity component, so the quantity value is its
            // second element.
            dru.Append(DralanoComponentSeparatorGS);
            dru.Append("");

            dru.Append(DralanoElementSeparatorFS);
            // DrugCoded, Quantity and NumberOfRefills must each have at least one entry. Only
            // index 0 is written.
            dru.Append(medication.Quantity[0].Value);

            dru.Append(DralanoElementSeparatorFS);
            dru.Append(medication.Quantity[0].Qualifier);

            dru.Append(DralanoElementSeparatorFS);
            dru.Append("AC");

            dru.Append(DralanoElementSeparatorFS);
            dru.Append(medication.Quantity[0].UnitOfMeasure);

            dru.Append(DralanoComponentSeparatorGS);
            dru.Append("");

            dru.Append(DralanoElementSeparatorFS);
            // Directions fill two elements: the first 70 characters, then the rest. A 30-character
            // text gives that text and "".
            dru.Append(chopDirections(medication.Directions, 1));

            dru.Append(DralanoElementSeparatorFS);
            dru.Append(chopDirections(medication.Directions, 2));

            int dateCount = 0;
            for (int i = 0; i < medication.DateTimes.Length; i++)
            {
                // dateCount is shared with the days-supply entry, so days supply opens the
                // component when there are no dates and repeats after them otherwise.
                dru.Append(dateCount++ == 0 ? DralanoComponentSeparatorGS : DralanoRepititionSeparatorUS);
                dru.Append(ediID(medication.DateTimes[i].DateType));
                dru.Append(DralanoElementSeparatorFS);
                // Qualifier "203" keeps the time to the second. Every other qualifier writes the
                // date only. DateTime must have a value.
                if (medication.DateTimes[i].DateQualifier == "203")
                    dru.Append(medication.DateTimes[i].DateTime.Value.ToString("yyyyMMddHHmmss"));
                else
                    dru.Append(medication.DateTimes[i].DateTime.Value.ToString("yyyyMMdd"));
                dru.Append(DralanoElementSeparatorFS);
                dru.Append(medication.DateTimes[i].DateQualifier);
            }

            if(medication.DaysSupply!=null)
            {
                dru.Append(dateCount++ == 0 ? DralanoComponentSeparatorGS : DralanoRepititionSeparatorUS);
                dru.Append("ZDS");
                dru.Append(DralanoElementSeparatorFS);
                // Only the first days-supply entry is written. An empty, non-null array throws.
                dru.Append(medication.DaysSupply[0]);
                dru.Append(DralanoElementSeparatorFS);
                dru.Append("804");
            }

            dru.Append(DralanoComponentSeparatorGS);
            dru.Append(medication.Substitutions);

            dru.Append(DralanoComponentSeparatorGS);
            dru.Append(medication.NumberOfRefillsQualifier);
            dru.Append(DralanoElementSeparatorFS);
            dru.Append(medication.NumberOfRefills[0]);

            dru.Append(DralanoComponentSeparatorGS);

            // A diagnosis needs Primary and its Code. Secondary is optional and adds two more
            // elements.
            if (medication.Diagnosis!=null && medication.Diagnosis.Length>0)
            {
                dru.Append(medication.Diagnosis[0].ClinicalInformationQualifier);
                dru.Append(DralanoElementSeparatorFS);
                // Primary, Primary.Code and the qualifier strings are read without null checks.
                dru.Append(medication.Diagnosis[0].Primary.Code.Code);
                dru.Append(DralanoElementSeparatorFS);
                dru.Append(medication.Diagnosis[0].Primary.Code.Qualifier);
                if (medication.Diagnosis[0].Secondary != null)
                {
                    dru.Append(DralanoElementSeparatorFS);
                    dru.Append(medication.Diagnosis[0].Secondary.Code.Code);
                    dru.Append(DralanoElementSeparatorFS);
                    dru.Append(medication.Diagnosis[0].Secondary.Code.Qualifier);
                }
            }

            // Only the first two diagnoses are written, the second as a repetition. Length > 1
            // implies the first was written above.
            if(medication.Diagnosis!=null && medication.Diagnosis.Length>1)
            {
                dru.Append(DralanoRepititionSeparatorUS);
                dru.Append(medication.Diagnosis[1].ClinicalInformationQualifier);
                dru.Append(DralanoElementSeparatorFS);
                dru.Append(medication.Diagnosis[1].Primary.Code.Code);
                dru.Append(DralanoElementSeparatorFS);
                dru.Append(medication.Diagnosis[1].Primary.Code.Qualifier);

                if (medication.Diagnosis[1].Secondary != null)
                {
                    dru.Append(DralanoElementSeparatorFS);
                    dru.Append(medication.Diagnosis[1].Secondary.Code.Code);
                    dru.Append(DralanoElementSeparatorFS);
                    dru.Append(medication.Diagnosis[1].Secondary.Code.Qualifier);
                }
            }

            dru.Append(DralanoComponentSeparatorGS);
            // The qualifier is written only together with the number. A null number leaves the
            // whole component empty.
            if (medication.PriorAuthorizationNumber!=null)
            {
                dru.Append(medication.PriorAuthorizationNumber);
                dru.Append(DralanoElementSeparatorFS);
                dru.Append(medication.PriorAuthorizationQualifier);
            }

            dru.Append(DralanoComponentSeparatorGS);
            // The first note is spread over three repetitions of up to 70, 70 and the rest of the
            // characters. A null Note leaves three empty repetitions, which Compress collapses.
            dru.Append(medication.Note!=null ? chopComments(medication.Note[0], 1):"");
            dru.Append(DralanoRepititionSeparatorUS);
            dru.Append(medication.Note != null ? chopComments(medication.Note[0], 2):"");
            dru.Append(DralanoRepititionSeparatorUS);
            dru.Append(medication.Note != null ? chopComments(medication.Note[0], 3):"");

            // This writes an empty component between the notes and the coverage status codes to
            // keep their positions.
            dru.Append(DralanoComponentSeparatorGS);

            dru.Append(DralanoComponentSeparatorGS);
            // Each coverage code becomes one repetition. A null array leaves the component empty.
            if (medication.DrugCoverageStatusCode != null)
            {
                for (int k = 0; k < medication.DrugCoverageStatusCode.Length; k++)
                {
                    if (k > 0)
                        dru.Append(DralanoRepititionSeparatorUS);
                    dru.Append(medication.DrugCoverageStatusCode[k]);
                }
            }

            dru.Append(DralanoComponentSeparatorGS);
            if (medication.PriorAuthorizationStatus != null)
                dru.Append(medication.PriorAuthorizationStatus[0]);

            // The four trailing empty components are followed by the next segment's RS, so
            // Compress removes them together with any empty components just before them.
            dru.Append(DralanoComponentSeparatorGS);
            dru.Append("");

            dru.Append(DralanoComponentSeparatorGS);
            dru.Append("");

            dru.Append(DralanoComponentSeparatorGS);
            dru.Append("");

            dru.Append(DralanoComponentSeparatorGS);
            dru.Append("");

            return dru.ToString();
        }

        private static string SIG(RxMedication.RxSig sig)
        {
            StringBuilder seg = new StringBuilder();

            seg.Append(DralanoSegmentSeparatorRS);
            seg.Append("SIG");
            seg.Append(DralanoComponentSeparatorGS);

            return seg.ToString();
        }

        private static string OBS(RxObservation observation)
        {
            StringBuilder seg = new StringBuilder();

            seg.Append(DralanoSegmentSeparatorRS);
            seg.Append("OBS");
            seg.Append(DralanoComponentSeparatorGS);

            return seg.ToString();
        }

        private static string COO(RxBenefitsCoordination benefits)
        {
            StringBuilder seg = new StringBuilder();

            seg.Append(DralanoSegmentSeparatorRS);
            seg.Append("COO");
            seg.Append(DralanoComponentSeparatorGS);

            return seg.ToString();
        }

        /// <summary>
        /// The trailer holds the reference number and the segment count passed by the builder,
        /// appended as decimal text.
        /// </summary>
        private static string UIT(RxMessageHeader header, int segments)
        {
            StringBuilder seg = new StringBuilder();

            seg.Append(DralanoSegmentSeparatorRS);
            seg.Append("UIT");
            seg.Append(DralanoComponentSeparatorGS);
            seg.Append(header.RxReferenceNumber);
            seg.Append(DralanoComponentSeparatorGS);
            seg.Append(segments);

            return seg.ToString();
        }

        /// <summary>
        /// The closing segment has an empty component and the fixed value "1".
        /// </summary>
        private static string UIZ(RxMessageHeader header)
        {
            StringBuilder seg = new StringBuilder();

            seg.Append(DralanoSegmentSeparatorRS);
            seg.Append("UIZ");
            seg.Append(DralanoComponentSeparatorGS);
            seg.Append("");
            seg.Append(DralanoComponentSeparatorGS);
            seg.Append("1");

            return seg.ToString();
        }

        /// <summary>
        /// The trailing RS makes the split text end with an empty piece, which ParseEDIFACT treats
        /// as EOF.
        /// </summary>
        private static string EOF()
        {
            StringBuilder seg = new StringBuilder();

            seg.Append(DralanoSegmentSeparatorRS);

            return seg.ToString();
        }

        private static string Compress(string edi)
        {
            // The 8-character header ("UNA" plus five separator characters) is kept out of the
            // regex pass. Otherwise the US at index 7, which sits right before the RS at index 8,
            // would be stripped, and every header offset the parser relies on would shift. Input
            // that does not start with "UNA" comes back as "".
            string head = edi.Substring(0, 3) == "UNA" ? edi.Substring(0, 8) : "";
            string message = edi.Substring(0, 3) == "UNA" ? edi.Substring(8) : "";

            // Trailing empty items are dropped from the innermost level outward, so each removal
            // leaves the next level's run adjacent to its terminator. Example: a null Note in DRU
            // writes GS US US GS, which becomes GS GS. A segment ending GS GS GS GS RS becomes RS.
            // Empty fields followed by content are untouched, so positional fields keep their
            // places. The separators are control characters, not regex metacharacters, so plain
            // concatenation forms literal patterns.
            message = Regex.Replace(message, DralanoRepititionSeparatorUS + "+(" + DralanoElementSeparatorFS + ")", "$1");
            message = Regex.Replace(message, DralanoRepititionSeparatorUS + "+(" + DralanoComponentSeparatorGS + ")", "$1");
            message = Regex.Replace(message, DralanoRepititionSeparatorUS + "+(" + DralanoSegmentSeparatorRS + ")", "$1");

            // Element runs are removed after repetition runs. So FS US GS first becomes FS GS and
            // then GS, and a component that ends in empty repetitions and elements collapses
            // completely.
            message = Regex.Replace(message, DralanoElementSeparatorFS + "+(" + DralanoComponentSeparatorGS + ")", "$1");
            message = Regex.Replace(message, DralanoElementSeparatorFS + "+(" + DralanoSegmentSeparatorRS + ")", "$1");

            message = Regex.Replace(message, DralanoComponentSeparatorGS + "+(" + DralanoSegmentSeparatorRS + ")", "$1");

            // The untouched 8-character header is put back in front, so UIB's RS stays at index 8
            // and the getters still find every separator.
            return head + message;
        }

        /// <summary>
        /// This splits a description into 35-character parts for the elements that follow the first
        /// description element.
        /// </summary>
        private static string chopDrugString(string desc, int part)
        {
            // A null or empty description returns itself for every part, and appending null writes
            // nothing.
            if (string.IsNullOrEmpty(desc))
                return desc;

            switch (part)
            {
                // Part 2 holds characters 35 to 69. A 50-character text gives 15 characters, and
                // 80 gives 35.
                case 2:
                    if (desc.Length <= 35)
                        return string.Empty;

                    if (desc.Length <= 35 * 2)
                        return desc.Substring(35);

                    return desc.Substring(35, 35);

                // Part 3 holds everything from index 70 onward, with no upper limit. A
                // 120-character text gives 50.
                case 3:
                    if (desc.Length <= 35 * 2)
                        return string.Empty;
                    return desc.Substring(35 * 2);

                case 1:
                default:
                    // Part 1 is empty when the description fits in 35 characters, because the
                    // whole text is then already in the preceding element.
                    return desc.Length <= 35 ? string.Empty : desc.Substring(0, 35);
            }
        }

        /// <summary>
        /// Part 1 is up to the first 70 characters, and part 2 is everything after them. A
        /// 100-character text gives 70 + 30.
        /// </summary>
        private static string chopDirections(string desc, int part)
        {
            if (string.IsNullOrEmpty(desc))
                return desc;

            switch (part)
            {
               
                case 2:
                    if (desc.Length <= 70)
                        return string.Empty;

                    return desc.Substring(70);
                
                case 1:
                default:
                    return desc.Length <= 70 ? desc : desc.Substring(0, 70);
            }
        }

        /// <summary>
        /// Parts of 70, 70 and the remainder. A 200-character text gives 70 + 70 + 60. A null or
        /// empty text returns itself for every part.
        /// </summary>
        private static string chopComments(string desc, int part)
        {
            if (string.IsNullOrEmpty(desc))
                return desc;

            switch (part)
            {
                case 2:
                    if (desc.Length <= 70)
                        return string.Empty;

                    if (desc.Length <= 70 * 2)
                        return desc.Substring(70);

                    return desc.Substring(70, 70);

                case 3:
                    if (desc.Length <= 70 * 2)
                        return string.Empty;

                    return desc.Substring(70 * 2);

                case 1:
                default:
                    return desc.Length <= 70 ? desc : desc.Substring(0, 70);
            }
        }

        /// <summary>
        /// Types not listed map to "", which leaves the qualifier element empty.
        /// </summary>
        private static string ediID(RxIdentification.RxIdentificationType id)
        {
            switch (id)
            {
                case RxIdentification.RxIdentificationType.BINLocationNumber:
                    return "BO";
                case RxIdentification.RxIdentificationType.Commercial:
                    return "C1";
                case RxIdentification.RxIdentificationType.DEANumber:
                    return "DH";
                case RxIdentification.RxIdentificationType.DentistLicenseNumber:
                    return "1E";
                case RxIdentification.RxIdentificationType.FacilityID:
                    return "1J";
                case RxIdentification.RxIdentificationType.FileID:
                    return "94";
                case RxIdentification.RxIdentificationType.HIN:
                    return "HI";
                case RxIdentification.RxIdentificationType.IndividualPolicyNumber:
                    return "IP";
                case RxIdentification.RxIdentificationType.MedicaidNumber:
                    return "1D";
                case RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR:
                    return "EA";
                case RxIdentification.RxIdentificationType.MedicareNumber:
                    return "1C";
                case RxIdentification.RxIdentificationType.MutuallyDefined:
                    return "ZZ";
                case RxIdentification.RxIdentificationType.NAICCode:
                    return "NF";
                case RxIdentification.RxIdentificationType.NCPDPID:
                    return "D3";
                case RxIdentification.RxIdentificationType.NPI:
                    return "HPI";
                case RxIdentification.RxIdentificationType.PatientAccountNumber:
                    return "EJ";
                case RxIdentification.RxIdentificationType.PayerID:
                    return "2U";
                case RxIdentification.RxIdentificationType.PPONumber:
                    return "1M";
                case RxIdentification.RxIdentificationType.PriorAuthorization:
                    return "G1";
                case RxIdentification.RxIdentificationType.ProcessorIdentificationNumber:
                    return "ADI";
                case RxIdentification.RxIdentificationType.PromotionNumber:
                    return "PD";
                case RxIdentification.RxIdentificationType.SecondaryCoverage:
                    return "NC";
                case RxIdentification.RxIdentificationType.SocialSecurity:
                    return "Y";
                case RxIdentification.RxIdentificationType.StateLicenseNumber:
                    return "0B";
                case RxIdentification.RxIdentificationType.UPIN:
                    return "1G";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Communication number types map to two-letter codes. Any other value gives "", which
        /// leaves the type element empty.
        /// </summary>
        private static string ediID(RxCommunicationNumber.RxCommunicationNumberType id)
        {
            switch (id)
            {
                case RxCommunicationNumber.RxCommunicationNumberType.Beeper:
                    return "BN";
                case RxCommunicationNumber.RxCommunicationNumberType.Cell:
                    return "CP";
                case RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail:
                    return "EM";
                case RxCommunicationNumber.RxCommunicationNumberType.Fax:
                    return "FX";
                case RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone:
                    return "HP";
                case RxCommunicationNumber.RxCommunicationNumberType.Night:
                    return "NP";
                case RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone:
                    return "TE";
                case RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone:
                    return "WP";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Several date types map to "" explicitly, just like unlisted ones. The date type element
        /// is then empty while the date and its qualifier are still written.
        /// </summary>
        private static string ediID(RxMedication.RxDateType id)
        {
            switch (id)
            {
                case RxMedication.RxDateType.AnticipatedHealthCareFacilityDischargeDate:
                    return "";
                case RxMedication.RxDateType.DateRecertified:
                    return "";
                case RxMedication.RxDateType.DateValidated:
                    return "BE";
                case RxMedication.RxDateType.DeliveredOnDate:
                    return "35";
                case RxMedication.RxDateType.EffectiveDate:
                    return "07";
                case RxMedication.RxDateType.ExpirationDate:
                    return "36";
                case RxMedication.RxDateType.LastFillDate:
                    return "LD";
                case RxMedication.RxDateType.OtherHealthCareFacilityDischargeDate:
                    return "";
                case RxMedication.RxDateType.PeriodEnd:
                    return "PE";
                case RxMedication.RxDateType.SoldDate:
                    return "";
                case RxMedication.RxDateType.StartDate:
                    return "";
                case RxMedication.RxDateType.TransplantDate:
                    return "";
                case RxMedication.RxDateType.TransplantHealthCareFacilityDischargeDatlanleRiare:
                    return "";
                case RxMedication.RxDateType.TransplantHealthCareFacilityDischargeDateNonMedicare:
                    return "";
                case RxMedication.RxDateType.WrittenDate:
                    return "85";
                default:
                    return "";
            }
        }


        /// <summary>
        /// RawSegment is the segment text without its RS. For the first entry, it is the whole
        /// header piece, and for the EOF entry it is "".
        /// </summary>
        public class EDIFACTSegment
        {
            /// <summary>
            /// Elements starts empty. ParseEDIFACT adds the segment to its list first and fills
            /// Elements afterwards, so the listed object receives the elements.
            /// </summary>
            public EDIFACTSegment(EDIFACTSegmentTypes segmentType, string rawSegment)
            {
                this.SegmentType = segmentType;
                this.Elements = new List<EDIFACTElement>();
                this.RawSegment = rawSegment;
            }

            public EDIFACTSegmentTypes SegmentType { get; set; }
            public string RawSegment { get; set; }
            public List<EDIFACTElement> Elements { get; set; }
        }

        /// <summary>
        /// An EDIFACTElement is one parsed value with its positional tag, for example
        /// "PVD-020-01-2" for the first element of the second repetition.
        /// </summary>
        public class EDIFACTElement
        {
            /// <summary>
            /// repititionIndex defaults to null, which the parser uses for header fields and for
            /// components that do not repeat.
            /// </summary>
            public EDIFACTElement(string tag,string elementValue, int? repititionIndex = null)
            {
                this.Tag = tag;
                this.ElementValue = elementValue;
                this.RepititionIndex = repititionIndex;
            }

            public string Tag { get; set; }
            public string ElementValue { get; set; }
            public int? RepititionIndex {  get; set; }
        }


    }
}
