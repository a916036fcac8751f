// Stand-in for the EPCS signing library (cyviRix.EPCS, EPCSNet): enrolling a provider's signing device, vouching
// for it and amending it are done by the outside two-factor signing service, which can't be had here. The
// enrolment keeps who asks for whom, reports a password on the device, and refuses to sign.
using System;
using System.Diagnostics;
using System.Xml.Linq;
using AppService.Core.Models.EPCS;
using cyviRix.Framework.Context;
using FrameworkBO.MobileLogging;

namespace cyviRix.EPCS
{
    public abstract class EPCSNetProviderBase : IDisposable
    {
        private readonly string _customerNumber;
        private readonly string _signingInstance;
        private readonly string _authenticationUserName;
        private readonly Guid _providerUid;
        private readonly Guid _userPRMUid;

        protected EPCSNetProviderBase(PRMServerContext serverContext, string customerNumber, string signingInstance, string authenticationUserName, Guid providerUid, Guid userPRMUid)
        {
            ServerContext = serverContext;
            _customerNumber = customerNumber;
            _signingInstance = signingInstance;
            _authenticationUserName = authenticationUserName;
            _providerUid = providerUid;
            _userPRMUid = userPRMUid;
        }

        public PRMServerContext ServerContext { get; }

        /// <summary>Whether the device signs with a password besides the PIN; the service keeps that, so it is taken as yes.</summary>
        public bool DeviceHasPassword(PinTypeEnum pinType)
        {
            return true;
        }

        /// <summary>Signs the enrolment at the service; the service is not available, so this always refuses.</summary>
        public XElement Sign(PinTypeEnum pinType, string password, string pin)
        {
            Trace.TraceInformation("EPCSNet {0} {1} [{2}] provider {3} ({4}) by user {5}: refused, no EPCS signing service is available",
                _customerNumber, _signingInstance, GetType().Name, _providerUid, _authenticationUserName, _userPRMUid);
            throw new EPCSNetSignatureException("EPCS signing service is not available; the provider's EPCS device can not be signed");
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Enrols the provider's signing device.</summary>
    public class EPCSNetProvider : EPCSNetProviderBase
    {
        public EPCSNetProvider(PRMServerContext serverContext, string customerNumber, string signingInstance, string authenticationUserName, Guid providerUid, Guid userPRMUid)
            : base(serverContext, customerNumber, signingInstance, authenticationUserName, providerUid, userPRMUid) { }
    }

    /// <summary>Vouches (a second user) for the provider's enrolment.</summary>
    public class EPCSNetVouchProvider : EPCSNetProviderBase
    {
        public EPCSNetVouchProvider(PRMServerContext serverContext, string customerNumber, string signingInstance, string authenticationUserName, Guid providerUid, Guid userPRMUid)
            : base(serverContext, customerNumber, signingInstance, authenticationUserName, providerUid, userPRMUid) { }
    }

    /// <summary>Amends the provider's enrolment (a new device).</summary>
    public class EPCSNetAmendProvider : EPCSNetProviderBase
    {
        public EPCSNetAmendProvider(PRMServerContext serverContext, string customerNumber, string signingInstance, string authenticationUserName, Guid providerUid, Guid userPRMUid)
            : base(serverContext, customerNumber, signingInstance, authenticationUserName, providerUid, userPRMUid) { }
    }

    /// <summary>Vouches for an amended enrolment.</summary>
    public class EPCSNetAmendVouchProvider : EPCSNetProviderBase
    {
        public EPCSNetAmendVouchProvider(PRMServerContext serverContext, string customerNumber, string signingInstance, string authenticationUserName, Guid providerUid, Guid userPRMUid)
            : base(serverContext, customerNumber, signingInstance, authenticationUserName, providerUid, userPRMUid) { }
    }
}
