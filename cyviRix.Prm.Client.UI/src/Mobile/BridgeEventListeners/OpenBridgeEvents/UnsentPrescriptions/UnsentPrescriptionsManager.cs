/*
 * Keeps the desktop-side state for the unsent-prescriptions page. It collects lock instance ids
 * the page registers, and on Dispose it releases each of them through the lock REST repository. It
 * also remembers the page's last reported unsaved-changes state. Application_Closing uses that
 * state to cancel a desktop close while changes are dirty and to ask the page to handle it.
 * CloseDesktopWindow clears the state before closing the main form, so that this close is not
 * blocked again.
 */
using cyviRix.Framework.Context;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using JSBridge = JsBridge.Models;
using static cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos.UnsentPrescriptionEvents;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Neo.Core;
using System.ComponentModel;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.UnsentPrescriptions
{
    public class UnsentPrescriptionsManager
    {
        /// <summary>
        /// Lock instance ids reported by the page, released together in RemoveLocks. The list is
        /// set to null once they have been released.
        /// </summary>
        private List<Guid> locks;
        private LockRestRepository lockRestRepository;
        /// <summary>
        /// This holds the latest unsaved-changes report from the page. Null means none has been
        /// reported, or the state was cleared by CloseDesktopWindow.
        /// </summary>
        private OpenRegisterUnsavedChangesArgs unsavedChanges;

        public UnsentPrescriptionsManager()
        {
            locks = new List<Guid>();
            lockRestRepository = new LockRestRepository(ClientRuntimeContext.CurrentRuntimeContext);
            unsavedChanges = null;
        }

        /// <summary>
        /// Each call appends one instance id. With InitializeList set, earlier ids are dropped
        /// first, so the page can restart its lock set with a single call.
        /// </summary>
        public void RegisterLock(JSBridge.BridgeEvent data)
        {
            if (data.Data.TryGetValue("Data", out JToken newVariable))
            {
                var initializeList = newVariable.ToObject<OpenRregisterLockArgs>().InitializeList;
                var instanceId = newVariable.ToObject<OpenRregisterLockArgs>().InstanceId;

                if (initializeList)
                {
                    locks.Clear();
                }



                // No duplicate check is made, so registering the same id twice makes RemoveLocks
                // unlock it twice.
                locks.Add(instanceId);

                return;
            }

            throw new ApplicationException("Invalid Data Object");
        }

        /// <summary>
        /// Each call replaces the previous report entirely rather than merging with it.
        /// </summary>
        public void RegisterUnsavedChanges(JSBridge.BridgeEvent data)
        {
            if (data.Data.TryGetValue("Data", out JToken newVariable))
            {
                unsavedChanges = newVariable.ToObject<OpenRegisterUnsavedChangesArgs>();

                return;
            }

            throw new ApplicationException("Invalid Data Object");
        }

        /// <summary>
        /// This is the second half of the close handshake started in Application_Closing. Only a
        /// payload with CloseWindow set to true closes the main form.
        /// </summary>
        public void CloseDesktopWindow(JSBridge.BridgeEvent data)
        {
            if (data.Data.TryGetValue("Data", out JToken newVariable))
            {
                var closeWindow = newVariable.ToObject<OpenCloseDesktopWindowsArgs>().CloseWindow;

                if (closeWindow)
                {
                    // Clearing the state before Close lets Application_Closing, if it runs for
                    // this close, find no dirty changes and leave the close uncancelled.
                    unsavedChanges = null;
                    PrmApplication.ApplicationContext.MainForm.Close();
                }

                return;
            }

            throw new ApplicationException("Invalid Data Object");
        }

        public void Dispose()
        {
            RemoveLocks();
        }

        /// <summary>
        /// While the last report says IsDirty, the close is cancelled and
        /// "onClosePrescriptionQueueFromDesktop" is fired with no manager id and no payload. The
        /// window then stays open until CloseDesktopWindow is called with CloseWindow set.
        /// </summary>
        public void Application_Closing(Object sender, CancelEventArgs e, IBridgeEventManager bridgeEventManager)
        {
            if (unsavedChanges != null && unsavedChanges.IsDirty)
            {
                e.Cancel = true;
                bridgeEventManager.FireEvent(null, "onClosePrescriptionQueueFromDesktop", null);
            }
        }

        /// <summary>
        /// Each registered id is unlocked with its own PutGroupUnlock call. Afterwards the list
        /// becomes null, so a second Dispose finds no count and does nothing.
        /// </summary>
        private void RemoveLocks()
        {
            if (locks?.Count > 0)
            {
                locks.ForEach(lockId =>
                {
                    lockRestRepository.PutGroupUnlock(lockId);
                });

                locks = null;
            }
        }
    }
}
