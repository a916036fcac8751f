/*
 * Event arguments that carry one MsgBase message, given to the constructor.
 */
using System;

namespace DORDEREX.Vsm {
  internal class VsmMsgArgs : EventArgs {
    public MsgBase Message = null;

    public VsmMsgArgs (MsgBase Msg) {
      Message = Msg;
    }
  }
}
