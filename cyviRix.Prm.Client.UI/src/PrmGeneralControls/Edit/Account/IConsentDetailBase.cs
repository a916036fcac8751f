/*
 * Requires consent detail controls to expose their save-changes click handler.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Account
{
  internal interface IConsentDetailBase
  {
    void SaveChangesBtn_Click(object sender, EventArgs e);
  }
}
