namespace cyviRix.FrameworkBO.Util.Voice
{
    public class InNoteDictation
    {
        public bool IsVoiceDictationPresent { get; set; }
        public byte[] RawVoiceData { get; set; }
    }
}
