/*
 * Decides sync permission for a collector and carries it out. On the warehouse side,
 * ProcessSynchronizationRequestFromController compares the schedule the site reports with the
 * stored warehouse schedule and records the site's schedule. It then answers Denied, Approved, or
 * RescheduleAndContinue together with the warehouse schedule. On the collector side,
 * ProcessSynchronizationRequestResponseForCollector reads the local schedule and sends it through
 * RequestPermissionToSync. It applies any returned schedule with RescheduleJob and returns true
 * only for Approved or RescheduleAndContinue.
 */
using System;
using System.Threading.Tasks;
using ZalmeVan.Database;

namespace ZalmeVan.Synchronization
{
    public class SynchronizationHelper
    {
        /// <summary>
        /// Storage and logging come in as callbacks. Start is logged before any work and Finish is
        /// logged on every path through the finally block. An exception is logged without its
        /// details and becomes a null response. This method never returns RescheduleAndExit.
        /// </summary>
        public static async Task<SynchronizationResponse> ProcessSynchronizationRequestFromController(
            SynchronizationRequest synchronizationRequest,
            Func<Guid, Task<WarehouseSynchronizationDetails>> getOrCreateSynchronizationDetails,
            Func<Guid, SynchronizationDetails, Task<bool>> updateSynchronizationDetails,
            Action<Guid, string, string> writeManagementActivityLog)
        {
            var customerUid = synchronizationRequest.CustomerUid;

            try
            {
                writeManagementActivityLog(customerUid, "RequestPermissionToSync - Start", string.Empty);

                var synchronizationResponse = new SynchronizationResponse();
                var warehouseSynchronizationDetails = await getOrCreateSynchronizationDetails(customerUid);
                var currentSiteDetails = synchronizationRequest.CurrentSiteDetails;
                // Without a site schedule only DenySync matters, and the stored site details are
                // not updated.
                if (currentSiteDetails == null)
                {
                    synchronizationResponse.Action = warehouseSynchronizationDetails.DenySync
                        ? SynchronizationActionEnum.Denied
                        : SynchronizationActionEnum.Approved;
                    writeManagementActivityLog(customerUid, $"RequestPermissionToSync - console collector {synchronizationResponse.Action}", string.Empty);

                    return synchronizationResponse;
                }

                // This is computed before updateSynchronizationDetails runs, so the comparison
                // uses the warehouse values as they stood before this request. The intervals are
                // compared with string equality, so a null on one side matches only a null on the
                // other.
                var siteMatchesWarehouse = currentSiteDetails.JobScheduleTimeBaseUid ==
                                           warehouseSynchronizationDetails.JobScheduleTimeBaseUid &&
                                           currentSiteDetails.JobRepeatInterval ==
                                           warehouseSynchronizationDetails.JobRepeatInterval;
                // The site's details are stored even when the sync is then denied.
                await updateSynchronizationDetails(customerUid, currentSiteDetails);
                // DenySync takes precedence over both a matching schedule and HonorSiteSettings.
                if (warehouseSynchronizationDetails.DenySync)
                {
                    synchronizationResponse.Action = SynchronizationActionEnum.Denied;
                    writeManagementActivityLog(customerUid, "RequestPermissionToSync - Deny Sync", string.Empty);

                    return synchronizationResponse;
                }

                // Example: a site interval A against a warehouse interval B, with
                // HonorSiteSettings and DenySync both false, skips this branch and falls through
                // to the reschedule below.
                if (siteMatchesWarehouse || warehouseSynchronizationDetails.HonorSiteSettings)
                {
                    synchronizationResponse.Action = SynchronizationActionEnum.Approved;
                    writeManagementActivityLog(customerUid,
                        "RequestPermissionToSync - all matches or honor site regardless - return approved", string.Empty);

                    return synchronizationResponse;
                }

                synchronizationResponse.Action = SynchronizationActionEnum.RescheduleAndContinue;
                writeManagementActivityLog(customerUid, "RequestPermissionToSync - reschedule and continue", string.Empty);
                // The site is told to adopt the warehouse's schedule; both fields come from the
                // warehouse copy, not from the site's.
                synchronizationResponse.Details = new SynchronizationDetails
                {
                    JobRepeatInterval = warehouseSynchronizationDetails.JobRepeatInterval,
                    JobScheduleTimeBaseUid = warehouseSynchronizationDetails.JobScheduleTimeBaseUid
                };
                return synchronizationResponse;
            }
            catch (Exception)
            {
                writeManagementActivityLog(customerUid, "RequestPermissionToSync", string.Empty);
                return null;
            }
            finally
            {
                writeManagementActivityLog(customerUid, "RequestPermissionToSync - Finish", string.Empty);
            }
        }

        /// <summary>
        /// currentSiteDetails is null when the local JobSchedule row is missing. The request then
        /// carries no schedule, and ProcessSynchronizationRequestFromController answers such a
        /// request from DenySync alone.
        /// </summary>
        public static async Task<bool> ProcessSynchronizationRequestResponseForCollector(
            PrmDatabase prmDatabase,
            Warehouse.WarehouseEndpoint warehouseEndpoint,
            log4net.ILog logger)
        {
            var currentSiteDetails = await prmDatabase.GetSynchronizationDetails();
            var synchronizationRequest = new SynchronizationRequest
            {
                CustomerUid = prmDatabase.CustomerUid,
                CurrentSiteDetails = currentSiteDetails
            };

            //Check if collectors synchronization request is approved
            var synchronizationResponse =
                (await prmDatabase.RequestPermissionToSync(warehouseEndpoint, synchronizationRequest, logger))
                .Value;
            // Both reschedule actions write the returned schedule into the local job before
            // returning, and only RescheduleAndContinue yields true. Any action other than the
            // four listed gives false.
            switch (synchronizationResponse.Action)
            {
                case SynchronizationActionEnum.RescheduleAndContinue:
                case SynchronizationActionEnum.RescheduleAndExit:
                    logger.Info("SyncAuth: Rescheduled: " + synchronizationResponse.Details.JobRepeatInterval);
                    await prmDatabase.RescheduleJob(synchronizationResponse.Details.JobScheduleTimeBaseUid, synchronizationResponse.Details.JobRepeatInterval);
                    return synchronizationResponse.Action == SynchronizationActionEnum.RescheduleAndContinue;
                case SynchronizationActionEnum.Denied:
                    logger.Info("SyncAuth: Denied");
                    return false;
                case SynchronizationActionEnum.Approved:
                    logger.Info("SyncAuth: Approved");
                    return true;
                default:
                    return false;
            }
        }
    }
}
