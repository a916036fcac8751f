/*
 * Handler signatures for moving an account insurance up or down, or removing it, identified by its
 * Guid.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public delegate void MoveDownEventHandler(object sender, Guid AccountInsuranceUid);

    public delegate void MoveUpEventHandler(object sender, Guid AccountInsuranceUid);

    public delegate void RemoveEventHandler(object sender, Guid AccountInsuranceUid);
}
