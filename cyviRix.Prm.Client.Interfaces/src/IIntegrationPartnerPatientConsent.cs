/*
 * A single query that tells callers whether patient consent is enabled.
 */
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.Client.Interfaces {
    public interface IIntegrationPartnerPatientConsent {
        bool EnablePatientConsent();
    }
}
