/*
 * Voice recording and playback states. The default value 0 is Not_Available, so an unset status
 * reads as unavailable.
 */
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls.Voice
{
    public enum VoiceStatusType
    {
        Not_Available = 0,
        Stopped = 1,
        Stopping = 2,
        Recording = 3,
        Playing = 4,
        Deleting = 5,
        User_Disabled = 6,
        Missing_Sound_Device = 7,
        Empty = 8,
        Paused = 9
    }
}
