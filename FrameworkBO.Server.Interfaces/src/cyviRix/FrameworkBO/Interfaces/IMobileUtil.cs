/*
 * Mobile client setup: GetRegistrationInfo returns the RegistrationInfoDto that
 * CreateServiceConfiguration takes, along with API settings, a logger and REST settings as XML.
 * GetClientId reads an id through an ObjectContext.
 */
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using log4net;
using Neo.Core;
using System.Xml.Linq;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IMobileUtil
    {
        string GetClientId(ObjectContext objectContext);
        RegistrationInfoDto GetRegistrationInfo(ILog logger, ServerRuntimeContext serverRuntimeContext, params object[] parameters);
        ServiceConfiguration CreateServiceConfiguration(MobileApiSettings apiSettings, RegistrationInfoDto registration, ILog logger, XElement restSettings);
    }
}
