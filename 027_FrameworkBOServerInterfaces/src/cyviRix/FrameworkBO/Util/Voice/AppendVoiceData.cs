namespace cyviRix.FrameworkBO.Util.Voice
{
    public class AppendVoiceData
    {
    }
}
