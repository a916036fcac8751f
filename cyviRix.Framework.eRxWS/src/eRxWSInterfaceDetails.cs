/*
 * Loads the web-service settings for one service type from an XML configuration string and exposes
 * them as read-only properties. Each constructor calls Init, which parses the XML and reads
 * defaults from the document root. An implementation-version section and an environment section
 * (QA, Prod or a supplied root tag) can override those defaults, and then Init branches on the
 * UrlType. The messaging, formulary and report types also go through InitRxHubService to read the
 * settings of the RxHub section. The code shown here assigns fields only during construction, and
 * MessageServiceURL later maps a message function code to a post URL and outgoing credentials.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using cyviRix.Framework.eRxWS.Interface;
using ApplicationServer.Interfaces.eRxWS;

namespace cyviRix.Framework.eRxWS
{
    /// <summary>
    /// Settings holder built once per service type. Callers choose the behaviour through the
    /// UrlType they pass in, and the XML string must contain every element that the chosen branch
    /// of Init dereferences.
    /// </summary>
    public class eRxWSInterfaceDetails : cyviRix.Framework.eRxWS.Interface.IeRxWSInterfaceDetails
    {
        /// <summary>
        /// Only the FormularyService branch of InitRxHubService sets these three. The two tracking
        /// values start at zero and are given their defaults only in the ReportService branch.
        /// </summary>
        protected bool m_bKeepDownloadFormularyFile = false;
        protected int m_nTrackResponseWaitInterval;
        protected int m_nTrackResponseNoRetry;

        /// <summary>
        /// Empty string is the "not configured" value for every string setting. The
        /// medication-history getters and the override checks in Init test for empty rather than
        /// null.
        /// </summary>
        protected string m_sAccount = string.Empty;
        protected string m_sAccountID = string.Empty;
        protected string m_sPostUrl = string.Empty;
        protected string m_sPortal = string.Empty;
        protected string m_sPortalID = string.Empty;
        protected string m_sHTTPUsername_Incoming = string.Empty;
        protected string m_sHTTPPassword_Incoming = string.Empty;
        protected string m_sHTTPUsername_Outgoing = string.Empty;
        protected string m_sHTTPPassword_Outgoing = string.Empty;
        protected string m_sHTTPUsername_AdminConsole = string.Empty;
        protected string m_sHTTPPassword_AdminConsole = string.Empty;
        protected string m_sDataFilePath = string.Empty;
        protected string m_sFormatXMLFilePath = string.Empty;
        protected string m_sDownloadURLPrefix = string.Empty;
        protected string m_sNameSpacePrefix = string.Empty;
        protected string m_sNameSpaceURL = string.Empty;
        protected string m_sApplicationDirectory = string.Empty;
        protected string m_sDownloadFileAQN = string.Empty;
        protected string m_sProcessFileAQN = string.Empty;
        protected string m_sMessageXMLAQN = string.Empty;
        protected string m_sResponseXMLAQN = string.Empty;
        protected string m_sDataProviderID = string.Empty;
        protected string m_sPharmacyDirectoryDownloadAQN = string.Empty;
        protected string m_sPrescriberDirectoryDownloadAQN = string.Empty;
        protected string m_sDownloadFileAQN_RxHub = string.Empty;
        protected string m_sProcessFileAQN_RxHub = string.Empty;
        protected string m_sResponseXMLAQN_RxHub = string.Empty;

        /// <summary>
        /// Medication-history values are stored exactly as read, and an empty value means "use the
        /// general messaging setting". The getters below apply that fallback when read, not when
        /// stored.
        /// </summary>
        protected string m_sMedicationHistoryAccount = string.Empty;
        protected string m_sMedicationHistoryAccountID = string.Empty;
        protected string m_sMedicationHistoryPostUrl = string.Empty;
        protected string m_sMedicationHistoryPortal = string.Empty;
        protected string m_sMedicationHistoryPortalID = string.Empty;
        protected string m_sHTTPMedicationHistoryUsername_Outgoing = string.Empty;
        protected string m_sHTTPMedicationHistoryPassword_Outgoing = string.Empty;
        
        /// <summary>
        /// Filled only when the environment node has an RxHub child. Otherwise these stay empty,
        /// and MessageServiceURL hands empty strings back for eligibility and RxHub message types.
        /// </summary>
        protected string m_sRxHubPostUrl = string.Empty;
        protected string m_sHTTPRxHubUsername_Outgoing = string.Empty;
        protected string m_sHTTPRxHubPassword_Outgoing = string.Empty;

        /// <summary>
        /// For the FormularyService and ReportService types this holds the suffix passed to
        /// FormatDirectoryPath. The DirectoryService type leaves it empty, because that branch
        /// passes its suffix from a local variable instead.
        /// </summary>
        protected string m_sDataFilePathSuffix = string.Empty;

        protected string m_sUsageIndicator = string.Empty;

        protected string m_sePAR_SourceName = string.Empty;
        protected string m_sDownloadDataFilePath = string.Empty;
        protected string m_sDownloadDataFilePathSuffix = string.Empty;

        /// <summary>
        /// Default batch size. InitRxHubService restores 50000 when the configured value is
        /// missing, does not parse, or is zero or negative.
        /// </summary>
        protected int m_nRowsPerFormularyXML = 50000;
        /// <summary>
        /// Used as the FBSVersion value unless the RxHub DirectoryService element supplies a
        /// non-empty FBSVersion attribute.
        /// </summary>
        protected string m_FBSVersion = "FBS_1_0";

        /// <summary>
        /// Fully configuration-driven form: the implementation version comes from the root
        /// SureScriptsImplementationVersion attribute, and the environment comes from the testMode
        /// attribute.
        /// </summary>
        public eRxWSInterfaceDetails(UrlType p_UrlType, string p_sDirectoryServiceAQN, string p_sInterfaceDetails)
        {
            // Empty version and root tag tell Init to read both from the XML document itself.
            this.Init(p_UrlType, string.Empty, string.Empty, p_sDirectoryServiceAQN, p_sInterfaceDetails);
        }

        /// <param name="p_sSureScriptsImplementationVersion">Provide value to overwrite implementation version defined in configuration file for testing new version.</param>
        /// <param name="p_sRootTag">Provide value to overwrite root tag defined in configuration file for testing number smaller than transfer size.</param>
        public eRxWSInterfaceDetails(UrlType p_UrlType, string p_sDirectoryServiceAQN, string p_sInterfaceDetails, string p_sSureScriptsImplementationVersion, string p_sRootTag, string p_sDataFilePath)
        {
            // Version and root tag must both be supplied here. A data path is optional, but if one
            // is given it must already exist on disk.
            if (string.IsNullOrEmpty(p_sSureScriptsImplementationVersion) || string.IsNullOrEmpty(p_sRootTag) || ( !string.IsNullOrEmpty(p_sDataFilePath) && !Directory.Exists(p_sDataFilePath) ) )
            {
                throw new ApplicationException("SureScripts implementation version, root tag is empty or data file path does not exist.");
            }

            // Init runs its own directory checks first. For the DirectoryService and
            // FormularyService types it can throw about the configured directories before the
            // supplied path replaces them.
            this.Init(p_UrlType, p_sSureScriptsImplementationVersion, p_sRootTag, p_sDirectoryServiceAQN, p_sInterfaceDetails);
            
            // Replaces only the data file path. The format XML path and any download path keep the
            // values Init worked out.
            if( !string.IsNullOrEmpty(p_sDataFilePath) )
            {
                m_sDataFilePath = p_sDataFilePath;
            }
        }

        public string PostUrl
        {
            get { return m_sPostUrl; }
        }

        public string HTTPUsername_Incoming
        {
            get { return m_sHTTPUsername_Incoming; }
        }

        public string HTTPPassword_Incoming
        {
            get { return m_sHTTPPassword_Incoming; }
        }

        public string HTTPUsername_Outgoing
        {
            get { return m_sHTTPUsername_Outgoing; }
        }

        public string HTTPPassword_Outgoing
        {
            get { return m_sHTTPPassword_Outgoing; }
        }

        public string HTTPUsername_AdminConsole
        {
            get { return m_sHTTPUsername_AdminConsole; }
        }

        public string HTTPPassword_AdminConsole
        {
            get { return m_sHTTPPassword_AdminConsole; }
        }

        public string Account
        {
            get { return m_sAccount; }
        }

        public string AccountID
        {
            get { return m_sAccountID; }
        }

        public string Portal
        {
            get { return m_sPortal; }
        }

        public string PortalID
        {
            get { return m_sPortalID; }
        }


        public string DataFilePath
        {
            get{ return m_sDataFilePath; }
        }

        public string DataFilePathSuffix
        {
            get { return m_sDataFilePathSuffix; }
        }
        
        public string FormatXMLFilePath
        {
            get { return m_sFormatXMLFilePath; }
        }
        
        public string DownloadURLPrefix
        {
            get { return m_sDownloadURLPrefix; }
        }

        public string NameSpacePrefix
        {
            get { return m_sNameSpacePrefix; }
        }

        public string NameSpaceURL
        {
            get { return m_sNameSpaceURL; }
        }
        
        public string ApplicationDirectory
        {
            get { return m_sApplicationDirectory; }
        }

        public string DownloadFileAQN
        {
            get { return m_sDownloadFileAQN; }
        }

        public string ProcessFileAQN
        {
            get { return m_sProcessFileAQN; }
        }

        public string MessageXMLAQN
        {
            get { return m_sMessageXMLAQN; }
        }

        public string ResponseXMLAQN
        {
            get { return m_sResponseXMLAQN; }
        }

        public string DataProviderID
        {
            get { return m_sDataProviderID; }
        }

        public string PharmacyDirectoryDownloadAQN
        {
            get { return m_sPharmacyDirectoryDownloadAQN; }
        }

        public string PrescriberDirectoryDownloadAQN
        {
            get { return m_sPrescriberDirectoryDownloadAQN; }
        }

        /// <summary>
        /// Falls back to the general account when the medication-history element is missing or its
        /// Account attribute is blank. The same fallback pattern is used by the next six
        /// properties.
        /// </summary>
        public string MedicationHistoryAccount
        {
            get
            {
                string sAccount = m_sMedicationHistoryAccount;
                if( string.IsNullOrEmpty(sAccount))
                {
                    sAccount = Account;
                }
                return sAccount;
            }
        }

        public string MedicationHistoryAccountID
        {
            get
            {
                string sAccountID = m_sMedicationHistoryAccountID;
                if(string.IsNullOrEmpty(sAccountID))
                {
                    sAccountID = AccountID;
                }
                return sAccountID;
            }
        }

        public string MedicationHistoryPostUrl
        {
            get { 
                string sPostUrl = m_sMedicationHistoryPostUrl;
                if( string.IsNullOrEmpty(sPostUrl) )
                {
                    sPostUrl = PostUrl;
                }
                return sPostUrl;
            }
        }

        /// <summary>
        /// Reads the portal field directly, while its neighbours use the property. Both give the
        /// same value, because Portal just returns m_sPortal.
        /// </summary>
        public string MedicationHistoryPortal
        {
            get
            {
                string sPortal = m_sMedicationHistoryPortal;
                if(string.IsNullOrEmpty(sPortal))
                {
                    sPortal = m_sPortal;
                }
                return sPortal;
            }
        }

        public string MedicationHistoryPortalID
        {
            get { 
                string sPortalID = m_sMedicationHistoryPortalID;
                if( string.IsNullOrEmpty(sPortalID) )
                {
                    sPortalID = PortalID;
                }
                return sPortalID;
            }
        }

        public string HTTPMedicationHistoryUsername_Outgoing
        {
            get {
                string sHTTPUserName = m_sHTTPMedicationHistoryUsername_Outgoing;
                if( string.IsNullOrEmpty( sHTTPUserName ) )
                {
                    sHTTPUserName = HTTPUsername_Outgoing;
                }
                return sHTTPUserName;
            }
        }

        public string HTTPMedicationHistoryPassword_Outgoing
        {
            get {
                string sHTTPPassword = m_sHTTPMedicationHistoryPassword_Outgoing;
                if( string.IsNullOrEmpty(sHTTPPassword) )
                {
                    sHTTPPassword = HTTPPassword_Outgoing;
                }
                return sHTTPPassword;
            }
        }

        public string RxHubPostUrl
        {
            get
            {
                return m_sRxHubPostUrl;
            }
        }

        public string HTTPRxHubUsername_Outgoing
        {
            get
            {
                return m_sHTTPRxHubUsername_Outgoing;
            }
        }

        public string HTTPRxHubPassword_Outgoing
        {
            get
            {
                return m_sHTTPRxHubPassword_Outgoing;
            }
        }

        public string RxHubDownloadFileAQN
        {
            get
            {
                return m_sDownloadFileAQN_RxHub;
            }
        }

        public string RxHubProcessFileAQN
        {
            get
            {
                return m_sProcessFileAQN_RxHub;
            }
        }

        public string RxHubResponseXMLAQN
        {
            get
            {
                return m_sResponseXMLAQN_RxHub;
            }
        }

        /// <summary>
        /// Fixed marker string. It is not read from configuration.
        /// </summary>
        public string _RXHUB
        {
            get
            {
                return "RXHUB";
            }
        }

        public bool KeepDownloadFormularyFile
        {
            get
            {
                return m_bKeepDownloadFormularyFile;
            }
        }

        public string ePAR_SourceName
        {
            get
            {
                return m_sePAR_SourceName;
            }
        }

        public string DownloadDataFilePath
        {
            get
            {
                return m_sDownloadDataFilePath;
            }
        }
        
        public string DowloadDataFilePathSuffix
        {
            get
            {
                return m_sDownloadDataFilePathSuffix;
            }
        }
        
        /// <summary>
        /// Only ever 50000 or a positive parsed value; see the FormularyService branch of
        /// InitRxHubService.
        /// </summary>
        public int RowsPerFormularyXML
        {
            get
            {
                return m_nRowsPerFormularyXML;
            }
        }

        public string FBSVersion
        {
            get
            {
                return m_FBSVersion;
            }
        }

        public string UsageIndicator
        {
            get
            {
                return m_sUsageIndicator;
            }
        }

        /// <summary>
        /// Stays 0 for every type except ReportService. That branch sets 1800 unless the attribute
        /// parses to something else.
        /// </summary>
        public int TrackResponseWaitInterval
        {
            get
            {
                return m_nTrackResponseWaitInterval;
            }
        }

        /// <summary>
        /// Stays 0 for every type except ReportService. That branch sets 3 unless the attribute
        /// parses to something else.
        /// </summary>
        public int TrackResponseNoRetry
        {
            get
            {
                return m_nTrackResponseNoRetry;
            }
        }

        /// <param name="p_sSureScriptsImplementationVersion">Provide value to overwrite implementation version defined in configuration file for testing new version.</param>
        /// <param name="p_sRootTag">Provide value to overwrite root tag defined in configuration file for testing number smaller than transfer size.</param>
        protected void Init(UrlType p_UrlType, string p_sSureScriptsImplementationVersion, string p_sRootTag, string p_sDirectoryServiceAQN, string p_sInterfaceDetails)
        {
            // These locals are cleared in the finally block. Nothing from the parsed document is
            // kept after construction except the copied strings.
            Assembly assembly = null;
            FileInfo fileInfo = null;
            XmlDocument oInterfaceDetails = new XmlDocument();
            XmlElement currentNode = null;
            XmlElement elemMessageService = null;
            XmlElement elemMedHistory = null;
            XmlElement elemDirectoryService = null;
            XmlElement elemAdminConsole = null;

            try
            {
                // Throws an XmlException on malformed input. No field has been assigned yet at
                // this point.
                oInterfaceDetails.LoadXml(p_sInterfaceDetails);

                // Initialize application directory.
                assembly = Assembly.GetExecutingAssembly();
                // ApplicationDirectory is the folder of the assembly containing this class. It is
                // later passed to FormatDirectoryPath as the base for relative data directories.
                fileInfo = new FileInfo(assembly.Location);
                m_sApplicationDirectory = fileInfo.DirectoryName;

                // Common AQN information.
                currentNode = (XmlElement)oInterfaceDetails.SelectSingleNode("root/AQN[@pharmacyClearinghouse=\"SureScripts\"]");
                // The root AQN element carrying pharmacyClearinghouse="SureScripts" must exist for
                // every UrlType, or the cast result is null and dereferencing it throws.
                m_sResponseXMLAQN = currentNode.GetAttribute("ResponseXML").Trim();

                // SureScripts implementation version node.
                string sSureScriptsImplementationTag = string.Empty;

                // use provided version first.
                if (string.IsNullOrEmpty(p_sSureScriptsImplementationVersion))
                {
                    // Attribute value is trimmed. A missing attribute yields an empty tag, so the
                    // section path ends with a bare underscore.
                    sSureScriptsImplementationTag = oInterfaceDetails.DocumentElement.GetAttribute("SureScriptsImplementationVersion").Trim();
                }
                else
                {
                    sSureScriptsImplementationTag = p_sSureScriptsImplementationVersion;
                }

                // Version "10", for example, gives "SureScriptsImplementation_10". Every later
                // lookup in the implementation section, at root level and under the environment
                // node, uses this element name.
                string xmlPathImplementation = @"SureScriptsImplementation_" + sSureScriptsImplementationTag;

                // Every type other than MessagingService takes its namespace from the
                // DirectoryService element, including FormularyService and ReportService.
                string xmlElementStr = p_UrlType == UrlType.MessagingService ? "MessagingService" : "DirectoryService";

                // without sureScripts Version xml path
                currentNode = (XmlElement)oInterfaceDetails.SelectSingleNode("root/" + xmlElementStr);
                m_sNameSpacePrefix = currentNode.GetAttribute("NameSpacePrefix").Trim();
                m_sNameSpaceURL = currentNode.GetAttribute("NameSpaceURL").Trim();

                // override default
                currentNode = (XmlElement)oInterfaceDetails.SelectSingleNode("root/" + xmlPathImplementation + "/" + xmlElementStr);
                // Override is per attribute. An implementation section that sets only NameSpaceURL
                // keeps the root-level prefix.
                if (!string.IsNullOrEmpty(currentNode.GetAttribute("NameSpacePrefix").Trim()))
                {
                    m_sNameSpacePrefix = currentNode.GetAttribute("NameSpacePrefix").Trim();
                }

                if (!string.IsNullOrEmpty(currentNode.GetAttribute("NameSpaceURL").Trim()))
                {
                    m_sNameSpaceURL = currentNode.GetAttribute("NameSpaceURL").Trim();
                }

                // Common AQN information.
                currentNode = (XmlElement)oInterfaceDetails.SelectSingleNode("root/" + xmlPathImplementation + "/AQN");
                // The implementation-level AQN element must exist for every UrlType. Its
                // MessageXML value is not overridden anywhere else.
                m_sMessageXMLAQN = currentNode.GetAttribute("MessageXML").Trim();
                

                string rootTag = "root/";
                // A supplied root tag picks the environment node directly and skips testMode. In
                // that case m_sUsageIndicator stays empty.
                if (string.IsNullOrEmpty(p_sRootTag))
                {
                    // use Attribute value when input root tag is empty.
                    if (oInterfaceDetails.DocumentElement.GetAttribute("testMode") == "true")
                    {
                        rootTag = rootTag + "QA";
                        m_sUsageIndicator = "T";
                    }
                    else
                    {
                        rootTag = rootTag + "Prod";
                        m_sUsageIndicator = "P";
                    }
                }
                else
                {
                    rootTag = rootTag + p_sRootTag;
                }

                // Message service input tag
                currentNode = (XmlElement)oInterfaceDetails.SelectSingleNode(rootTag);

                // sure scripts implementation
                XmlElement elementSureScripts = (XmlElement)currentNode.SelectSingleNode(xmlPathImplementation);
               
                // Account, AccountID
                m_sAccount = currentNode.GetAttribute("Account").Trim();

                // sureScripts section override tags.
                if (elementSureScripts.HasAttribute("Account") && ! string.IsNullOrEmpty(elementSureScripts.GetAttribute("Account").Trim()))
                {
                    m_sAccount = elementSureScripts.GetAttribute("Account").Trim();
                }

                m_sAccountID = currentNode.GetAttribute("AccountID").Trim();

                // sureScripts section override tags.
                if (elementSureScripts.HasAttribute("AccountID") && !string.IsNullOrEmpty(elementSureScripts.GetAttribute("AccountID").Trim()))
                {
                    m_sAccountID = elementSureScripts.GetAttribute("AccountID").Trim();
                }

                // DataProviderID
                m_sDataProviderID = currentNode.GetAttribute("DataProviderID").Trim();

                // sureScripts section override tags.
                if (elementSureScripts.HasAttribute("DataProviderID") && !string.IsNullOrEmpty(elementSureScripts.GetAttribute("DataProviderID").Trim()))
                {
                    m_sDataProviderID = elementSureScripts.GetAttribute("DataProviderID").Trim();
                }

                // Incoming and Outgoing credentials here are the environment-wide defaults. They
                // have no per-attribute override; only the MessagingService branch replaces them,
                // and only as a pair.
                m_sHTTPUsername_Incoming = ((XmlElement)currentNode.SelectSingleNode("Incoming")).GetAttribute("HTTPUserName").Trim();
                m_sHTTPPassword_Incoming = ((XmlElement)currentNode.SelectSingleNode("Incoming")).GetAttribute("HTTPPassword").Trim();

                m_sHTTPUsername_Outgoing = ((XmlElement)currentNode.SelectSingleNode("Outgoing")).GetAttribute("HTTPUserName").Trim();
                m_sHTTPPassword_Outgoing = ((XmlElement)currentNode.SelectSingleNode("Outgoing")).GetAttribute("HTTPPassword").Trim();

                m_sPortal = currentNode.GetAttribute("Portal").Trim();

                // sureScripts section override tags.
                if (elementSureScripts.HasAttribute("Portal") && !string.IsNullOrEmpty(elementSureScripts.GetAttribute("Portal").Trim()))
                {
                    m_sPortal = elementSureScripts.GetAttribute("Portal").Trim();
                }

                m_sPortalID = currentNode.GetAttribute("PortalID").Trim();

                // sureScripts section override tags.
                if (elementSureScripts.HasAttribute("PortalID") && !string.IsNullOrEmpty(elementSureScripts.GetAttribute("PortalID").Trim()))
                {
                    m_sPortalID = elementSureScripts.GetAttribute("PortalID").Trim();
                }

                string sHTTPUsername = string.Empty;
                string sHTTPPassword = string.Empty;

                // Each branch fills the fields its service needs. Fields for other services keep
                // their empty defaults, so a DirectoryService instance has no RxHub or
                // medication-history values of its own.
                switch (p_UrlType)
                {
                    case UrlType.MessagingService:
                        // Incoming
                        elemMessageService = (XmlElement)currentNode.SelectSingleNode(xmlPathImplementation + "/Incoming");
                        // Username and password are replaced together or not at all. If only one
                        // is set in the implementation section, both environment-wide values are
                        // kept.
                        if (elemMessageService != null)
                        {
                            sHTTPUsername = elemMessageService.GetAttribute("HTTPUserName").Trim();
                            sHTTPPassword = elemMessageService.GetAttribute("HTTPPassword").Trim();

                            if (!string.IsNullOrEmpty(sHTTPUsername) && !string.IsNullOrEmpty(sHTTPPassword))
                            {
                                m_sHTTPUsername_Incoming = sHTTPUsername;
                                m_sHTTPPassword_Incoming = sHTTPPassword;
                            }
                        }

                        // Outgoing
                        elemMessageService = (XmlElement)currentNode.SelectSingleNode(xmlPathImplementation + "/Outgoing");
                        if (elemMessageService != null)
                        {
                            sHTTPUsername = elemMessageService.GetAttribute("HTTPUserName").Trim();
                            sHTTPPassword = elemMessageService.GetAttribute("HTTPPassword").Trim();

                            if (!string.IsNullOrEmpty(sHTTPUsername) && !string.IsNullOrEmpty(sHTTPPassword))
                            {
                                m_sHTTPUsername_Outgoing = sHTTPUsername;
                                m_sHTTPPassword_Outgoing = sHTTPPassword;
                            }
                        }

                        // The MessagingService element under the implementation section must
                        // exist. It supplies the post URL and a third, highest-priority layer for
                        // Portal and PortalID.
                        elemMessageService = (XmlElement)currentNode.SelectSingleNode(xmlPathImplementation + "/" + xmlElementStr);
                        m_sPostUrl = elemMessageService.GetAttribute("URL").Trim();

                        //   Portal
                        if (elemMessageService.GetAttribute("Portal") != null && !string.IsNullOrEmpty(elemMessageService.GetAttribute("Portal").Trim()))
                        {
                            m_sPortal = elemMessageService.GetAttribute("Portal").Trim();
                        }

                        //   PortalID
                        if (elemMessageService.GetAttribute("PortalID") != null && !string.IsNullOrEmpty(elemMessageService.GetAttribute("PortalID").Trim()))
                        {
                            m_sPortalID = elemMessageService.GetAttribute("PortalID").Trim();
                        }

                        // medication history entity
                        elemMedHistory = (XmlElement)currentNode.SelectSingleNode(xmlPathImplementation + "/MedicationHistoryService");

                        // use same/default setting if this elements are empty.
                        if (elemMedHistory != null)
                        {
                            m_sMedicationHistoryAccount = elemMedHistory.GetAttribute("Account").Trim();
                            m_sMedicationHistoryAccountID = elemMedHistory.GetAttribute("AccountID").Trim();
                            m_sMedicationHistoryPostUrl = elemMedHistory.GetAttribute("URL").Trim();
                            m_sMedicationHistoryPortal = elemMedHistory.GetAttribute("Portal").Trim();
                            m_sMedicationHistoryPortalID = elemMedHistory.GetAttribute("PortalID").Trim();

                            m_sHTTPMedicationHistoryUsername_Outgoing = elemMedHistory.GetAttribute("HTTPUserName").Trim();
                            m_sHTTPMedicationHistoryPassword_Outgoing = elemMedHistory.GetAttribute("HTTPPassword").Trim();
                        }

                        // The RxHub settings are loaded as well, so eligibility and RxHub
                        // medication-history messages can be routed by MessageServiceURL.
                        InitRxHubService(p_UrlType, oInterfaceDetails, rootTag, p_sDirectoryServiceAQN);
                        break;

                    case UrlType.DirectoryService:
                        // The DirectoryService element under the implementation section must
                        // exist. Post URL, Portal, PortalID and DataProviderID each take its value
                        // when that value is non-empty.
                        elemDirectoryService = (XmlElement)currentNode.SelectSingleNode(xmlPathImplementation + "/" + "DirectoryService");

                        m_sPostUrl = elemDirectoryService.GetAttribute("URL").Trim();
                        
                        // Portal
                        if ((elemDirectoryService.GetAttribute("Portal") != null) && (!string.IsNullOrEmpty(elemDirectoryService.GetAttribute("Portal").Trim())))
                        {
                            m_sPortal = elemDirectoryService.GetAttribute("Portal").Trim();
                        }

                        //   PortalID
                        if ((elemDirectoryService.GetAttribute("PortalID") != null) && (!string.IsNullOrEmpty(elemDirectoryService.GetAttribute("PortalID").Trim())))
                        {
                            m_sPortalID = elemDirectoryService.GetAttribute("PortalID").Trim();
                        }

                        // Data Provider ID
                        if ((elemDirectoryService.GetAttribute("DataProviderID") != null) && (!string.IsNullOrEmpty(elemDirectoryService.GetAttribute("DataProviderID").Trim())))
                        {
                            m_sDataProviderID = elemDirectoryService.GetAttribute("DataProviderID").Trim();
                        }

                        // retrieve the FTP base directory first
                        string sDownloadURLPrefix = elemDirectoryService.GetAttribute("FTPDownloadURLPrefix").Trim();

                        // Common Administration Console.
                        sHTTPUsername = string.Empty; //initialize string variable
                        sHTTPPassword = string.Empty; //initialize string variable

                        // Administration console
                        elemAdminConsole = (XmlElement)currentNode.SelectSingleNode("AdminConsole");

                        if (elemAdminConsole != null)
                        {
                            if (!string.IsNullOrEmpty(elemAdminConsole.GetAttribute("HTTPUserName").Trim()) && !string.IsNullOrEmpty(elemAdminConsole.GetAttribute("HTTPPassword").Trim()))
                            {
                                sHTTPUsername = elemAdminConsole.GetAttribute("HTTPUserName").Trim();
                                sHTTPPassword = elemAdminConsole.GetAttribute("HTTPPassword").Trim();
                            }
                        }

                           // Administration console from surescripts section override
                        if (
                            (elemDirectoryService.GetAttribute("HTTPUserName") != null) &&
                            (elemDirectoryService.GetAttribute("HTTPPassword") != null) &&
                            (!string.IsNullOrEmpty(elemDirectoryService.GetAttribute("HTTPUserName").Trim())) &&
                            (!string.IsNullOrEmpty(elemDirectoryService.GetAttribute("HTTPPassword").Trim()))
                           )
                        {
                            sHTTPUsername = elemDirectoryService.GetAttribute("HTTPUserName").Trim(); 
                            sHTTPPassword = elemDirectoryService.GetAttribute("HTTPPassword").Trim();
                        }

                        m_sHTTPUsername_AdminConsole = sHTTPUsername;
                        m_sHTTPPassword_AdminConsole = sHTTPPassword;

                        // Download and process AQNs default to the root-level entry, and the
                        // DirectoryService element can override each one separately.
                        m_sDownloadFileAQN = ((XmlElement)oInterfaceDetails.SelectSingleNode("root/AQN[@pharmacyClearinghouse=\"SureScripts\"]")).GetAttribute("DownloadFile").Trim();
                        if ((elemDirectoryService.GetAttribute("DownloadFile") != null) && (!string.IsNullOrEmpty(elemDirectoryService.GetAttribute("DownloadFile").Trim())))
                        {
                            m_sDownloadFileAQN = elemDirectoryService.GetAttribute("DownloadFile").Trim();
                        }

                        m_sProcessFileAQN = ((XmlElement)oInterfaceDetails.SelectSingleNode("root/AQN[@pharmacyClearinghouse=\"SureScripts\"]")).GetAttribute("ProcessFile").Trim();
                        if ((elemDirectoryService.GetAttribute("ProcessFile") != null) && (!string.IsNullOrEmpty(elemDirectoryService.GetAttribute("ProcessFile").Trim())))
                        {
                            m_sProcessFileAQN = elemDirectoryService.GetAttribute("ProcessFile").Trim();
                        }

                        m_sPharmacyDirectoryDownloadAQN = ((XmlElement)oInterfaceDetails.SelectSingleNode("root/" + xmlPathImplementation + "/" + "AQN")).GetAttribute("PharmacyDirectoryDownload").Trim();
                        m_sPrescriberDirectoryDownloadAQN = ((XmlElement)oInterfaceDetails.SelectSingleNode("root/" + xmlPathImplementation + "/" + "AQN")).GetAttribute("PrescriberDirectoryDownload").Trim();

                        // The base URL from FTPDownload gets the implementation-level prefix
                        // appended by plain concatenation. Base "A/" and prefix "B/" give "A/B/",
                        // so any separator has to be part of the configured values.
                        m_sDownloadURLPrefix = ((XmlElement)currentNode.SelectSingleNode("FTPDownload")).GetAttribute("URL").Trim();
                        if( ! string.IsNullOrEmpty(sDownloadURLPrefix) )
                        {
                            m_sDownloadURLPrefix = m_sDownloadURLPrefix + sDownloadURLPrefix;
                        }

                        m_sDataFilePath = ((XmlElement)currentNode.SelectSingleNode("FTPDownload")).GetAttribute("DataFileDirectory").Trim();
                        m_sFormatXMLFilePath = ((XmlElement)currentNode.SelectSingleNode("FTPDownload")).GetAttribute("FormatFileDirectory").Trim();

                        // The suffix is passed untrimmed, unlike most values read in Init.
                        string sDataFilePathSuffix = ((XmlElement)currentNode.SelectSingleNode("FTPDownload")).GetAttribute("DataFileDirectorySuffix");

                        // A directory-service object is created from the supplied AQN just to
                        // resolve the two paths. FormatDirectoryPath can rewrite both through ref,
                        // using the application directory and the suffix.
                        IeRxWSDirectoryService oeRxWSDirectoryService = eRxWSInterface.CreateIeRxWSDirectoryService(p_sDirectoryServiceAQN);

                        oeRxWSDirectoryService.FormatDirectoryPath(this.ApplicationDirectory, sDataFilePathSuffix, ref m_sDataFilePath, ref m_sFormatXMLFilePath);

                        // Both resolved directories must already exist. Nothing here creates them,
                        // so construction fails when either one is missing.
                        if (!Directory.Exists(m_sDataFilePath) || !Directory.Exists(m_sFormatXMLFilePath))
                        {
                            throw new ApplicationException("Data file or format XML file directory does not exist.");
                        }

                        break;

                    // Formulary and report types set no post URL or namespace override of their
                    // own. Their URLs and paths come entirely from the RxHub section.
                    case UrlType.FormularyService:
                    case UrlType.ReportService:
                         InitRxHubService(p_UrlType, oInterfaceDetails, rootTag, p_sDirectoryServiceAQN);
                        break;
                    // Any other UrlType value is rejected. The settings already read are not
                    // usable, because the constructor throws.
                    default:
                        throw new ApplicationException("The method or operation is not implemented.");
                } // switch( p_UrlType )
            }
            finally
            {
                // Only local references are cleared; the fields assigned above are kept. On an
                // exception, whatever fields were already assigned keep those values.
                oInterfaceDetails = null;
                fileInfo = null;
                assembly = null;

                currentNode = null;
                elemMessageService = null;
                elemMedHistory = null;
                elemDirectoryService = null;
                elemAdminConsole = null;
            }
        }

        /// <summary>
        /// Reads the RxHub section for messaging, formulary or report use. sRootTag is the full
        /// environment path such as "root/QA", so the section is looked up as that path plus
        /// "/RxHub".
        /// </summary>
        protected void InitRxHubService(UrlType p_UrlType, XmlDocument oInterfaceDetails, string sRootTag, string p_sDirectoryServiceAQN)
        {
            // The root AQN entry with pharmacyClearinghouse="RxHub" must exist whenever this
            // method runs, even when the environment has no RxHub section.
            m_sResponseXMLAQN_RxHub = ((XmlElement)oInterfaceDetails.SelectSingleNode("root/AQN[@pharmacyClearinghouse=\"RxHub\"]")).GetAttribute("ResponseXML").Trim();
            // Download and process AQNs are read only for the DirectoryService type. For the other
            // types these fields stay empty.
            if (UrlType.DirectoryService == p_UrlType)
            {
                m_sDownloadFileAQN_RxHub = ((XmlElement)oInterfaceDetails.SelectSingleNode("root/AQN[@pharmacyClearinghouse=\"RxHub\"]")).GetAttribute("DownloadFile").Trim();

                m_sProcessFileAQN_RxHub = ((XmlElement)oInterfaceDetails.SelectSingleNode("root/AQN[@pharmacyClearinghouse=\"RxHub\"]")).GetAttribute("ProcessFile").Trim();
            }
            // Message service input tag
            XmlElement currentNode = (XmlElement)oInterfaceDetails.SelectSingleNode(sRootTag + "/RxHub");

            XmlElement elemRxHubService = null;
            IeRxWSDirectoryService oeRxWSDirectoryService = null;
            try
            {
                // When the environment has no RxHub child, the method returns with post URL,
                // credentials, paths and formulary or report settings left at their defaults. No
                // directory checks run in that case.
                if (currentNode != null)
                {
                    string sHTTPUserName = string.Empty;
                    string sHTTPPassword = string.Empty;

                    // Section-level credentials are the default. The service element read after
                    // the switch can replace the username and password separately, unlike the
                    // paired override used for messaging.
                    m_sHTTPRxHubUsername_Outgoing = currentNode.GetAttribute("HTTPUserName").Trim();
                    m_sHTTPRxHubPassword_Outgoing = currentNode.GetAttribute("HTTPPassword").Trim();

                    switch (p_UrlType)
                    {
                        case UrlType.MessagingService:
                            elemRxHubService = (XmlElement)currentNode.SelectSingleNode("MessagingService");
                            break;
                        case UrlType.FormularyService:
                            // bool.TryParse writes false when the attribute is missing or not a
                            // valid boolean, so the flag is true only for a parsable "true" in any
                            // letter case.
                            bool.TryParse(oInterfaceDetails.DocumentElement.GetAttribute("keepDownloadFormularyFile"), out m_bKeepDownloadFormularyFile);

                            // number of rows per formulary XML report which extended from default 
                            if (oInterfaceDetails.DocumentElement.HasAttribute("RowsPerFormularyXML"))
                            {
                                // int.TryParse writes 0 on failure, and the check below turns that
                                // into 50000. For example, "abc" gives 0 and then 50000, "-5"
                                // gives 50000, and "20000" stays 20000.
                                int.TryParse(oInterfaceDetails.DocumentElement.GetAttribute("RowsPerFormularyXML"), out m_nRowsPerFormularyXML);
                            }
                            if (m_nRowsPerFormularyXML <= 0)
                            {
                                m_nRowsPerFormularyXML = 50000;
                            }

                            // The formulary type reads its paths from the RxHub DirectoryService
                            // child, which must exist. These attribute values are not trimmed
                            // before FormatDirectoryPath resolves them.
                            elemRxHubService = (XmlElement)currentNode.SelectSingleNode("DirectoryService");
                            m_sDataFilePathSuffix = elemRxHubService.GetAttribute("DataFileDirectorySuffix");
                            m_sDataFilePath = elemRxHubService.GetAttribute("DataFileDirectory");
                            m_sFormatXMLFilePath = elemRxHubService.GetAttribute("FormatFileDirectory");

                            oeRxWSDirectoryService = eRxWSInterface.CreateIeRxWSDirectoryService(p_sDirectoryServiceAQN);

                            oeRxWSDirectoryService.FormatDirectoryPath(this.ApplicationDirectory, m_sDataFilePathSuffix, ref m_sDataFilePath, ref m_sFormatXMLFilePath);

                            if( elemRxHubService.HasAttribute("FBSVersion") && !string.IsNullOrEmpty(elemRxHubService.GetAttribute("FBSVersion")) )
                            {
                                m_FBSVersion = elemRxHubService.GetAttribute("FBSVersion");
                            }
                            
                            // Both directories must exist after resolution. If they do not,
                            // construction fails even though the URL and credentials below would
                            // otherwise be set.
                            if (!Directory.Exists(m_sDataFilePath) || !Directory.Exists(m_sFormatXMLFilePath))
                            {
                                throw new ApplicationException("Data file or format XML file directory does not exist.");
                            }
                            break;
                        case UrlType.ReportService:
                            // ReportService child is required. Upload settings go into the shared
                            // data-path fields, and download settings go into their own fields.
                            elemRxHubService = (XmlElement)currentNode.SelectSingleNode("ReportService");
                           
                            m_sDataFilePath = elemRxHubService.GetAttribute("UploadFileDirectory");
                            m_sDataFilePathSuffix = elemRxHubService.GetAttribute("UploadFileDirectorySuffix");

                            m_sDownloadDataFilePath = elemRxHubService.GetAttribute("DownloadFileDirectory");
                            m_sDownloadDataFilePathSuffix = elemRxHubService.GetAttribute("DownloadFileDirectorySuffix");

                            m_sePAR_SourceName = elemRxHubService.GetAttribute("SourceName");

                            // Defaults apply only when the attribute is blank. A value that fails
                            // to parse leaves 0, because int.TryParse resets its output. For
                            // example, "x" gives 0 rather than 3.
                            m_nTrackResponseNoRetry = 3;
                            string sNoRetry = elemRxHubService.GetAttribute("TrackResponseNoRetry");

                            if (!string.IsNullOrEmpty(sNoRetry))
                            {
                                int.TryParse(sNoRetry, out m_nTrackResponseNoRetry);
                            }
                            
                            m_nTrackResponseWaitInterval = 1800;
                            string sWaitInterval = elemRxHubService.GetAttribute("TrackResponseWaitInterval");
                            if (!string.IsNullOrEmpty(sWaitInterval))
                            {
                                int.TryParse(sWaitInterval, out m_nTrackResponseWaitInterval);
                            }

                            oeRxWSDirectoryService = eRxWSInterface.CreateIeRxWSDirectoryService(p_sDirectoryServiceAQN);

                            string sOutputDownloadDataFilePath = string.Empty; // not used

                            // The second ref argument receives a value that is thrown away, so
                            // only the first path is resolved by each call. It is reset to empty
                            // before the second call.
                            oeRxWSDirectoryService.FormatDirectoryPath(this.ApplicationDirectory, m_sDataFilePathSuffix, ref m_sDataFilePath, ref sOutputDownloadDataFilePath);

                            if (!Directory.Exists(m_sDataFilePath))
                            {
                                throw new ApplicationException("Upload data file directory does not exist.");
                            }

                            sOutputDownloadDataFilePath = string.Empty; // not used

                            oeRxWSDirectoryService.FormatDirectoryPath(this.ApplicationDirectory, m_sDownloadDataFilePathSuffix, ref m_sDownloadDataFilePath, ref sOutputDownloadDataFilePath);

                            if (!Directory.Exists(m_sDownloadDataFilePath))
                            {
                                throw new ApplicationException("Download data file directory does not exist.");
                            }

                            // A source name is required for this type. The check runs last, so a
                            // missing directory is reported before a missing name.
                            if (string.IsNullOrEmpty(m_sePAR_SourceName))
                            {
                                throw new ApplicationException("ePrescribing activity report source name does not exist.");
                            }
                        break;
                        default:
                            throw new ApplicationException("The method or operation is not implemented.");
                    }
                    
                    // Applies to whichever service element the switch selected. The URL is stored
                    // untrimmed, and the credentials override the section defaults only when
                    // non-empty.
                    m_sRxHubPostUrl = elemRxHubService.GetAttribute("URL");
                    sHTTPUserName = elemRxHubService.GetAttribute("HTTPUserName").Trim();
                    sHTTPPassword = elemRxHubService.GetAttribute("HTTPPassword").Trim();
                    
                    if (!string.IsNullOrEmpty(sHTTPUserName))
                    {
                        m_sHTTPRxHubUsername_Outgoing = sHTTPUserName;
                    }

                    if (!string.IsNullOrEmpty(sHTTPPassword))
                    {
                        m_sHTTPRxHubPassword_Outgoing = sHTTPPassword;
                    }
                }
            }
            finally
            {
                oeRxWSDirectoryService = null;
                elemRxHubService = null;
                currentNode = null;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match. Any other code, including a null or lower-case one, maps to
        /// Medication. For example, "RXHRES-RxHub" gives MedicationHistory_RxHub and "NEWRX" gives
        /// Medication.
        /// </summary>
        public virtual MessageType ToMessageType(string sMessageFunction)
        {
            MessageType eMessageType = MessageType.Medication;

            switch (sMessageFunction)
            {
                case "ELGREQ":
                case "ELGRES":
                    eMessageType = MessageType.Eligibility;
                    break;
                case "RXHREQ":
                case "RXHRES":        
                        eMessageType = MessageType.MedicationHistory;
                        break;
                case "RXHREQ-RxHub":
                case "RXHRES-RxHub":
                        eMessageType = MessageType.MedicationHistory_RxHub;
                        break;
                default:
                    break;
            }

            return eMessageType;
        }

        /// <summary>
        /// All three outputs are cleared first, so callers never receive values left over from
        /// their own variables.
        /// </summary>
        public virtual void MessageServiceURL(string sMessageFunction, ref string sPostURL, ref string sHTTPUsername_Outgoing, ref string sHTTPPassword_Outgoing)
        {
            sPostURL = string.Empty;
            sHTTPUsername_Outgoing = string.Empty;
            sHTTPPassword_Outgoing = string.Empty;

            // Eligibility shares the RxHub URL and credentials with RxHub medication history.
            // Plain medication history uses the getters that fall back to the general messaging
            // settings when its own values are blank.
            switch (ToMessageType(sMessageFunction))
            {
                case MessageType.MedicationHistory:
                    sHTTPUsername_Outgoing = HTTPMedicationHistoryUsername_Outgoing;
                    sHTTPPassword_Outgoing = HTTPMedicationHistoryPassword_Outgoing;
                    sPostURL = MedicationHistoryPostUrl;
                    break;
                case MessageType.Eligibility:
                case MessageType.MedicationHistory_RxHub:
                    sHTTPUsername_Outgoing = HTTPRxHubUsername_Outgoing;
                    sHTTPPassword_Outgoing = HTTPRxHubPassword_Outgoing;
                    sPostURL = RxHubPostUrl;
                    break;
                case MessageType.Medication:
                    sHTTPUsername_Outgoing = HTTPUsername_Outgoing;
                    sHTTPPassword_Outgoing = HTTPPassword_Outgoing;
                    sPostURL = PostUrl;
                    break;
                default:
                    break;
            }
        }
    }
}
