/*
 * Builds the EPCSNet signing objects for the grant and add-device flows and runs their Sign calls,
 * turning a thrown exception into a failed result for the UI. Each factory takes a signing
 * instance by reference. The first call fills an empty one with a new Guid, so steps that pass the
 * same variable share one instance id. The two amend factories look up the authentication user
 * name from an EPCS record, while the other two take it from the caller. After a grant,
 * EpcsGrantPostProcessing reactivates the EPCS data job and enables and transmits the provider's
 * directory entries.
 */
using System;
using System.Xml.Linq;
using AppService.Core.Models.EPCS;
using cyviRix.EPCS;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS
{
    /// <summary>
    /// The EPCSNet device steps of the EPCS signature rights messages: the vouching provider signs
    /// first, then the target provider signs with the device named in the message. A failed
    /// signature comes back as a result with the texts to show instead of an exception.
    /// </summary>
    public class EpcsNetMessageService
    {
        /// <summary>
        /// Outcome of one signing step. On success only Success and DigitalSignature are set. On
        /// failure the four texts are set and DigitalSignature stays null.
        /// </summary>
        public class EpcsNetDeviceSignResult
        {
            public bool Success { get; set; }
            public string WarningHeader { get; set; }
            public string WarningMessage { get; set; }
            public string ErrorMessage { get; set; }
            public string ErrorMessageCaption { get; set; }
            public XElement DigitalSignature { get; set; }
        }

        /// <summary>EPCS data job and its schedule, which run once a provider has EPCS rights.</summary>
        private static readonly Guid EpcsDataListJobUid = new Guid("A869A757-78CC-4C75-B4B7-3B5C885B98D3");
        private static readonly Guid EpcsDataJobScheduleUid = new Guid("06FDED19-51DF-4175-8A87-5BAF09634CC4");

        /// <summary>
        /// Server and customer number come from the running application; the user name is supplied
        /// by the caller.
        /// </summary>
        public EPCSNetProvider GetEpcsNetProvider(ProviderDirectory providerDirectory, string authenticationUserName, Guid userPersonUid, ref Guid signingInstance, ObjectContext context)
        {
            return new EPCSNetProvider(PrmApplication.RuntimeContext.Server, PrmApplication.RuntimeContext.CustomerNumber, SigningInstance(ref signingInstance),
                authenticationUserName, providerDirectory.ProviderUid, userPersonUid);
        }

        public EPCSNetVouchProvider GetEpcsNetVouchProvider(ProviderDirectory providerDirectory, string authenticationUserName, Guid userPersonUid, ref Guid signingInstance, ObjectContext context)
        {
            return new EPCSNetVouchProvider(PrmApplication.RuntimeContext.Server, PrmApplication.RuntimeContext.CustomerNumber, SigningInstance(ref signingInstance),
                authenticationUserName, providerDirectory.ProviderUid, userPersonUid);
        }

        /// <summary>
        /// The target provider adds a device to the account it already signs with.
        /// </summary>
        public EPCSNetAmendProvider GetEpcsNetAmendProvider(ProviderDirectory providerDirectory, ref Guid signingInstance)
        {
            // The provider is both the signer and the person here, so the provider's uid fills
            // both of the last two arguments. The user name comes from that provider's EPCS record
            // and is null if there is none.
            return new EPCSNetAmendProvider(PrmApplication.RuntimeContext.Server, PrmApplication.RuntimeContext.CustomerNumber, SigningInstance(ref signingInstance),
                AuthenticationUserName(providerDirectory.Context, providerDirectory.ProviderUid), providerDirectory.ProviderUid, providerDirectory.ProviderUid);
        }

        public EPCSNetAmendVouchProvider GetEpcsNetAmendVouchProvier(ProviderDirectory providerDirectory, Guid userPersonUid, ref Guid signingInstance, ObjectContext context)
        {
            // The user name is looked up for userPersonUid, not for the directory's provider.
            return new EPCSNetAmendVouchProvider(PrmApplication.RuntimeContext.Server, PrmApplication.RuntimeContext.CustomerNumber, SigningInstance(ref signingInstance),
                AuthenticationUserName(context, userPersonUid), providerDirectory.ProviderUid, userPersonUid);
        }

        public EpcsNetDeviceSignResult EpcsNetProviderSign(EPCSNetProvider provider, PinTypeEnum pinType, string password, string pin, MessageEpcsSignatureRightsData messageData)
        {
            // The caption names the failing flow: grant steps pass "Grant EPCS Rights", add-device
            // steps pass "Add EPCS Device".
            return Sign(() => provider.Sign(pinType, password, pin), "Grant EPCS Rights");
        }

        public EpcsNetDeviceSignResult EpcsNetVouchProviderSign(EPCSNetVouchProvider provider, PinTypeEnum pinType, string password, string pin)
        {
            return Sign(() => provider.Sign(pinType, password, pin), "Grant EPCS Rights");
        }

        public EpcsNetDeviceSignResult EpcsNetAmendProviderSign(EPCSNetAmendProvider provider, PinTypeEnum pinType, string password, string pin, MessageEpcsSignatureRightsData messageData)
        {
            return Sign(() => provider.Sign(pinType, password, pin), "Add EPCS Device");
        }

        public EpcsNetDeviceSignResult EpcsNetAmendVouchProviderSign(EPCSNetAmendVouchProvider provider, PinTypeEnum pinType, string password, string pin, MessageEpcsSignatureRightsData messageData)
        {
            return Sign(() => provider.Sign(pinType, password, pin), "Add EPCS Device");
        }

        /// <summary>
        /// Once the provider holds EPCS rights: the EPCS data job runs again and the provider's
        /// active NewRx directory entries are sent to the network as EPCS enabled. The caller saves
        /// the context.
        /// </summary>
        public void EpcsGrantPostProcessing(Guid providerUid, ObjectContext context)
        {
            // A missing job or schedule record is skipped, and one that is already active is left
            // as is.
            ListJob epcsDataListJob = new ListJobFactory(context).FindObject(EpcsDataListJobUid);
            if (epcsDataListJob != null && epcsDataListJob.Inactive)
            {
                epcsDataListJob.Inactive = false;
            }
            JobSchedule epcsJobSchedule = new JobScheduleFactory(context).FindObject(EpcsDataJobScheduleUid);
            if (epcsJobSchedule != null && epcsJobSchedule.Inactive)
            {
                epcsJobSchedule.Inactive = false;
            }

            // Every directory entry of the provider is checked. Entries that are already EPCS
            // enabled, inactive or without NewRx are left untouched and are not sent.
            foreach (ProviderDirectory providerDirectory in new ProviderDirectoryFactory(context).Find("ProviderUid = {0}", providerUid))
            {
                if (!providerDirectory.IsEPCSEnabled && !providerDirectory.Inactive && providerDirectory.IsNewRxEnabled)
                {
                    // The flag is set before the transmit so the sent entry carries it. The
                    // transmit runs at once, before the caller saves.
                    providerDirectory.IsEPCSEnabled = true;
                    new ProviderDirectoryTransmitter().Transmit(PrmApplication.RuntimeContext.Server, providerDirectory);
                }
            }
        }

        private static string SigningInstance(ref Guid signingInstance)
        {
            // Example: an empty Guid is replaced by a new one, which is written back to the
            // caller's variable. A second call with that variable returns the same string.
            if (signingInstance == Guid.Empty)
            {
                signingInstance = Guid.NewGuid();
            }
            return signingInstance.ToString();
        }

        private static string AuthenticationUserName(ObjectContext context, Guid providerUid)
        {
            ProviderEPCS providerEPCS = new ProviderEPCSFactory(context).FindObject(providerUid);
            // Null when the provider has no EPCS record.
            return providerEPCS?.AuthenticationUserName;
        }

        private static EpcsNetDeviceSignResult Sign(Func<XElement> sign, string caption)
        {
            // Any exception from the device call, of whatever type, is caught and returned as a
            // failed result.
            try
            {
                return new EpcsNetDeviceSignResult { Success = true, DigitalSignature = sign() };
            }
            catch (Exception ex)
            {
                // Example: a device error "PIN rejected" gives WarningMessage "PIN rejected" and
                // ErrorMessage "The EPCS device signature failed: PIN rejected".
                return new EpcsNetDeviceSignResult
                {
                    Success = false,
                    WarningHeader = "EPCS Signature Error",
                    WarningMessage = ex.Message,
                    ErrorMessage = "The EPCS device signature failed: " + ex.Message,
                    ErrorMessageCaption = caption
                };
            }
        }
    }
}
