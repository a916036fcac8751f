/*
 * Standard sender and EventArgs signature for void-copay events.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
  public  delegate void VoidCopayEventHandler(object sender, EventArgs e);
}
