/*
 * Lets implementers set their PCMH required fields through a single call.
 */
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPCMHParticipant
    {
        void SetPCMHRequiredFields();
    }
}
