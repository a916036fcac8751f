/*
 * Enum used as one of the Instruction item types; it declares no named members.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public enum InstructionIndicator
    {
    }
}
