using System;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.FrameworkBO.Repositories.ProductParameters;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.WebServices;
using Neo.Core;

namespace cyviRix.FrameworkBO.DravaTo
{
    /// <summary>
    /// The premium patient portal (DravaTo) settings as the client reads and writes them in the caller's context:
    /// the partner's settings and switches are the "DravaTo.*" product parameters, the portal jobs are the ListJob
    /// rows of their job classes, and errors are the IcMessageLog rows not transmitted. The licence, its key and the
    /// portal's address are the partner's (DravaToPartnerStore).
    /// Writes are saved by the caller.
    /// </summary>
    public class DravaToConfigurationClientService : IDravaToConfigurationClientService
    {
        private const string JobNamespace = "cyviRix.Framework.PremiumPatientPortal.";

        public bool IsDravaToLicensed(ObjectContext objectContext) => DravaToPartnerStore.IsLicensed(objectContext);

        public string GetDravaToLicenseKey(ObjectContext ctx) => DravaToPartnerStore.LicenseKey(ctx);

        public string GetDralanoClientID(ObjectContext ctx) => RegistrationSvc.GetRegistrationInfo(ctx).CustomerNumber;

        public string GetAuthenticationAddress(ObjectContext ctx) => Parameter(ctx, "AuthenticationAddress")?.StringValue;
        public string GetBaseURL(ObjectContext ctx) => DravaToPartnerStore.BaseUrl(ctx);
        public string GetClientID(ObjectContext ctx) => Parameter(ctx, "ClientID")?.StringValue;
        public string GetVendorID(ObjectContext ctx) => Parameter(ctx, "VendorID")?.StringValue;
        public void SetVendorID(ObjectContext ctx, string text) => Write(ctx, "VendorID").StringValue = text;

        public int GetMessageLogRetentionDays(ObjectContext ctx) => Parameter(ctx, "MessageLogRetentionDays")?.IntegerValueNull ?? 0;
        public decimal GetResultLimit(ObjectContext context) => Parameter(context, "ResultLimit")?.IntegerValueNull ?? 0;
        public bool GetResultUnLimit(ObjectContext context) => Flag(context, "ResultUnLimit");

        public bool GetSubscriptionStatus(ObjectContext ctx) => Flag(ctx, "Subscribed");
        public void SetSubscriptionStatus(ObjectContext ctx, bool @checked) => Write(ctx, "Subscribed").BoolValue = @checked;
        public bool GetForceResubscribeStatus(ObjectContext ctx) => Flag(ctx, "ForceResubscribe");
        public void SetForceResubscribeStatus(ObjectContext ctx, bool @checked) => Write(ctx, "ForceResubscribe").BoolValue = @checked;
        public bool IsDravaToJobPaused(ObjectContext ctx) => Flag(ctx, "Paused");

        /// <summary>Bill pay can be switched on only where the practice processes credit cards.</summary>
        public bool CanChangeBillPayStatus(ObjectContext ctx) =>
            new ListProductParameterFactory(ctx).FindFirst("ParameterName = {0}", "EasyPay EnableCreditCardProcessing")?.BoolValueNull ?? false;
        public bool IsBillPayEnabled(ObjectContext ctx) => Flag(ctx, "BillPay");
        public void EnableBillPay(ObjectContext ctx) => Write(ctx, "BillPay").BoolValue = true;
        public void DisableBillPay(ObjectContext ctx) => Write(ctx, "BillPay").BoolValue = false;

        /// <summary>Whether the statements feature is offered at all; the editor shows its switch only then.</summary>
        public bool IsStatementsFeatureEnabled(ObjectContext ctx) => Flag(ctx, "StatementsFeature");
        public bool IsStatementsEnabled(ObjectContext ctx) => Flag(ctx, "Statements");
        public void EnableStatementsFeature(ObjectContext ctx) => Write(ctx, "Statements").BoolValue = true;
        public void DisableStatementsFeature(ObjectContext ctx) => Write(ctx, "Statements").BoolValue = false;

        /// <summary>The log entries sent within the span (the log's times are UTC) that were not transmitted.</summary>
        public int GetErrorCountFromMessageLogOverTimeSpan(ObjectContext ctx, TimeSpan timeSpan)
        {
            return new IcMessageLogFactory(ctx).Find("SentDateTime >= {0}", DateTime.UtcNow - timeSpan).Count(l => l.SuccessfullyTransmittedNull == false);
        }

        public bool IsDravaToOutboundJobActive(ObjectContext ctx) => Job(ctx, "PremiumPatientPortalJob") != null;
        public bool IsDravaToInboundJobActive(ObjectContext ctx) => Job(ctx, "PremiumPatientPortalInboundJob") != null;
        public bool IsDravaToTaskProcessorJobActive(ObjectContext ctx) => Job(ctx, "PremiumPatientPortalBackgroundTaskJob") != null;
        public bool IsDravaToPriorityTaskProcessorJobActive(ObjectContext ctx) => Job(ctx, "PremiumPatientPortalPriorityTaskJob") != null;
        public bool IsDravaToSetupJobActive(ObjectContext ctx) => Job(ctx, "PremiumPatientPortalSetupJob") != null;
        public bool IsDravaToBillingJobActive(ObjectContext ctx) => Job(ctx, "PremiumPatientPortalBillingJob") != null;

        public bool IsDravaToOutboundScheduleActive(ObjectContext ctx) => Scheduled(ctx, "PremiumPatientPortalJob");
        public bool IsDravaToInboundScheduleActive(ObjectContext ctx) => Scheduled(ctx, "PremiumPatientPortalInboundJob");
        public bool IsDravaToTaskProcessorScheduleActive(ObjectContext ctx) => Scheduled(ctx, "PremiumPatientPortalBackgroundTaskJob");
        public bool IsDravaToPriorityTaskProcessorScheduleActive(ObjectContext ctx) => Scheduled(ctx, "PremiumPatientPortalPriorityTaskJob");
        public bool IsDravaToSetupScheduleActive(ObjectContext ctx) => Scheduled(ctx, "PremiumPatientPortalSetupJob");
        public bool IsDravaToBillingScheduleActive(ObjectContext ctx) => Scheduled(ctx, "PremiumPatientPortalBillingJob");

        internal static ListProductParameter Parameter(ObjectContext ctx, string name) => ProductParameterUtility.ReadByName2(ctx, "DravaTo." + name);

        private static bool Flag(ObjectContext ctx, string name) => Parameter(ctx, name)?.BoolValueNull ?? false;

        /// <summary>The parameter to write, made when the database holds none.</summary>
        internal static ListProductParameter Write(ObjectContext ctx, string name)
        {
            ListProductParameter parameter = Parameter(ctx, name);
            if (parameter == null)
            {
                parameter = new ListProductParameterFactory(ctx).CreateObject(Guid.NewGuid());
                parameter.ParameterName = "DravaTo." + name;
                parameter.Inactive = false;
                parameter.UserDefined = 0;
            }
            return parameter;
        }

        /// <summary>The active job that runs the portal job class; null when there is none.</summary>
        private static ListJob Job(ObjectContext ctx, string jobClass)
        {
            return new ListJobFactory(ctx).Find("Inactive = {0}", false)
                .FirstOrDefault(j => (j.AssemblyQualifiedName ?? string.Empty).Split(',')[0].Trim() == JobNamespace + jobClass);
        }

        private static bool Scheduled(ObjectContext ctx, string jobClass)
        {
            ListJob job = Job(ctx, jobClass);
            return job != null && new JobScheduleFactory(ctx).Find("JobUid = {0} AND Inactive = {1}", job.JobUid, false).Count > 0;
        }
    }
}
