/*
 * Scale states as int values from 0, so Idle is the default.
 */
namespace ElvoVik
{
    public enum EnumScaleStatus
    {
        Idle,
        Busy,
        Home,
        QE,
        WeightStatus,
        WeightLevel,
        ZeroScale,
        Stop,
        TimeOut,
        Connected,
        Disconnected
    }
}
