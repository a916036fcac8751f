using System;
using System.Text;

namespace cyviRix.FrameworkBO.Util.Voice
{
    /// <summary>
    /// Joins WAV (RIFF) recordings of one format: the samples of the new recording follow those of
    /// the existing one.
    /// </summary>
    public class AppendVoiceData
    {
        public byte[] AppendedVoiceData(byte[] existingVoiceData, byte[] newVoiceData)
        {
            if (existingVoiceData == null || existingVoiceData.Length == 0)
                return newVoiceData;
            if (newVoiceData == null || newVoiceData.Length == 0)
                return existingVoiceData;
            int existingStart, existingLength, newStart, newLength;
            ChuckInformation("data", existingVoiceData, out existingStart, out existingLength);
            ChuckInformation("data", newVoiceData, out newStart, out newLength);
            int existingEnd = Math.Min(existingStart + 8 + existingLength, existingVoiceData.Length);
            newLength = Math.Min(newLength, newVoiceData.Length - newStart - 8);

            byte[] result = new byte[existingEnd + newLength];
            Buffer.BlockCopy(existingVoiceData, 0, result, 0, existingEnd);
            Buffer.BlockCopy(newVoiceData, newStart + 8, result, existingEnd, newLength);
            // the data chunk and the RIFF chunk grow by the appended samples
            BitConverter.GetBytes(existingEnd - existingStart - 8 + newLength).CopyTo(result, existingStart + 4);
            BitConverter.GetBytes(result.Length - 8).CopyTo(result, 4);
            return result;
        }

        /// <summary>
        /// Where the chunk with the id starts in the recording (at its id) and the length of its
        /// data; -1 and 0 when the recording has no such chunk.
        /// </summary>
        public void ChuckInformation(string chunkId, byte[] voiceData, out int startChunk, out int lengthChunk)
        {
            startChunk = -1;
            lengthChunk = 0;
            // the chunks follow "RIFF", the size and "WAVE"
            int position = 12;
            while (position + 8 <= voiceData.Length)
            {
                int length = BitConverter.ToInt32(voiceData, position + 4);
                if (Encoding.ASCII.GetString(voiceData, position, 4) == chunkId)
                {
                    startChunk = position;
                    lengthChunk = length;
                    return;
                }
                position += 8 + length + (length & 1);
            }
        }
    }
}
