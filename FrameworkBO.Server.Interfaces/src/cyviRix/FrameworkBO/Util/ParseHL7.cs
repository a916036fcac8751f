/*
 * Execute splits the raw text into segments on every separator character, takes each segment's
 * first three characters as its name, and splits the rest into fields, repetitions and components.
 * The delimiters start as '|', '^' and '~' and are replaced by the characters after any MSH name.
 * They then apply to that segment and to every segment after it until the next MSH. Example:
 * "MSH|^~\&|A" splits on '|' into "MSH", "^~\&" and "A", giving MSH.1 "|", MSH.2 "^~\&" and MSH.3
 * "A".
 */
using System;
using System.Xml.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Server task {message type, segment separators (the partner's separator characters), raw message}: the
    /// HL7 v2 message as XML in the HL7 v2 XML encoding - an element per segment, per field (SEG.n), per
    /// component (SEG.n.m) and repetitions as repeated field elements. The delimiters are MSH's own.
    /// </summary>
    public class ParseHL7 : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            string messageType = args.Length > 0 ? args[0] as string : null;
            // When the argument is missing or empty, CR and LF both split, and empty entries are
            // dropped, so a CRLF pair never yields an empty segment.
            string separators = args.Length > 1 && !string.IsNullOrEmpty(args[1] as string) ? (string)args[1] : "\r\n";
            string raw = args.Length > 2 ? args[2] as string ?? string.Empty : string.Empty;

            // The root element is named after the message type, or HL7Message when none is given.
            XElement message = new XElement(XmlConvertName(string.IsNullOrEmpty(messageType) ? "HL7Message" : messageType));
            char field = '|', component = '^', repetition = '~';
            foreach (string segment in raw.Split(separators.ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                // Segments too short to hold a three-character name are skipped.
                if (segment.Length < 3)
                    continue;
                string name = segment.Substring(0, 3);
                // The delimiters are taken only from an MSH segment longer than 7 characters; a
                // shorter one keeps the delimiters already in use.
                if (name == "MSH" && segment.Length > 7)
                {
                    field = segment[3];
                    component = segment[4];
                    repetition = segment[5];
                }
                XElement segmentElement = new XElement(XmlConvertName(name));
                string[] fields = segment.Split(field);
                // The loop starts at 1 because fields[0] is the segment name.
                for (int f = 1; f < fields.Length; f++)
                {
                    // MSH-1 is the field separator itself and MSH-2 the encoding characters.
                    int number = name == "MSH" ? f + 1 : f;
                    // MSH.2 is added whole here because it holds the component and repetition
                    // characters and would otherwise be split apart.
                    if (name == "MSH" && f == 1)
                    {
                        segmentElement.Add(new XElement(XmlConvertName("MSH.1"), field.ToString()), new XElement(XmlConvertName("MSH.2"), fields[1]));
                        continue;
                    }
                    // Empty repetitions are skipped, so "A~~B" gives two field elements and an
                    // empty field gives none.
                    foreach (string value in fields[f].Split(repetition))
                    {
                        if (value.Length == 0)
                            continue;
                        XElement fieldElement = new XElement(XmlConvertName(name + "." + number));
                        string[] components = value.Split(component);
                        // A value without component separators becomes text. Otherwise empty
                        // components are left out but the numbering keeps its place: "X^^Z" gives
                        // .1 X and .3 Z.
                        if (components.Length == 1)
                            fieldElement.Value = value;
                        else
                            for (int c = 0; c < components.Length; c++)
                                if (components[c].Length > 0)
                                    fieldElement.Add(new XElement(XmlConvertName(name + "." + number + "." + (c + 1)), components[c]));
                        segmentElement.Add(fieldElement);
                    }
                }
                message.Add(segmentElement);
            }
            return message.ToString();
        }

        /// <summary>
        /// Characters that aren't valid in an XML name are escaped, so an odd segment name or
        /// message type still gives a valid element.
        /// </summary>
        private static string XmlConvertName(string name)
        {
            return System.Xml.XmlConvert.EncodeLocalName(name);
        }
    }
}
