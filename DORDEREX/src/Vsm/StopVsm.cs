/*
 * Outgoing StopVsm command with an empty body, or a wrapper for received bytes.
 */
namespace DORDEREX.Vsm {
  internal class StopVsm : MsgBase {
    public StopVsm () {
      MsgID = VsmMessage.StopVsm;
      m_BodyLength = 0;
    }

    public StopVsm (byte[] Msg, int Length) : base(Msg, Length) {
    }
  }
}
