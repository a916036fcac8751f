using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.EDI.HL7
{
    /// <summary>
    /// Parser of HL7 view messages (the message editor's parser when the message's partner has no transmission
    /// configuration naming another). The raw message is read as HL7 v2 segments, one to a line, each field one
    /// parsed entry: its ID the segment and the field's number (PID.5), its descriptor the same in HL7 notation
    /// (PID-5), its location where the field's value begins in the message. The XML view keeps the base class's
    /// handling.
    /// </summary>
    internal class HL7Parser : EDIParserViewMessage, IEDIParser
    {
        public override List<ParsedData> ParsedDataList
        {
            // Any display type other than RAW gets the XML list.
            get { return DisplayType == EDIDisplayType.RAW ? ParsedRawData : ParsedXmlData; }
        }

        public override List<ParsedData> ParseRawMessage(string msg)
        {
            List<ParsedData> list = new List<ParsedData>();
            if (string.IsNullOrEmpty(msg))
                return list;

            // The field separator is MSH-1, the character right after "MSH".
            char separator = msg.StartsWith("MSH") && msg.Length > 3 ? msg[3] : '|';
            int start = 0;
            foreach (string segment in msg.Split('\r', '\n'))
            {
                if (segment.Length >= 3)
                {
                    string name = segment.Substring(0, 3);
                    string[] fields = segment.Split(separator);
                    // MSH-1 is the separator itself, so the fields after it are numbered from MSH-2.
                    int number = name == "MSH" ? 2 : 1;
                    int location = start + name.Length + 1;
                    for (int i = 1; i < fields.Length; i++, number++)
                    {
                        AddParsedData(list, new ParsedData(name + "." + number, name + "-" + number, fields[i], fields[i], location, 0, true));
                        location += fields[i].Length + 1;
                    }
                }
                start += segment.Length + 1;
            }
            return list;
        }
    }
}
