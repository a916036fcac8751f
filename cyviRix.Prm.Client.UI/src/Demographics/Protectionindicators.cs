/*
 * Single-letter flags Y, N and U, whose ordinals run 0 to 2 in that order.
 */
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Demographics
{
    public enum Protectionindicators
    { Y, N, U }
}
