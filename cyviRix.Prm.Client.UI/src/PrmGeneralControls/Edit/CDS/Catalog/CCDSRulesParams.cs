using System;
using System.Collections;
using System.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
    /// <summary>Class for transfer of Catalog / Rules configuation details. 
    /// Used for indirect info sharing betweene form CCDSCatalogRules and CCatalogWorkflowItem. 
    /// Source of info is a combination of received params from CCatalogWorkflowItem, from CCDSCatalogRules processing, final user selections on CCDSCatalogRules 
    /// </summary>
    public class CCDSRulesParams : EventArgs
    {
        #region Constructors

        /// <summary>Default constructor, three empty array lists are automatically constructed</summary>
        public CCDSRulesParams()
            : base()
        {
            // All three lists start empty, not null, so the Has*Rules properties can read Count
            // safely. Setting a list property to null makes those reads throw.
            this.providerRulesList = new System.Collections.ArrayList();
            this.masterRulesList = new System.Collections.ArrayList();
            this.selectedRulesList = new System.Collections.ArrayList();

            // A new instance is a master catalog until the caller sets CatalogType.
            this.catalogType = CDSCatalogType.MASTER_TYPE;  //  should be default
        }

        #endregion Constructors

        #region Variables member

        private System.Collections.ArrayList providerRulesList;
        private System.Collections.ArrayList masterRulesList;
        private System.Collections.ArrayList selectedRulesList;
        private System.Xml.XmlDocument xmlProviderRules;
        private string catalogCode;
        private string catalogName;
        private string masterCatalogName;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog.CDSCatalogType catalogType;

        #endregion Variables member

        #region Properties

        /// <summary>Catalog code, e.g. DIAGNOSIS, e.g. PROCEDURE  </summary>
        public string CatalogCode
        {
            get
            {
                return this.catalogCode;
            }
            set
            {
                this.catalogCode = value;
            }
        }

        /// <summary>Catalog name. e.g. DX, e.g. PRX, e.g. LAB</summary>
        public string CatalogName
        {
            get
            {
                return this.catalogName;
            }
            set
            {
                this.catalogName = value;
            }
        }

        /// <summary>Master catalog name. e.g. DX, e.g. PRX as retrieved for workflow item. 
        /// Used as remembered value for Master catalog in the event a provider catalog in created.</summary>
        public string MasterCatalogName
        {
            get
            {
                return this.masterCatalogName;
            }
            set
            {
                this.masterCatalogName = value;
            }
        }

        /// <summary>Catalog type  - MASTER or PROVIDER  </summary>
        public cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog.CDSCatalogType CatalogType
        {
            get
            {
                return this.catalogType;
            }
            set
            {
                this.catalogType = value;
            }
        }
        /// <summary>An array of objects containing detailed master rule set info</summary>
        public System.Collections.ArrayList MasterRuleSet
        {
            get
            {
                return this.masterRulesList;
            }
            set
            {
                this.masterRulesList = value;
            }
        }

        /// <summary>
        /// Null until assigned; the constructor does not create it.
        /// </summary>
        public System.Xml.XmlDocument XmlProviderRules
        {
            get
            {
                return this.xmlProviderRules;
            }

            set
            {
                this.xmlProviderRules = value;
            }
        }

        /// <summary>
        /// Publishing is allowed only when at least one rule is selected.
        /// </summary>
        public bool CanPublishRules
        {
            get
            {
                return this.HasSelectedRules;
            }
        }

        /// <summary>An array of objects containing detailed provider rule set info</summary>
        public System.Collections.ArrayList ProviderRuleSet
        {
            get
            {
                return this.providerRulesList;
            }
            set
            {
                this.providerRulesList = value;
            }
        }

        /// <summary>An array of objects containing detailed selected rule set into. 
        /// Initial creation of list here is derieved from what is currently turned on in the master rule set.</summary>
        public System.Collections.ArrayList SelectedRuleSet
        {
            get
            {
                return this.selectedRulesList;
            }
            set
            {
                this.selectedRulesList = value;
            }
        }
        /// <summary>Indicates if provider ruleset has any data in it</summary>
        public bool HasProviderRules
        {
            get
            {
                return this.ProviderRuleSet.Count > 0;
            }
        }

        /// <summary>Indicates if master ruleset has any data in it</summary>
        public bool HasMasterRules
        {
            get
            {
                return this.MasterRuleSet.Count > 0;
            }
        }

        /// <summary>Indicates if selected ruleset has any data in it</summary>
        public bool HasSelectedRules
        {
            get
            {
                return this.selectedRulesList.Count > 0;
            }
        }
        #endregion Properties
    }
}
