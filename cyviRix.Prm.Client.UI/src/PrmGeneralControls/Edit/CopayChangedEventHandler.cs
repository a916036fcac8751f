/*
 * Standard sender and EventArgs signature for copay-changed events.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public  delegate void CopayChangedEventHandler(object sender, EventArgs e);
}
