using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace cyviRix.FrameworkBO.Util.Voice
{
    /// <summary>
    /// The dictation of a note, by section ("cc", "hpi", "plan", ...). RawVoiceData holds every
    /// section: its name, then its recording.
    /// </summary>
    public class InNoteDictation
    {
        public bool IsVoiceDictationPresent { get; set; }
        public byte[] RawVoiceData { get; set; }

        /// <summary>The recording of the section; null when it has none.</summary>
        public byte[] this[string segment]
        {
            get
            {
                byte[] data;
                return Read().TryGetValue(segment, out data) ? data : null;
            }
            set
            {
                Dictionary<string, byte[]> segments = Read();
                segments[segment] = value;
                using (var stream = new MemoryStream())
                using (var writer = new BinaryWriter(stream, Encoding.UTF8))
                {
                    foreach (KeyValuePair<string, byte[]> s in segments.Where(s => s.Value != null && s.Value.Length > 0))
                    {
                        writer.Write(s.Key);
                        writer.Write(s.Value.Length);
                        writer.Write(s.Value);
                    }
                    writer.Flush();
                    RawVoiceData = stream.ToArray();
                }
                IsVoiceDictationPresent = RawVoiceData.Length > 0;
            }
        }

        /// <summary>The names of the sections that hold a recording, in the order they were dictated.</summary>
        public IEnumerable<string> SegmentNames
        {
            get { return Read().Keys; }
        }

        private Dictionary<string, byte[]> Read()
        {
            var segments = new Dictionary<string, byte[]>();
            if (RawVoiceData == null)
                return segments;
            using (var reader = new BinaryReader(new MemoryStream(RawVoiceData), Encoding.UTF8))
            {
                while (reader.BaseStream.Position < reader.BaseStream.Length)
                {
                    string name = reader.ReadString();
                    segments[name] = reader.ReadBytes(reader.ReadInt32());
                }
            }
            return segments;
        }
    }
}
