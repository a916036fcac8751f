/*
 * Reads the master catalog code as a string product parameter stored under the key
 * "DiagnosisOne.RuleSetName", using the ObjectContext the caller supplies.
 */
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
    internal class CDSCatalogConfig
    {
        #region Constructors
        public CDSCatalogConfig()
        {
        }

        #endregion Constructors

        #region Constants
        private const string MasterCatalog = "DiagnosisOne.RuleSetName";
        #endregion
        public string GetMasterCatalogCode(ObjectContext context)
        {
            return cyviRix.Prm.BusinessObject.ListProductParameter.GetParameterValue<string>(context, MasterCatalog);
        }
    }
}
