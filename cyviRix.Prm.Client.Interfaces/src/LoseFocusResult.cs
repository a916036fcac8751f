/*
 * Immutable struct that reports whether focus may leave, along with a message type and text. Ready
 * builds a passing result with LoseFocusMsgType.None and a null message. NotReady builds a failing
 * result with the given type and text.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// A default-constructed value has CanLoseFocus false, the enum's zero value and a null Msg, so
    /// it reads as not ready.
    /// </summary>
    public struct LoseFocusResult
    {
        public LoseFocusResult(bool canLoseFocus, LoseFocusMsgType msgType, string msg)
        {
            CanLoseFocus = canLoseFocus;
            MsgType = msgType;
            Msg = msg;
        }

        public bool CanLoseFocus { get; }
        public LoseFocusMsgType MsgType { get; }
        public string Msg { get; }

        public static LoseFocusResult Ready()
        {
            return new LoseFocusResult(true, LoseFocusMsgType.None, null);
        }

        public static LoseFocusResult NotReady(LoseFocusMsgType msgType, string msg)
        {
            return new LoseFocusResult(false, msgType, msg);
        }
    }
}
