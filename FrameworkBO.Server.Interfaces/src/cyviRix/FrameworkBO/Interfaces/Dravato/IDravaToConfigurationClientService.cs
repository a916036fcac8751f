/*
 * Reads and changes DravaTo configuration, with every member taking the ObjectContext it works in.
 * It offers string getters for addresses, ids and the licence key, enable and disable pairs for
 * bill pay and statements, active flags for each job and schedule, and setters for subscription,
 * force-resubscribe and vendor id.
 */
using System;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface IDravaToConfigurationClientService
    {
        bool CanChangeBillPayStatus(ObjectContext ctx);
        void DisableBillPay(ObjectContext ctx);
        void DisableStatementsFeature(ObjectContext ctx);
        void EnableBillPay(ObjectContext ctx);
        void EnableStatementsFeature(ObjectContext ctx);
        string GetAuthenticationAddress(ObjectContext ctx);
        string GetBaseURL(ObjectContext ctx);
        string GetClientID(ObjectContext ctx);
        string GetDralanoClientID(ObjectContext ctx);
        string GetDravaToLicenseKey(ObjectContext ctx);
        /// <summary>
        /// The window is passed as a TimeSpan and the result comes back as an int count.
        /// </summary>
        int GetErrorCountFromMessageLogOverTimeSpan(ObjectContext ctx, TimeSpan timeSpan);
        bool GetForceResubscribeStatus(ObjectContext ctx);
        int GetMessageLogRetentionDays(ObjectContext ctx);
        /// <summary>
        /// The limit comes back as a decimal, not an int. GetResultUnLimit beside it is a separate
        /// bool read by its own call.
        /// </summary>
        decimal GetResultLimit(ObjectContext context);
        bool GetResultUnLimit(ObjectContext context);
        bool GetSubscriptionStatus(ObjectContext ctx);
        string GetVendorID(ObjectContext ctx);
        bool IsBillPayEnabled(ObjectContext ctx);
        /// <summary>
        /// Each job and its schedule have their own flag for billing, inbound, outbound, priority
        /// task processor, setup and task processor, so checking them all takes twelve calls plus
        /// IsDravaToJobPaused.
        /// </summary>
        bool IsDravaToBillingJobActive(ObjectContext ctx);
        bool IsDravaToBillingScheduleActive(ObjectContext ctx);
        bool IsDravaToInboundJobActive(ObjectContext ctx);
        bool IsDravaToInboundScheduleActive(ObjectContext ctx);
        bool IsDravaToJobPaused(ObjectContext ctx);
        bool IsDravaToLicensed(ObjectContext objectContext);
        bool IsDravaToOutboundJobActive(ObjectContext ctx);
        bool IsDravaToOutboundScheduleActive(ObjectContext ctx);
        bool IsDravaToPriorityTaskProcessorJobActive(ObjectContext ctx);
        bool IsDravaToPriorityTaskProcessorScheduleActive(ObjectContext ctx);
        bool IsDravaToSetupJobActive(ObjectContext ctx);
        bool IsDravaToSetupScheduleActive(ObjectContext ctx);
        bool IsDravaToTaskProcessorJobActive(ObjectContext ctx);
        bool IsDravaToTaskProcessorScheduleActive(ObjectContext ctx);
        /// <summary>
        /// IsStatementsEnabled and IsStatementsFeatureEnabled are distinct members; only the second
        /// shares its name with EnableStatementsFeature and DisableStatementsFeature.
        /// </summary>
        bool IsStatementsEnabled(ObjectContext ctx);
        bool IsStatementsFeatureEnabled(ObjectContext ctx);
        void SetForceResubscribeStatus(ObjectContext ctx, bool @checked);
        void SetSubscriptionStatus(ObjectContext ctx, bool @checked);
        void SetVendorID(ObjectContext ctx, string text);
    }
}
