/*
 * Fetches update notifications for one product, and downloads and executes a chosen update with
 * progress reported through a caller-supplied delegate. DownloadUpdates attaches a
 * ProgressUserData object to the notification for the length of the download and clears it
 * afterwards. While the download stays paused, the method keeps checking that object's pause flag
 * and resumes once the flag is cleared.
 */
namespace Melvoria.Utilities.SoftwareUpdateManager.FlexNet {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FlxDotNetClient;
    using System.Windows;
    using Melvoria.Utilities.IQLogUtility;
    using Melvoria.Utilities.SoftwareUpdateManager.FlexNet;
    
    partial class FncUtil
    {
        //Get the notifications for only the specified product from Connect
        public static List<INotification> GetNotifications(string productCode)
        {
            // Starts as an empty list, so an unknown product or a null client returns an empty
            // list rather than null.
            List<INotification> notifications = new List<INotification>();
            try
            {
                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("Calling GetNotifications()");
                string flexeraFormattedProdCode = FlexeraFormatedProductCode(productCode);
                if ((ConnectClient != null))
                {
                    IProduct oProduct = ConnectClient.GetProduct(flexeraFormattedProdCode);
                    if (oProduct == null)
                    {
                        return notifications;
                    }

                    // Called with an empty string before notifications are requested; its return
                    // value is not used.
                    oProduct.GetInstrumentationLog("");
                    // The connect timeout is set to 45 only when no communication is in progress.
                    if (!oProduct.Comm.Busy)
                    {
                        oProduct.Comm.ConnectTimeout = 45;   
                    }

                    notifications = oProduct.NotificationCollectionCreate(true);
                }

                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("After NotificationCollectionCreate()");

                if (notifications != null)
                {
                    Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("Number of notifications is " + notifications.Count.ToString());
                }

            }
            catch (Exception exc)
            {
                // Rethrows, so unlike the registration methods, callers of GetNotifications must
                // handle failures themselves.
                throw exc;
            }
            return notifications;
        }
        
        //Download the updates specified in the UpdateNotification Item and update the progress bar while downloading. This allows users to pause and resume current download.
        public static void DownloadUpdates(UpdateNotification msg, UpdateStatusDelegate updateStatusDelegate)
        {

            // Returns without doing anything for a null message or a missing reference object. A
            // reference object that is not an INotificationUpdate is also ignored.
            if (msg == null || msg.RefObject == null)
            {
                return;
            }

            INotificationUpdate oNotificationItem = msg.RefObject as INotificationUpdate;
            if (oNotificationItem != null)
            {
                try
                {
                    // Each download gets fresh progress state. The pause loop below reads it back
                    // through UserData.
                    oNotificationItem.UserData = new ProgressUserData();

                    Melvoria.Utilities.IQLogUtility.IQLog.LogInformation($"Downloading notification ");

                    string commandArgsForSilentInstall = null;
                    // Passes no command arguments and null for the two other optional parameters.
                    // Progress is reported to updateStatusDelegate.
                    oNotificationItem.DownloadAndExecute(commandArgsForSilentInstall, null, updateStatusDelegate, null);

                    // While the download is paused, resume it as soon as the user no longer requests the pause.
                    while (oNotificationItem.DownloadPaused)
                    {
                        try
                        {
                            ProgressUserData ProgressUserData = ((ProgressUserData)(oNotificationItem.UserData));
                            // ResumeDownload is called only after bUserInvokePause becomes false.
                            // While it stays true, the loop keeps checking without resuming.
                            if ((ProgressUserData.bUserInvokePause == false))
                            {
                                Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("Resuming download now.");
                                oNotificationItem.ResumeDownload(updateStatusDelegate, null);
                            }
                            
                        }
                        catch (Exception exception)
                        {
                            Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("Unable to resume download or execute notification");
                            ExceptionUtility.HandleThrow(exception, Melvoria.Utilities.IQLogUtility.ExceptionPolicies.Presentation);
                        }
                    }
                    
                    // An empty DataLocation only means that no success line is logged.
                    if ((!string.IsNullOrEmpty(oNotificationItem.DataLocation)))
                    {
                        Melvoria.Utilities.IQLogUtility.IQLog.LogInformation(string.Format("Download successful to: {0}", oNotificationItem.DataLocation));
                    }
                }
                catch (Exception exc)
                {
                    Melvoria.Utilities.IQLogUtility.IQLog.LogInformation("Unable to download or execute notification item");
                    HandleException(exc);
                }
                finally
                {
                    // Runs in finally, so the progress state is detached whether the download
                    // succeeded or failed.
                    oNotificationItem.UserData = null;
                }
                
            }
        }
        
        /// <summary>
        /// Progress state for one download, carried in the notification's UserData.
        /// bUserInvokePause is the flag the pause loop waits on.
        /// </summary>
        internal class ProgressUserData {
            public NotificationUpdateStage lastUpdateStage;

            public uint lastPercentCompleted;

            public bool executionStarted;

            public bool bUserInvokePause;

            public ProgressUserData()
            {
                lastUpdateStage = default(NotificationUpdateStage);
            }
        }
    }
}
