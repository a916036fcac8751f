// Stands in for the VeriFone Vx820 terminal library (EP.Enterprise.Vx820Lib): the two types the client's card reader
// interface names. No terminal is attached and nothing in the client implements that interface.
using System;

namespace EP.Enterprise.Vx820Lib
{
    /// <summary>Parameters of an EMV or manual card payment.</summary>
    public class EmvParams
    {
    }

    /// <summary>The result of a terminal transaction, raised to the pending-result handler.</summary>
    public class TxArgs : EventArgs
    {
    }
}
