// Stands in for the Surescripts specialty-medication lookup, an outside network that can't be
// reached here: whether a drug is a specialty drug stays unknown (null).
using Neo.Core;

namespace cyviRix.FrameworkBO.WebServices.RestClients.SureScripts
{
    public static class SureScriptsRepository
    {
        public static bool? CheckIsSpecialty(ObjectContext objectContext, string ndc, string rxNormCode, string providerSpi)
        {
            return null;
        }
    }
}
