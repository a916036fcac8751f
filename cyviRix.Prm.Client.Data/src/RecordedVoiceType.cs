/*
 * Eleven named kinds of recorded voice, with explicit values 0 through 10.
 */
namespace cyviRix.Prm.Client.Data
{
    public enum RecordedVoiceType
    {
        CC = 0,
        HPI = 1,
        Hx = 2,
        ROS = 3,
        PE = 4,
        DX = 5,
        Rx = 6,
        SP = 7,
        SO = 8,
        Plan = 9,
        Standalone = 10
    }
}
