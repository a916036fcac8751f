/*
 * Launches EPCS Gold prescriber on-boarding for the current user in a modal embedded browser, then
 * saves the prescriber status it reports. Open looks up the user and, if that person has been
 * invited, the active provider record. It builds an EPCSGold client from the runtime context, gets
 * a login URL, shows that URL in a dialog, and afterwards refreshes and saves prescriber status
 * through the same object context. Users who have not been invited, and any failure, get a message
 * box instead.
 */
using cyviRix.EPCS;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using JsBridge.Models;
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    [BridgeEventOpenType("configureClinicalEPCSGoldPOB")]
    public class OpenConfigureClinicalEPCSGoldPOB : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            using (var ocm = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                try
                {
                    // The current user guid is used twice: for this user lookup and as the
                    // ProviderUid in the provider lookup below.
                    var user = new UserPRMFactory(ocm).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);

                    if (EPCSGold.IsProviderInvited(ocm, user.PersonUid))
                    {
                        var provider = new ProviderDirectoryFactory(ocm).FindFirst("ProviderUid = {0} AND Inactive = 0", PrmApplication.RuntimeContext.CurrentUserGuid);

                        string workstationName = string.Empty;
                        string loginName = string.Empty;
                        ControlFindDatabase.GetLoggedOnUser(out workstationName, out loginName);

                        // The login name passed to EPCSGold is the credentials' Domain, which
                        // replaces the value from GetLoggedOnUser. Only the workstation name from
                        // that call is used.
                        loginName = PrmApplication.ApplicationContext.UserCredentials.Domain;
                        var machineName = System.Environment.MachineName;
                        EPCSGold epcsgold = new EPCSGold(PrmApplication.RuntimeContext.Server, new CorepointClientUtil(), PrmApplication.RuntimeContext.CustomerNumber, workstationName, loginName, machineName);

                        var args = epcsgold.POBLogin(user, provider, true);
                        //this is not part of the UiManageDME signingURL action.. so we add this fallback NPI parameter
                        args.URL = args.URL + ((!args.URL.Contains("?") ? "?" : "&") + "npi=" + provider.NPI).ToString();

                        ControlDesktopChromeBrowserEPCSGold browserControl = new ControlDesktopChromeBrowserEPCSGold();
                        using (FormClose controlForm = new FormClose("My Desktop", browserControl))
                        {
                            browserControl.SetAPIEnum(ControlDesktopChromeBrowserEPCSGold.UI_API_ENUM.UiLaunchPrescriberAreaRequest, args);
                            controlForm.NotifyBusinessObjectOnSave = false;
                            // ShowDialog blocks until the user closes the browser form, so
                            // prescriber status is read only after on-boarding ends.
                            controlForm.ShowDialog();

                            epcsgold.GetPrescriberStatus(ocm);

                            if (ocm.HasChanges)
                            {
                                ocm.SaveChanges();
                            }
                        }

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Prescriber On-Boarding only available for Providers that have been EPCS ID Proofed", "EPCS Prescriber On-Boarding Login");
                    }
                }
                catch (Exception ex)
                {
                    // Shows the inner exception's message when there is one, and otherwise the
                    // exception's own message.
                    System.Windows.Forms.MessageBox.Show("Prescriber On-Boarding Login failed: " + ((ex.InnerException != null) ? ex.InnerException.Message : ex.Message), "EPCS Prescriber On-Boarding Login");
                }
            }
        }


        public override void Dispose()
        {
        }
    }
}
