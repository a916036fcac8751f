using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Interface for a class that can provide logic to allow/disallow activation
    /// based on format capabilities and client configuration
    /// </summary>
    public interface IIntegrationPartnerActivationAllowed
    {
        /// <summary>
        /// Determines if the IntegrationPartner has the requisite 
        /// configuration details to allow activation
        /// </summary>
        bool IsActivationAllowed(ListIntegrationPartner integrationPartner);

    }
}
