/*
 * Exchanges e-prescribing messages with a clearinghouse web service. Outbound NCPDP SCRIPT text is
 * parsed, Base64-encoded and placed in an XML Message envelope with a Header and Body, then sent
 * with an authentication dictionary through a retrying client, and ProcessResponse judges each
 * reply. Pull requests for pharmacy and prescriber directories, inbound prescriptions, formularies
 * and activity reports all go through the same GenerateMessage envelope builder, which adds header
 * search criteria from the clearinghouse record's flags and lists. The public send and get paths
 * each call InitConnectionDetail first, so the URL and credential fields reflect the most recent
 * interface details. Inbound replies become eRxInbound records saved through the clearinghouse's
 * object context, and retrieved prescriptions are acknowledged back in one batch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Xml;

using FrameworkBO.WebServices;
using FrameworkBO.Util.Surescripts;

using cyviRix.FrameworkBO.Util;

using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;

using log4net;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;

using ApplicationServer.Interfaces;

using Framework.Activation;

using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Services.NCPDP;

using cyviRix.Framework.eRx.eRxService;

namespace cyviRix.Framework.eRx.SureScripts {
  /// <summary>
  /// Connection fields are empty until InitConnectionDetail runs, and the version and namespace
  /// fields can be changed by inbound traffic. State left by one call therefore shapes later
  /// envelopes built by the same instance.
  /// </summary>
  public class SureScriptsProcessor : ClearinghouseProcessor {
      
    /// <summary>
    /// Selects the MessageType header text in GenerateMessage. Only the four list and update
    /// members also make GenerateSearchCriteriaElement add search criteria.
    /// </summary>
    protected enum SureScriptsMessageType {
      GetPharmacyFullList,
      GetPharmacyDailyUpdate,
      GetInboundMessages,
      AckReceipt,
      GetFormularyMessages,
      ePrescribingActivityReport,
      GetPrescriberFullList,
      GetPrescriberDailyUpdate
    }

    /// <summary>
    /// Chooses which client operation TransmitMessage calls. In this class, sends go to the gateway
    /// URL, and retrievals (including acknowledgements, directory pulls and report uploads) go to
    /// the mailbox URL.
    /// </summary>
    protected enum eRxService_RequestType {
      SendMessage,
      RetrieveMessage
    }

    /// <summary>
    /// Prefix bound to NAMESPACE_URL only for XPath lookups. Names in replies are matched through
    /// the namespace manager, not by whatever prefix the service writes.
    /// </summary>
    public string NAMESPACE_PREFIX = "ssm";
    /// <summary>
    /// Compared with a reply root's xmlns attribute to choose qualified or unqualified XPath, and
    /// written into envelopes that include the namespace. CreateErxInboundRecords replaces it when
    /// an inbound wrapper carries a different version.
    /// </summary>
    public string NAMESPACE_URL = "http://www.surescripts.com/messaging";

    /// <summary>
    /// Text of the SMSVersion element that CreateMessageHeader adds to envelopes carrying a body.
    /// </summary>
    public string SMSVERSION = "4.20";
    /// <summary>
    /// Envelope version attribute, written only when the namespace is included.
    /// CreateErxInboundRecords overwrites it, together with SSMRELEASE and NAMESPACE_URL, from any
    /// inbound wrapper whose version differs.
    /// </summary>
    public string SSMVERSION = "1.5";
    public string SSMRELEASE = string.Empty;
    /// <summary>
    /// Version sent in each authentication header, except formulary pulls whose message type has a
    /// processor type name. The 8.1 constructor lowers it to V10, which makes
    /// HasSearchByImplementation return false.
    /// </summary>
    public string ERXWSVERSION = "V14";

    // Formulary Version
    protected const string eRxFormularyVersion = "V18";

    /// <summary>
    /// Gateway URL used by every outbound send. It and the credential fields below are filled from
    /// the QA or Prod node by InitConnectionDetail.
    /// </summary>
    protected string _POSTUrl;
    protected string _HTTPUsername;
    protected string _HTTPPassword;
    /// <summary>
    /// Mailbox URL that receives every retrieval request, acknowledgements included. _MailboxName
    /// builds the default From address, and _MailboxPassword goes into the siteInfo header.
    /// </summary>
    protected string _MailboxUrl;
    protected string _MailboxName;
    protected string _MailboxPassword;

    /// <summary>
    /// Passed to every ncpdpGenerator81 that this class constructs.
    /// </summary>
    const string _pharmacyIndicator = "P2";   // eRx Pharmacy Indicator

    /// <summary>
    /// Fixed identifiers returned by the PRVBRD_* properties; GetMessages compares against them to
    /// choose pharmacy, prescriber or prescription retrieval.
    /// </summary>
    public static Guid ERX_PHARMACY_MESSAGE_TYPE_MISC_UID = new Guid("6545BCBF-F85D-4F13-B480-10273968AB52");
    public static Guid ERX_PRESCRIBER_MESSAGE_TYPE_MISC_UID = new Guid("4B02771A-ACB2-4EDC-AC04-7180293A5D2E");
    public static Guid ERX_PRESCRIPTION_MESSAGE_TYPE_MISC_UID = new Guid("8DC2F9A9-9EE4-44D3-B33A-55540CE66E7F");

    #region Constructors

    /// <summary>
    /// Builds the shared NCPDP generator without adjusting versions, so ERXWSVERSION keeps its
    /// declared value.
    /// </summary>
    public SureScriptsProcessor()
        : base() {
      _NCPDPGen = new ncpdpGenerator81(true, _pharmacyIndicator);
    }

    public SureScriptsProcessor(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse)
        : base(dbContext, pharmacyClearinghouse) {
      // An NCPDP 8.1 clearinghouse is sent the older web-service version. Because V10 sorts before
      // V14, HasSearchByImplementation returns false, and pharmacy pulls fall back to AreaCodes
      // criteria.
      if (pharmacyClearinghouse.NCPDPVersion == "8.1") {
        ERXWSVERSION = "V10";
      }
      _NCPDPGen = new ncpdpGenerator81(true, _pharmacyIndicator);
    }

    #endregion

    #region Web Services Methods

    /// <summary>
    /// Creates a fresh client on each call, and TransmitMessage disposes it after each attempt. The
    /// first argument is the service interface's type name; the second is the endpoint URL.
    /// </summary>
    public IeRxServiceClient eRxServiceClientFactory(string URL) {

      IeRxServiceClient service = new IeRxServiceClient(typeof(IeRxService).Name, URL);
      return service;
    }

    #endregion

    #region Status / Error Response methods

    /// <summary>
    /// Builds an NCPDP status message through the shared generator and wraps it. The message
    /// function found while wrapping is discarded, so callers get only the envelope.
    /// </summary>
    public XmlDocument GenerateStatusMessage(string sMessageID, string sRelatesToMessageID, string sNCPDPID,
      string sSPI, string sStatusCode, string sDescription) {

      string messageFunction = "";
      string sStatusMessageNCPDP = _NCPDPGen.createStatusMessage(sMessageID, sRelatesToMessageID,
        sSPI, "P", sNCPDPID, "D", sStatusCode, sDescription);

      return WrapNCPDPMessage(sStatusMessageNCPDP, ref messageFunction);
    }

    /// <summary>
    /// Same flow as GenerateStatusMessage with a reject code added. The envelope's sender and
    /// receiver are read back from the NCPDP text the generator produces.
    /// </summary>
    public XmlDocument GenerateErrorMessage(string sMessageID, string sRelatesToMessageID, string sNCPDPID,
      string sSPI, string sStatusCode, string sRejectCode, string sDescription) {

      string messageFunction = "";
      string sErrorMessageNCPDP = _NCPDPGen.createErrorMessage(sMessageID, sRelatesToMessageID,
        sSPI, "P", sNCPDPID, "D", sStatusCode, sRejectCode, sDescription);

      return WrapNCPDPMessage(sErrorMessageNCPDP, ref messageFunction);
    }

    #endregion

    #region AbstractClass Implementation

    /// <summary>
    /// Connection details are reloaded before each send. The message function that wrapping reads
    /// from the NCPDP header travels in the authentication header. Exceptions left over after
    /// TransmitMessage's retries are not caught here and reach the caller.
    /// </summary>
    public override bool SendMessage(XmlDocument InterfaceDetailsXML, eRxOutbound erxOutbound) {
      if(!InitConnectionDetail(InterfaceDetailsXML))
        return false;

      string messageFunction = "";
      string sResponse = string.Empty;
      XmlDocument messageOut = WrapNCPDPMessage(erxOutbound.MessageSent, ref messageFunction);
      return TransmitMessage(eRxService_RequestType.SendMessage, _POSTUrl, messageOut.OuterXml, AuthenticationHeader(messageFunction, ERXWSVERSION), ref sResponse);
    }

    /// <summary>
    /// Returns true without doing anything when no type is given or the type matches none of the
    /// three PRVBRD identifiers. Connection details are loaded only once a type is present.
    /// </summary>
    public override bool GetMessages(XmlDocument InterfaceDetailsXML, Guid? MessageTypeUid) {
      if (MessageTypeUid != null) {
        if (!InitConnectionDetail(InterfaceDetailsXML))
          return false;

        if (MessageTypeUid.Equals(PRVBRD_PharmacyMessage))
          return GetPharmacyMessages();
        else if (MessageTypeUid.Equals(PRVBRD_PrescriberMessage))
          return GetPrescriberMessages();
        else if (MessageTypeUid.Equals(PRVBRD_PrescriptionMessage))
          return GetPrescriptionMessages();
      }
      return true;
    }

    /// <summary>
    /// The processor type name comes from the message type's ProcessInboundAQN. TypeResolver builds
    /// it with the clearinghouse, inbound record and parsed XML as constructor arguments, and its
    /// ProcessInboundMessage result is returned.
    /// </summary>
    public override bool ProcessInboundProviderBroadcastMessage(eRxInbound inboundMessage, XmlDocument oXmlNCPDPMessage) {

      string typeIapName = inboundMessage.eRxMessageType.ProcessInboundAQN;
      IeRxProcessInbound processInbound = TypeResolver.CreateInstance(typeIapName, new object[] {
        _pharmacyClearinghouse, inboundMessage, oXmlNCPDPMessage }) as IeRxProcessInbound;

      return processInbound.ProcessInboundMessage();
    }

    /// <summary>
    /// Decodes a reply into a small Response document. It accepts either an XML reply carrying
    /// EDIFACTMessage or a bare Base64 string. For ERROR, STATUS or VERIFY request types, the
    /// parsed status code, error code and description are copied in.
    /// </summary>
    public XmlDocument ResponseToXML(string sResponse) {
      char[] responseArray = null;

      try {
        XmlDocument xmlResponse = new XmlDocument();
        xmlResponse.LoadXml(sResponse);

        // Only an exact xmlns match on the root selects namespace-qualified lookup; any other root
        // is searched unqualified.
        bool bIsNamespaceQualified = xmlResponse.DocumentElement.GetAttribute("xmlns") == NAMESPACE_URL;

        XmlNode nodeEDIFACTMessage = null;
        if (bIsNamespaceQualified) {
          XmlNamespaceManager nm = new XmlNamespaceManager(xmlResponse.NameTable);
          nm.AddNamespace(NAMESPACE_PREFIX, NAMESPACE_URL);
          nodeEDIFACTMessage = xmlResponse.SelectSingleNode("//" + NAMESPACE_PREFIX + ":EDIFACTMessage", nm);
        }
        else {
          nodeEDIFACTMessage = xmlResponse.SelectSingleNode("//EDIFACTMessage");
        }

        if (nodeEDIFACTMessage != null)
          responseArray = nodeEDIFACTMessage.InnerText.ToCharArray();
      }
      catch (XmlException) {
        // A reply that is not XML is treated as the Base64 payload itself.
        responseArray = sResponse.ToCharArray();
      }

      // An XML reply with no EDIFACTMessage element leaves the array null and ends here.
      if (responseArray == null)
        throw new ApplicationException("Invalid EDIFACT Message");

      XmlDocument xmlReturn = new XmlDocument();
      xmlReturn.LoadXml("<Response><Code></Code><DescriptionCode></DescriptionCode><Description></Description></Response>");

      // Base64 decoding throws FormatException on invalid characters, and this method does not
      // catch it.
      Byte[] originalArray = Convert.FromBase64CharArray(responseArray, 0, responseArray.Length);
      if (originalArray != null) {
        XmlNode nodeCode = null;
        // Decoded bytes are read as ASCII, so any byte above 127 becomes a question mark before
        // parsing.
        ncpdpParser p1 = new ncpdpParser(System.Text.Encoding.ASCII.GetString(originalArray));
        ProcessInbound pi = new ProcessInbound(p1.getMessageAsXML());

        // The request type is upper-cased. RequestType and uid attributes are set for every type,
        // while the child elements stay empty unless the type is one of the three status kinds.
        string requestType = pi.getRequestType().ToUpper();
        xmlReturn.DocumentElement.SetAttribute("RequestType", requestType);
        xmlReturn.DocumentElement.SetAttribute("uid", pi.getSourceUID());

        if (requestType == "ERROR" || requestType == "STATUS" || requestType == "VERIFY") {
          nodeCode = xmlReturn.SelectSingleNode("//Code");
          nodeCode.InnerText = pi.STSCode;

          // An empty error code or description leaves the matching element present but empty.
          if (!string.IsNullOrEmpty(pi.STSErrorCode)) {
            nodeCode = xmlReturn.SelectSingleNode("//DescriptionCode");
            nodeCode.InnerText = pi.STSErrorCode;
          }

          if (!string.IsNullOrEmpty(pi.STSDescription)) {
            nodeCode = xmlReturn.SelectSingleNode("//Description");
            nodeCode.InnerText = pi.STSDescription;
          }
        }
      }
      return xmlReturn;
    }

    #endregion

    #region Get Pharmacy/Prescriber Update methods

    /// <summary>
    /// Pulls either the full pharmacy list or a daily update, chosen by the clearinghouse flag, and
    /// stores the reply for later processing. Returns false when transmission reports failure;
    /// exceptions from transmission pass through the finally block to the caller.
    /// </summary>
    private bool GetPharmacyMessages() {
      // Captured before the request, so the stored download date marks when the pull began.
      var getTime = DateTime.UtcNow;

      XmlDocument messageOut = null;
      try {
        SureScriptsMessageType messageType = _pharmacyClearinghouse.GetFullPharmacyList ?
          SureScriptsMessageType.GetPharmacyFullList : SureScriptsMessageType.GetPharmacyDailyUpdate;

        messageOut = GenerateMessage(messageType);
        if (messageOut != null) {
          string sResponse = string.Empty;

          bool ret = TransmitMessage(eRxService_RequestType.RetrieveMessage, _MailboxUrl, messageOut.OuterXml,
            AuthenticationHeader(null, ERXWSVERSION), ref sResponse);

          if (ret) {
            /*
             * If successfully download Pharmacy Full List update pharmacy clearinghouse,
             * and get Pharmacy Daily Update next time.
             */
            if (_pharmacyClearinghouse.GetFullPharmacyList)
              _pharmacyClearinghouse.GetFullPharmacyList = false;

            /*
             * Set LastPharmacySuccessfullDownloadDate only when successfully downloaded 
             * Pharmacy Update from Surescripts.
             */
            if (!_pharmacyClearinghouse.GetFullPharmacyList) {
              // Because the flag was cleared just above, this runs after every successful pull.
              // ToShortDateString stores the date in the current culture's short format, which
              // GenerateSearchCriteriaElement later reads back with DateTime.TryParse.
              _pharmacyClearinghouse.LastPharmacySuccessfullDownloadDate = getTime.ToShortDateString();
            }
            // PharmacyMessageTypeUid is read after the flag was cleared, so the record is typed as
            // a pharmacy update even when the full list was requested.
            return SavePharmacyResponse(sResponse, PharmacyMessageTypeUid);
          }
        }
      }
      finally {
        messageOut = null;
      }
      return false;
    }

    /// <summary>
    /// Returns true without contacting the service when the provider directory is disabled for the
    /// clearinghouse's context.
    /// </summary>
    private bool GetPrescriberMessages() {

      if (!cyviRix.Prm.BusinessObject.ProviderDirectory.IsProviderDirectoryEnabled(_pharmacyClearinghouse.Context)) {
        return true;
      }

      var getTime = DateTime.UtcNow;

      XmlDocument messageOut = null;
      try {
        SureScriptsMessageType messageType = _pharmacyClearinghouse.GetFullPrescriberList ?
          SureScriptsMessageType.GetPrescriberFullList : SureScriptsMessageType.GetPrescriberDailyUpdate;

        messageOut = GenerateMessage(messageType);
        if (messageOut != null) {
          string sResponse = string.Empty;

          bool ret = TransmitMessage(eRxService_RequestType.RetrieveMessage, _MailboxUrl, messageOut.OuterXml,
            AuthenticationHeader(null, ERXWSVERSION), ref sResponse);

          if (ret) {
            // After a successful pull the full-list flag is set to true. PrescriberMessageTypeUid
            // in the save call therefore yields the list type, and the next call requests the full
            // list.
            _pharmacyClearinghouse.GetFullPrescriberList = true;
            return SavePrescriberResponse(sResponse, PrescriberMessageTypeUid);
          }
        }
      }
      finally {
        messageOut = null;
      }
      return false;
    }
    #endregion

    #region Get Inbound Messages methods

    /// <summary>
    /// Fetches queued inbound messages from the mailbox; CreateErxInboundRecords stores them and
    /// sends the acknowledgement. GenerateMessage with a message type either returns a document or
    /// throws, so no null check is made.
    /// </summary>
    private bool GetPrescriptionMessages() {
      XmlDocument messageOut = GenerateMessage(SureScriptsMessageType.GetInboundMessages);
      string sResponse = string.Empty;

      bool ret = TransmitMessage(eRxService_RequestType.RetrieveMessage, _MailboxUrl, messageOut.OuterXml,
        AuthenticationHeader(null, ERXWSVERSION), ref sResponse);

      if (ret) {
        return CreateErxInboundRecords(sResponse);
      }
      return false;
    }

    #endregion

    #region Protected/Private methods

    /* Initialize connection details 
     * Read only InterfaceDetails once when invoke GetMessages or SendMessage
     * to improve performance.          
     */
    private bool InitConnectionDetail() {
      // Parses the stored InterfaceDetails string. A malformed string throws XmlException here,
      // before the overload's catch can turn it into false.
      XmlDocument oXmlInterfaceDetails = new XmlDocument();
      oXmlInterfaceDetails.LoadXml(_pharmacyClearinghouse.InterfaceDetails);
      return InitConnectionDetail(oXmlInterfaceDetails);
    }

    /// <summary>
    /// Initialize URLs, username and password for HTTP posting.
    /// </summary>
    /// <returns>True if succesful, False otherwise.</returns>
    protected virtual bool InitConnectionDetail(XmlDocument InterfaceDetailsXML) {
      try {
        XmlNode connectionDetailsNode;

        /*
         * Find if we are running Production or QA Mode.
         */
        if (InterfaceDetailsXML.DocumentElement.GetAttribute("testMode") == "true") {
          // Only the exact attribute text true selects the QA node; any other value, or a missing
          // attribute, selects Prod.
          connectionDetailsNode = InterfaceDetailsXML.SelectSingleNode("/root/QA");
        }
        else {
          connectionDetailsNode = InterfaceDetailsXML.SelectSingleNode("/root/Prod");
        }

        // A missing node or element makes SelectSingleNode return null and the InnerText access
        // throw. The catch turns that into false with _errorMessage set, and fields assigned
        // before the failure keep their new values.
        _POSTUrl = connectionDetailsNode.SelectSingleNode("URL[@type='gateway']").InnerText.Trim();
        _HTTPUsername = connectionDetailsNode.SelectSingleNode("HTTPUserName").InnerText.Trim();
        _HTTPPassword = connectionDetailsNode.SelectSingleNode("HTTPPassword").InnerText.Trim();
        _MailboxUrl = connectionDetailsNode.SelectSingleNode("URL[@type='mailbox']").InnerText.Trim();
        _MailboxName = connectionDetailsNode.SelectSingleNode("MailboxName").InnerText.Trim();
        _MailboxPassword = connectionDetailsNode.SelectSingleNode("MailboxPassword").InnerText.Trim();
      }
      catch (Exception e) {
        _errorMessage = "Errors intializating connection details: " + e.Message;
        return false;
      }
      return true;
    }

    /// <summary>
    /// Wrap 2-series NCPDP messages with SureScripts Wrapper.
    /// </summary>
    /// <param name="sNCPCPMessage">NCPDP message to be formatted.</param>
    /// <returns>NCPDP SCRIPT message encapsulated in SureScripts wrapper.</returns>
    protected XmlDocument WrapNCPDPMessage(string sNCPCPMessage, ref string messageFunction) {

      // Sender and receiver are read from the UIB segment of the parsed text. The raw NCPDP text,
      // not the parsed XML, becomes the Base64 body.
      ncpdpParser p1 = new ncpdpParser(sNCPCPMessage);
      XmlDocument xmlNCPDP = p1.getMessageAsXML();
      string receiverID = "";
      string receiverIDQualifier = "";
      ReceiverInfo(xmlNCPDP, ref receiverID, ref receiverIDQualifier);

      string senderID = "";
      string senderIDQualifier = "";
      SenderInfo(xmlNCPDP, ref senderID, ref senderIDQualifier);

      return WrapNCPDPMessage(sNCPCPMessage, xmlNCPDP, receiverID, receiverIDQualifier, senderID, senderIDQualifier, ref messageFunction);
    }

    protected virtual XmlDocument WrapNCPDPMessage(string sNCPCPMessage, XmlDocument xmlParsedNCPDP, string receiverID, string receiverIDQualifier, string senderID, string senderIDQualifier, ref string messageFunction) {
      string messageID = null;
      // The UIB-030-02 value is optional and is passed on as the relates-to ID, while UIB-030-01
      // becomes the envelope MessageID.
      XmlNode message = xmlParsedNCPDP.SelectSingleNode("//UIB-030-02");
      if (message != null) {
        messageID = message.InnerText;
      }

      string sentTime = null;
      // Both UIB-080 elements are required, and a missing one throws. Date CCYYMMDD and time
      // HHMMSS are reshaped into CCYY-MM-DDTHH:MM:SS plus Z; for example, time 143005 becomes
      // 14:30:05. Any characters after the fourth of the time are kept after the seconds.
      string dateString = xmlParsedNCPDP.SelectSingleNode("//UIB-080-01").InnerText;
      string timeString = xmlParsedNCPDP.SelectSingleNode("//UIB-080-02").InnerText;

      sentTime = dateString.Substring(0, 4) + "-" + dateString.Substring(4, 2) + "-" + dateString.Substring(6) + "T"
                 + timeString.Substring(0, 2) + ":" + timeString.Substring(2, 2) + ":" + timeString.Substring(4) + "Z";

      // The Base64 body holds the UTF-8 bytes of the NCPDP text.
      byte[] bytes = new Byte[sNCPCPMessage.Length];
      bytes = System.Text.Encoding.UTF8.GetBytes(sNCPCPMessage);

      XmlDocument body = new XmlDocument();
      body.LoadXml("<EDIFACTMessage/>");
      body.DocumentElement.InnerText = Convert.ToBase64String(bytes);

      // The caller's value is cleared first, then filled from UIH-010-04 when present; callers
      // pass the result to AuthenticationHeader.
      messageFunction = "";
      XmlNode nodeMessageFunction = xmlParsedNCPDP.SelectSingleNode("//UIH-010-04");
      if (nodeMessageFunction != null)
        messageFunction = nodeMessageFunction.InnerText;

      // A null message type with a body makes GenerateMessage add the application header and body,
      // but no MessageType and no search criteria.
      return GenerateMessage(true, ConvertToSureScriptAddress(receiverID, receiverIDQualifier),
        ConvertToSureScriptAddress(senderID, senderIDQualifier),
        xmlParsedNCPDP.SelectSingleNode("//UIB-030-01").InnerText,
        messageID, sentTime, null, body.DocumentElement);
    }

    /// <summary>
    /// Medication history requests with an interchange control header take the sender from the
    /// provider element's SPI attribute and the qualifier from the clearinghouse SenderType,
    /// instead of UIB-060. All other requests use the generic wrapper.
    /// </summary>
    private XmlDocument WrapNCPDPMessage(eRxMedicationHistoryOutbound erxOutbound, ref string messageFunction) {

      if (erxOutbound.HasInterchangeControlHeader) {
        XmlDocument xmlOutboundMessage = new XmlDocument();
        xmlOutboundMessage.LoadXml(erxOutbound.MessageXML);
        XmlElement xmlMedHistory = (XmlElement)xmlOutboundMessage.SelectSingleNode("//provider");

        string senderID = xmlMedHistory.GetAttribute("SPI");
        string senderIDQualifier = erxOutbound.PharmacyClearinghouse.SenderType; 

        ncpdpParser p1 = new ncpdpParser(erxOutbound.MessageSent);
        XmlDocument xmlParsedNCPDP = p1.getMessageAsXML();

        string receiverID = "";
        string receiverIDQualifier = "";
        ReceiverInfo(xmlParsedNCPDP, ref receiverID, ref receiverIDQualifier);
      
        XmlDocument xmlMessage = WrapNCPDPMessage(erxOutbound.MessageSent, xmlParsedNCPDP, receiverID, receiverIDQualifier, senderID, senderIDQualifier, ref messageFunction);
        // A fixed suffix is added to the message function, which then reaches the authentication
        // header through SendMessage.
        messageFunction += "-RxHub";

        return xmlMessage;
      }
      return WrapNCPDPMessage(erxOutbound.MessageSent, ref messageFunction);
    }

    /// <summary>
    /// Formats SureScripts address based on Qualifier Code.
    /// </summary>
    /// <param name="sID">Identification to derive SureScripts Address.</param>
    /// <param name="sType">Type of Address, Prescriber, Pharmacy or Payer.</param>
    /// <returns>SureScript Address.</returns>
    private string ConvertToSureScriptAddress(string sID, string sType) {
      // Builds a mailto address from the ID and a domain suffix chosen by the qualifier D, P, S or
      // ZZZ. An unknown or null qualifier leaves only mailto: followed by the ID, and a null ID
      // appends nothing.
      StringBuilder sAddress = new StringBuilder("mailto:");

      sAddress.Append(sID);

      switch (sType) {
        case "D":
          sAddress.Append(".spi@surescripts.com");
          break;
        case "P":
          sAddress.Append(".ncpdp@surescripts.com");
          break;
        case "S":
          sAddress.Append(".dp@surescripts.com");
          break;
        case "ZZZ":
          sAddress.Append(".dp@rxhub.net");
          break;
      }
      return sAddress.ToString();
    }

    /// <summary>
    /// Shortcut for pull requests: defaults fill To, From, MessageID and SentTime, and the null
    /// body leads to search criteria.
    /// </summary>
    protected XmlDocument GenerateMessage(SureScriptsMessageType mt) {
      return GenerateMessage(false, null, null, null, null, null, mt, null);
    }

    /// <summary>
    /// Used for acknowledgements, whose RelatesToMessageID is the MessageID of the retrieval reply.
    /// </summary>
    protected XmlDocument GenerateMessage(string sRelatesToMessageID, SureScriptsMessageType mt) {
      return GenerateMessage(false, null, null, null, sRelatesToMessageID, null, mt, null);
    }

    /// <summary>
    /// Generate XML document using SureScripts schema from input parameters supplied.
    /// If you do not supply value for any parameters, the method will auto-assign the following
    /// based on the Messate Type:
    ///   To: eRx.eRxWS@cyviRix.NET
    ///   From: MailboxName read from the connection details.
    ///   MessageID: Auto-generated GUID.
    ///   SentTime: DateTime in UTC.
    /// </summary>
    /// <param name="sTo">To Mailbox Address.</param>
    /// <param name="sFrom">From Mailbox Address.</param>
    /// <param name="sMessageID">GUID that will uniquely identify this message.</param>
    /// <param name="sRelatesToMessageID">When responding to inbound messages, new MessageID will be created and put here.</param>
    /// <param name="sSentTime">SentTime in UTC formatted as follow: YYYY-MM-DDTHH:mm:ss.ssZ</param>
    /// <param name="mt">Message Type Specified above.</param>
    /// <param name="nodeBodyContent">Message XML if you are attempting to send an outbound SCRIPT Message</param>
    /// <returns></returns>
    protected virtual XmlDocument GenerateMessage(bool bIncludeSureScriptsNS, string sTo, string sFrom,
      string sMessageID, string sRelatesToMessageID, string sSentTime,
      SureScriptsMessageType? mt, XmlNode nodeBodyContent) {

      // Builds the header in a fixed order: To, From, MessageID, optional RelatesToMessageID,
      // SentTime, optional MessageType. It then adds either the application header and body, or
      // search criteria.
      XmlDocument message = new XmlDocument();
      message.LoadXml("<Message><Header/><Body></Body></Message>");
      XmlElement nodeMessage = (XmlElement)message.SelectSingleNode("//Message");
      // Without the flag the envelope has no version or namespace; mailbox pulls and activity
      // report envelopes are built this way.
      if (bIncludeSureScriptsNS) {
        nodeMessage.SetAttribute("version", SSMVERSION);
        nodeMessage.SetAttribute("xmlns", NAMESPACE_URL);
      }

      XmlNode nodeHeader = message.SelectSingleNode("//Header");

      XmlElement nodeTo = message.CreateElement("To");
      // An empty or null To falls back to a fixed service mailbox address. From likewise falls
      // back to the mailbox name under a fixed domain.
      if (String.IsNullOrEmpty(sTo))
        nodeTo.InnerText = "eRx.eRxWS@cyviRix.NET";
      else
        nodeTo.InnerText = sTo;
      nodeHeader.AppendChild(nodeTo);

      XmlElement nodeFrom = message.CreateElement("From");
      if (String.IsNullOrEmpty(sFrom))
        nodeFrom.InnerText = _MailboxName + ".eRxWS@cyviRix.NET";
      else
        nodeFrom.InnerText = sFrom;
      nodeHeader.AppendChild(nodeFrom);

      XmlElement nodeMessageID = message.CreateElement("MessageID");
      // Default IDs use the N format, 32 hex digits without dashes, which is the form
      // CreateErxInbound compares inbound IDs against.
      if (String.IsNullOrEmpty(sMessageID))
        nodeMessageID.InnerText = Guid.NewGuid().ToString("N");
      else
        nodeMessageID.InnerText = sMessageID;
      nodeHeader.AppendChild(nodeMessageID);

      if (!String.IsNullOrEmpty(sRelatesToMessageID)) {
        XmlElement nodeRelatesToMessageID = message.CreateElement("RelatesToMessageID");
        nodeRelatesToMessageID.InnerText = sRelatesToMessageID;
        nodeHeader.AppendChild(nodeRelatesToMessageID);
      }

      XmlElement nodeSentTime = message.CreateElement("SentTime");
      // The default time is UTC with one fractional digit, the same pattern AuthenticationHeader
      // uses for utcTime.
      if (String.IsNullOrEmpty(sSentTime))
        nodeSentTime.InnerText = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fZ");
      else
        nodeSentTime.InnerText = sSentTime;
      nodeHeader.AppendChild(nodeSentTime);

      XmlElement nodeSearchBy = null;

      // Every declared member has a case, so the throws are reached only by a value cast from
      // outside the enum.
      if (mt.HasValue) {

        string messageTypeName;

        if (mt.HasValue) {
          switch (mt.Value) {
            case SureScriptsMessageType.GetPharmacyFullList:
              messageTypeName = "Pharmacy List";
              break;
            case SureScriptsMessageType.GetPharmacyDailyUpdate:
              messageTypeName = "Pharmacy Update";
              break;
            case SureScriptsMessageType.GetPrescriberFullList:
              messageTypeName = "Prescriber List";
              break;
            case SureScriptsMessageType.GetPrescriberDailyUpdate:
              messageTypeName = "Prescriber Update";
              break;
            case SureScriptsMessageType.GetInboundMessages:
              messageTypeName = "Inbound";
              break;
            case SureScriptsMessageType.AckReceipt:
              messageTypeName = "Ack Message";
              break;
            case SureScriptsMessageType.GetFormularyMessages:
              messageTypeName = "Formulary Message";
              break;
            case SureScriptsMessageType.ePrescribingActivityReport:
              messageTypeName = "ePrescribing Activity Report";
              break;
            default:
              throw new Exception("Cannot generate this message type: " + mt.ToString());
          }
        }
        else {
          throw new Exception("Cannot generate this message type: " + mt.ToString());
        }

        XmlElement messageType = message.CreateElement("MessageType");
        messageType.InnerText = messageTypeName;
        nodeHeader.AppendChild(messageType);
      }

      // A body switches to the application header path and skips search criteria. ImportNode
      // copies the node deeply into this document, leaving the caller's document unchanged.
      if (nodeBodyContent != null) {
        CreateMessageHeader(message);
        XmlNode nodeBody = message.SelectSingleNode("//Body");
        nodeBody.AppendChild(nodeBody.OwnerDocument.ImportNode(nodeBodyContent, true));
      } else {
        // nodeSearchBy is discarded, because GenerateSearchCriteriaElement appends any criteria to
        // the header itself.
        GenerateSearchCriteriaElement(mt, nodeHeader, out nodeSearchBy);
      }

      return message;
    }

    /// <summary>
    /// Process the response from SureScripts.
    /// </summary>
    /// <param name="sHttpResponse">Raw XML response from SureScripts.</param>
    /// <returns>True if message successfully sent to SureScripts.</returns>
    private bool ProcessResponse(string sHttpResponse) {
      // Checks the reply in a fixed priority. A Status element means success; an EDIFACTMessage is
      // decoded and fails only when its request type is ERROR; an Error element fails with its
      // code and description; anything else is reported as an unknown reply. Every failure sets
      // _errorMessage and returns false instead of throwing.
      try {
        XmlDocument xmlResponse = new XmlDocument();
        xmlResponse.LoadXml(sHttpResponse);

        bool bIsNamespaceQualified = xmlResponse.DocumentElement.GetAttribute("xmlns") == NAMESPACE_URL;

        XmlNode nodeStatus = null;
        XmlNode nodeError = null;
        XmlNode nodeMessage = null;
        if (bIsNamespaceQualified) {
          XmlNamespaceManager nm = new XmlNamespaceManager(xmlResponse.NameTable);
          nm.AddNamespace(NAMESPACE_PREFIX, NAMESPACE_URL);
          nodeStatus = xmlResponse.SelectSingleNode("//" + NAMESPACE_PREFIX + ":Status", nm);
          nodeMessage = xmlResponse.SelectSingleNode("//" + NAMESPACE_PREFIX + ":EDIFACTMessage", nm);
          nodeError = xmlResponse.SelectSingleNode("//" + NAMESPACE_PREFIX + ":Error", nm);
        }
        else {
          nodeStatus = xmlResponse.SelectSingleNode("//Status");
          nodeMessage = xmlResponse.SelectSingleNode("//EDIFACTMessage");
          nodeError = xmlResponse.SelectSingleNode("//Error");
        }

        if (nodeStatus != null) {
          return true;
        }
        else if (nodeMessage != null) {
          // A decoding failure lands in the general catch and is reported as an unknown response.
          // Any non-ERROR type, including STATUS and VERIFY, counts as success.
          Byte[] originalArray = Convert.FromBase64CharArray(nodeMessage.InnerText.ToCharArray(), 0, nodeMessage.InnerText.Length);
          ncpdpParser p1 = new ncpdpParser(System.Text.Encoding.ASCII.GetString(originalArray));
          ProcessInbound pi = new ProcessInbound(p1.getMessageAsXML());

          string requestType = pi.getRequestType().ToUpper();
          switch (requestType) {
            case "ERROR":
              _errorMessage = string.Format("({0})-{1}", pi.STSErrorCode, pi.STSDescription);
              return false;
            default:
              return true;
          }
        }
        else if (nodeError != null) {
          string errorCode = string.Empty;
          string errorDescription = string.Empty;
          XmlElement e;

          if (bIsNamespaceQualified) {
            XmlNamespaceManager nm = new XmlNamespaceManager(xmlResponse.NameTable);
            nm.AddNamespace(NAMESPACE_PREFIX, NAMESPACE_URL);

            e = (XmlElement)nodeError.SelectSingleNode(NAMESPACE_PREFIX + ":Code", nm);
            if (e != null) errorCode = e.InnerText.Trim();

            e = (XmlElement)nodeError.SelectSingleNode(NAMESPACE_PREFIX + ":Description", nm);
            if (e != null) errorDescription = e.InnerText.Trim();
          }
          else {
            e = (XmlElement)nodeError.SelectSingleNode("Code");
            if (e != null) errorCode = e.InnerText.Trim();

            e = (XmlElement)nodeError.SelectSingleNode("Description");
            if (e != null) errorDescription = e.InnerText.Trim();
          }

          // The short form is used only when both code and description are non-empty; otherwise
          // the whole Error element's XML is quoted.
          if (!String.IsNullOrEmpty(errorCode) && !String.IsNullOrEmpty(errorDescription)) {
            _errorMessage = String.Format("Server returned an ERROR response: ({0})-{1}", errorCode, errorDescription);
          }
          else {
            _errorMessage = String.Format("Server returned an ERROR response: {0}", nodeError.OuterXml);
          }
          return false;
        }
        else {
          // Caught just below, so this ends as an UNKNOWN response message.
          throw new Exception("Unsupported Server Response");
        }
      }
      catch (XmlException) {
        _errorMessage = "Server returned an INVALID XML response: " + sHttpResponse;
        return false;
      }
      catch (Exception e) {
        _errorMessage = "Server returned an UNKNOWN response: " + sHttpResponse + "; ERROR message: " + e.Message;
        return false;
      }
    }

    /// <summary>
    /// Create ErxInbound records from the SureScripts Web Response.
    /// </summary>
    /// <param name="sHttpResponse">XML Response that is returned by SureScripts.</param>
    /// <returns>True if succesful.</returns>
    private bool CreateErxInboundRecords(string sHttpResponse) {
      // Stores each retrieved message as an eRxInbound record and sends one acknowledgement
      // listing the MessageIDs handled. A message whose handling throws is logged and left out of
      // the acknowledgement. Records are saved before the acknowledgement is sent; any failure
      // outside the per-message loop sets _errorMessage and returns false.
      try {
        XmlDocument xmlResponse = new XmlDocument();
        xmlResponse.LoadXml(sHttpResponse);

        // The reply's own MessageID becomes the acknowledgement's RelatesToMessageID. A missing
        // Header/MessageID throws and ends in the outer catch.
        string requestMessageID = xmlResponse.SelectSingleNode("//Header/MessageID").InnerText;
        XmlNode nodeMessageList = xmlResponse.SelectSingleNode("//MessageList");
        if (nodeMessageList == null) {
          // A reply without MessageList is thrown as an exception whose message is the reply
          // itself, so _errorMessage quotes it.
          throw new Exception(sHttpResponse);
        }

        XmlNodeList nodesMessages = nodeMessageList.SelectNodes("Message");

        /* Return if the there are no messages to acknowledge */
        if (nodesMessages.Count == 0) {
          // No acknowledgement is sent when the list is empty.
          return true;
        }

        XmlDocument acknowledgementMessage = GenerateMessage(requestMessageID, SureScriptsMessageType.AckReceipt);
        XmlNode nodeMessageListConfirmation = acknowledgementMessage.CreateElement("MessageList");
        acknowledgementMessage.SelectSingleNode("//Body").AppendChild(nodeMessageListConfirmation);

        foreach (XmlNode messageNode in nodesMessages) {
          try {
            XmlNode nodeMessageID = messageNode.SelectSingleNode("MessageID");
            string sMessageID = nodeMessageID.InnerText;
            // The record key is the service MessageID when it parses as a Guid, otherwise a new
            // random Guid. The three catches cover null, malformed and out-of-range text.
            Guid MessageUid = Guid.NewGuid();
            try {
              MessageUid = new Guid(sMessageID);
            }
            catch (ArgumentNullException) { }

            catch (FormatException) { }

            catch (OverflowException) { }

            XmlNode nodeMessageReceived = messageNode.SelectSingleNode("MessageReceived");
            Guid? ProviderUid = null;

            // A body starting with the eight characters <Message is treated as a wrapped envelope.
            // A body shorter than eight characters throws here, so that message is logged, skipped
            // and not acknowledged.
            if (nodeMessageReceived.InnerText.Substring(0, 8) == "<Message") {
              XmlDocument messageReceived = new XmlDocument();
              messageReceived.LoadXml(nodeMessageReceived.InnerText);

              /* Switch to the message version if it differs */
              string sSSMVERSION = messageReceived.DocumentElement.GetAttribute("version");

              // When the inbound version differs, SSMVERSION, SSMRELEASE and NAMESPACE_URL are
              // replaced for this instance. Lookups for later messages in this loop, and envelopes
              // built afterwards, follow the received version.
              bool isSSMVERSION = sSSMVERSION.Equals(SSMVERSION);
              if (!isSSMVERSION) {
                isSSMVERSION = false;
                SSMVERSION = sSSMVERSION;
                SSMRELEASE = messageReceived.DocumentElement.GetAttribute("release");
                NAMESPACE_URL = messageReceived.DocumentElement.GetAttribute("xmlns");
              }

              XmlNamespaceManager xmlNS = new XmlNamespaceManager(xmlResponse.NameTable);
              xmlNS.AddNamespace(NAMESPACE_PREFIX, NAMESPACE_URL);

              XmlNode nodeTo; string SPI = string.Empty;
              // Wrappers that carry the bare SPI in a To element qualified "D" need no mailto
              // parsing.
              nodeTo = messageReceived.SelectSingleNode("//" + NAMESPACE_PREFIX + ":To[@Qualifier=\"D\"]", xmlNS);
              if (nodeTo == null) {
                nodeTo = messageReceived.SelectSingleNode("//" + NAMESPACE_PREFIX + ":To", xmlNS);
                // The 7 is the length of mailto:. For a To made of mailto:, the SPI ABC and the
                // .spi@ suffix, the length is the .spi@ index minus 7, giving ABC. A To without
                // .spi@ gives a negative length and throws.
                SPI = nodeTo.InnerText.Substring(7, nodeTo.InnerText.IndexOf(".spi@") - 7);
              }
              else {
                SPI = nodeTo.InnerText;
              }

              // The provider lookup may return null, which leaves the record without a provider.
              ProviderUid = FindProviderBySPI(SPI);

              // The Base64 payload is read from EDIFACTMessage, or from MessageXML when that is
              // absent, and is decoded as ASCII before storage.
              XmlNode nodeMessageXML = messageReceived.SelectSingleNode("//" + NAMESPACE_PREFIX + ":EDIFACTMessage", xmlNS);
              if (nodeMessageXML == null)
                nodeMessageXML = messageReceived.SelectSingleNode("//" + NAMESPACE_PREFIX + ":MessageXML", xmlNS);
              Byte[] originalArray = Convert.FromBase64CharArray(nodeMessageXML.InnerText.ToCharArray(), 0, nodeMessageXML.InnerText.Length);
              CreateErxInbound(MessageUid, ProviderUid, sMessageID, System.Text.Encoding.ASCII.GetString(originalArray));
            }
            else {
              // Unwrapped bodies are stored as received, without a provider.
              CreateErxInbound(MessageUid, null, sMessageID, nodeMessageReceived.InnerText);
            }

            // Only messages that reached this point are acknowledged, and their service MessageID
            // element is copied unchanged.
            XmlNode node = acknowledgementMessage.CreateElement("Message");
            node.AppendChild(node.OwnerDocument.ImportNode(nodeMessageID, true));
            nodeMessageListConfirmation.AppendChild(node);
          }
          catch (Exception e) {
            Logging.LogError(_logger, "Error occurs in CreateErxInboundRecords.", e);
          }
        }

        // Saves every record created in the loop in one call before the acknowledgement goes out.
        _pharmacyClearinghouse.Context.SaveChanges(true, 30);

        // sHttpResponse is passed by reference and overwritten with the acknowledgement reply,
        // which the outer catch would then quote.
        return TransmitMessage(eRxService_RequestType.RetrieveMessage, _MailboxUrl, acknowledgementMessage.OuterXml,
          AuthenticationHeader(null, ERXWSVERSION), ref sHttpResponse);
      }
      catch (Exception e) {
        _errorMessage = "Exception creating the ErxInbound records: " + sHttpResponse + "; ERROR message: " + e.Message;
        return false;
      }
    }

    /// <summary>
    /// Finds the provider that owns an SPI value. The most recently modified matching claim format
    /// value wins; null is returned when none matches or its ProviderUid is database null.
    /// </summary>
    private Guid? FindProviderBySPI(string SPI) {
      DynamicQualifier dq = new DynamicQualifier();
      dq.AppendCondition("ClaimFormatValueTypeUid", DynamicQualifier.ComparisonType.Equal,
                          cyviRix.Prm.BusinessObject.SystemGuid.SPIClaimFormatValueTypeUid);
      dq.AppendCondition("Value", DynamicQualifier.ComparisonType.Equal, SPI);

      ClaimFormatValueFactory cvf = new ClaimFormatValueFactory(_pharmacyClearinghouse.Context);
      FetchSpecification fsCV = new FetchSpecification(cvf.EntityMap);
      fsCV.FetchLimit = 1;
      fsCV.Qualifier = dq.Qualifer;
      fsCV.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) };
      ClaimFormatValue cv = cvf.FindFirst(fsCV);
      if (cv != null) {
        if (!cv.IsDBNullValue("ProviderUid")) {
          return cv.ProviderUid;
        }
      }
      return null;
    }

    /// <summary>
    /// Creates a record only when none exists with this key, so a message retrieved twice with the
    /// same Guid ID is stored once. The record is created in the clearinghouse context but not
    /// saved here; CreateErxInboundRecords saves it.
    /// </summary>
    private void CreateErxInbound(Guid MessageUid, Guid? ProviderUid, string inboundMessageID, string sMessageReceived) {
      cyviRix.FrameworkBO.Util.formatting f = new cyviRix.FrameworkBO.Util.formatting();

      eRxInboundFactory eriFactory = new eRxInboundFactory(_pharmacyClearinghouse.Context);
      eRxInbound oInbound = eriFactory.FindObject(MessageUid);

      if (oInbound == null) {
        oInbound = eriFactory.CreateObject(MessageUid);

        oInbound.MessageReceived = sMessageReceived;
        oInbound.PharmacyClearinghouseUid = _pharmacyClearinghouse.PharmacyClearinghouseUid;
        if (ProviderUid != null) {
          oInbound.ProviderUid = ProviderUid.Value;
        }

        string sMessageUidToString = MessageUid.ToString("N");
        // The service ID is kept as MessageID only when it passes the format check and differs
        // from the key's N form. That covers IDs that did not become the key, or that became it
        // from another Guid format.
        if (f.IsMessageIDValid(inboundMessageID) && !sMessageUidToString.Equals(inboundMessageID)) {
          oInbound.MessageID = inboundMessageID;
        }

        oInbound.MessageReceived = sMessageReceived;
        IeRxProcessInbound processInbound = CreateIeRxProcessInbound(oInbound);
        if (processInbound != null) {
          // The upper-cased request type picks the message type. RXFILL and unknown types leave it
          // unset, and ERROR_XML shares the eligibility response type.
          string returnRequestType = processInbound.getRequestType().ToUpper();

          switch (returnRequestType) {
            case "ERROR":
              oInbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_error_script;
              break;
            case "STATUS":
              oInbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_status;
              break;
            case "VERIFY":
              oInbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_verify;
              break;
            case "REFREQ":
              oInbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_refill_request;
              break;
            case "RXCHG":
              oInbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_rx_change_request;
              break;
            case "RXFILL":
              break;
            case "CANRES":
              oInbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_rx_cancel_response;
              break;
            case "RXHRES":
              oInbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_rx_history_response;
              break;
            case "ELGRES":
            case "ERROR_XML":
              oInbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_eligibility_response;
              break;
            default:
              // Could not locate a message type.
              break;
          }
        }
      }
    }

    private bool SavePharmacyResponse(string sHttpResponse, Guid? oMessageTypeUid) {
      // Stores a pharmacy directory reply. A reply with no Pharmacy elements returns true and
      // stores nothing.
      try {
        XmlDocument responseXML = new XmlDocument();
        responseXML.LoadXml(sHttpResponse);

        if (responseXML.SelectNodes("//Pharmacy").Count == 0) {
          return true;
        }

        string sMessageID = responseXML.SelectSingleNode("//MessageID").InnerText;
        // The last download record for this clearinghouse is reused when found, with its received
        // time reset. Otherwise a new record is keyed by the reply's MessageID, which must be Guid
        // text or the catch returns false.
        var iObjectList = _pharmacyClearinghouse.Context.FetchObjectGraph<eRxInbound>("GeteRxLastPharmacyDownload",
                          "@PharmacyClearinghouseUid", _pharmacyClearinghouse.PharmacyClearinghouseUid);
        var oInbound = iObjectList as eRxInbound;
        if (oInbound == null) {
          eRxInboundFactory eriFactory = new eRxInboundFactory(_pharmacyClearinghouse.Context);
          oInbound = eriFactory.CreateObject(new Guid(sMessageID));
          oInbound.PharmacyClearinghouseUid = _pharmacyClearinghouse.PharmacyClearinghouseUid;
        }
        else {
          oInbound.DateTimeReceived = DateTime.UtcNow;
        }
        // The record is marked unprocessed, its MessageXML cleared and the raw reply stored. With
        // no message type it is marked processed instead.
        oInbound.Processed = false;
        oInbound.SetProperty("MessageXML", null);
        oInbound.MessageReceived = sHttpResponse;
        if (oMessageTypeUid != null) {
          oInbound.eRxMessageTypeUid = (Guid)oMessageTypeUid;
        }
        else {
          oInbound.Processed = true;
        }
        oInbound.Context.SaveChanges(true, 30);
        return true;
      }
      catch (Exception e) {
        _errorMessage = "Error save the HTTP Response to the database: " + e.Message;
        return false;
      }
    }

    private bool SavePrescriberResponse(string sHttpResponse, Guid? oMessageTypeUid) {
      // Same steps as SavePharmacyResponse, applied to replies containing Prescriber elements and
      // to the last prescriber download record.
      try {
        XmlDocument responseXML = new XmlDocument();
        responseXML.LoadXml(sHttpResponse);

        if (responseXML.SelectNodes("//Prescriber").Count == 0) {
          return true;
        }

        string sMessageID = responseXML.SelectSingleNode("//MessageID").InnerText;
        var iObjectList = _pharmacyClearinghouse.Context.FetchObjectGraph<eRxInbound>("GeteRxLastPrescriberDownload",
                          "@PharmacyClearinghouseUid", _pharmacyClearinghouse.PharmacyClearinghouseUid);
        var oInbound = iObjectList as eRxInbound;
        if (oInbound == null) {
          eRxInboundFactory eriFactory = new eRxInboundFactory(_pharmacyClearinghouse.Context);
          oInbound = eriFactory.CreateObject(new Guid(sMessageID));
          oInbound.PharmacyClearinghouseUid = _pharmacyClearinghouse.PharmacyClearinghouseUid;
        }
        else {
          oInbound.DateTimeReceived = DateTime.UtcNow;
        }
        oInbound.Processed = false;
        oInbound.SetProperty("MessageXML", null);
        oInbound.MessageReceived = sHttpResponse;
        if (oMessageTypeUid != null) {
          oInbound.eRxMessageTypeUid = (Guid)oMessageTypeUid;
        }
        else {
          oInbound.Processed = true;
        }
        oInbound.Context.SaveChanges(true, 30);
        return true;
      }
      catch (Exception e) {
        _errorMessage = "Error save the HTTP Response to the database: " + e.Message;
        return false;
      }
    }

    /// <summary>
    /// Generates the Authentication header that wil be used to transmit messages to SureScripts.
    /// </summary>
    /// <param name="MessageFunction">Can be null for retrieval of messages, or identifier is a SureScripts Function
    /// Value Code such as NewRx, RxReq.</param>
    /// <returns></returns>
    protected virtual Dictionary<string, string> AuthenticationHeader(string MessageFunction, string version) {
      // Keys are utcTime, Version, MessageFunction when one is given, and siteInfo. siteInfo is a
      // Customer element carrying the site name, mailbox password, customer ID and token from the
      // registration info.
      Dictionary<string, string> dAuthenticationHeader = new Dictionary<string, string>();
      dAuthenticationHeader.Add("utcTime", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fZ"));
      dAuthenticationHeader.Add("Version", version);
      if (!string.IsNullOrEmpty(MessageFunction)) {
        dAuthenticationHeader.Add("MessageFunction", MessageFunction);
      }

      XmlDocument oXmlSiteInfo = new XmlDocument();
      XmlElement root;
      RegistrationInfo oRegistrationInfo;
      try {
        oXmlSiteInfo.LoadXml("<Customer/>");
        root = oXmlSiteInfo.DocumentElement;

        // A separate object context is opened for each header and disposed once the registration
        // values are copied. Any failure propagates to the caller after the finally block.
        using (ObjectContext o = _dbContext.GetObjectContext("SureScriptsProcessor", true, null)) {
          oRegistrationInfo = RegistrationSvc.GetRegistrationInfo(o);

          root.SetAttribute("siteName", oRegistrationInfo.CustomerName);
          root.SetAttribute("Password", _MailboxPassword);
          root.SetAttribute("CustomerUid", oRegistrationInfo.CustomerUid.ToString());
          root.SetAttribute("signature", oRegistrationInfo.AuthenticationToken);
        }
        dAuthenticationHeader.Add("siteInfo", oXmlSiteInfo.OuterXml);
      }
      finally {
        oRegistrationInfo = null;
        root = null;
        oXmlSiteInfo = null;
      }
      return dAuthenticationHeader;
    }

    /// <summary>
    /// Adds SMSVersion and an AppVersion group holding vendor name, application name and
    /// application version. GenerateMessage adds this header only to envelopes that carry a body.
    /// </summary>
    private void CreateMessageHeader(XmlDocument MessageXML) {
      XmlNode nodeHeader = MessageXML.SelectSingleNode("//Header");

      XmlElement eleSMSVersion = MessageXML.CreateElement("SMSVersion");
      eleSMSVersion.InnerText = SMSVERSION;
      nodeHeader.AppendChild(eleSMSVersion);

      XmlElement eleAppVersion = MessageXML.CreateElement("AppVersion");
      nodeHeader.AppendChild(eleAppVersion);

      string sVendorName = PrescribeService.eRxVendorName;
      XmlElement eleVendor = MessageXML.CreateElement("VendorName");
      eleVendor.InnerText = sVendorName;
      eleAppVersion.AppendChild(eleVendor);

      string sApplicationName = PrescribeService.eRxApplicationName;
      // The registered and trademark symbols are replaced with entity-name text. Because InnerText
      // escapes markup, that text is stored as written rather than as a character reference.
      sApplicationName = sApplicationName.Replace("®", "&reg;");
      sApplicationName = sApplicationName.Replace("™", "&trade;");
      XmlElement eleApplication = MessageXML.CreateElement("ApplicationName");
      eleApplication.InnerText = sApplicationName;
      eleAppVersion.AppendChild(eleApplication);

      string sApplicationVersion = PrescribeService.eRxAppVersion;
      XmlElement eleVersion = MessageXML.CreateElement("ApplicationVersion");
      eleVersion.InnerText = sApplicationVersion;
      eleAppVersion.AppendChild(eleVersion);
    }

    #endregion

    #region ClearinghouseProcessor Implementation

    /// <summary>
    /// Fixed receiver ID and qualifier used for medication history requests that lack an
    /// interchange control header.
    /// </summary>
    public override string RXH_ReceiverID {
      get { return "sssreq"; }
    }

    public override string RXH_ReceiverIDQualifier {
      get { return "S"; }
    }

    /// <summary>
    /// Generate an Medication History Request message for SureScripts.
    /// Overrides the default generation to use SureScripts Wrapper.
    /// </summary>
    /// <param name="erxOutbound">Outbound Medication History Request Message.</param>
    /// <returns>True if successful, False otherwise.</returns>
    public override bool GenerateMessage(ref eRxMedicationHistoryOutbound erxOutbound) {
      // Only rx_history_request messages are turned into NCPDP text, which is stored in
      // MessageSent. Other types set _errorMessage and return false.
      XmlDocument xmlOutboundMessage = new XmlDocument();
      xmlOutboundMessage.LoadXml(erxOutbound.MessageXML);

      string sMessageType = erxOutbound.eRxMessageType.Tag;

      if (sMessageType == "rx_history_request") {

        if (erxOutbound.HasInterchangeControlHeader) {
          // With an interchange control header, a new generator is built with its first flag false
          // and given the header elements and the clearinghouse test indicator. Otherwise the
          // shared generator uses the clearinghouse sender and the fixed receiver.
          XmlElement interchangeSender = (XmlElement)xmlOutboundMessage.SelectSingleNode("//interchangeSender");
          XmlElement interchangeRecipients = (XmlElement)xmlOutboundMessage.SelectSingleNode("//interchangeRecipients");

          ncpdpGenerator81 oGenerator = new ncpdpGenerator81(false, _pharmacyIndicator);
          erxOutbound.MessageSent = oGenerator.medicationHistoryRequest(xmlOutboundMessage, interchangeSender, interchangeRecipients, _pharmacyClearinghouse.TestIndicator);
        } else {
          string sSenderID = erxOutbound.PharmacyClearinghouse.SenderID;
          string sSenderType = erxOutbound.PharmacyClearinghouse.SenderType;

          string sReceiverID = RXH_ReceiverID;
          string sReceiverType = RXH_ReceiverIDQualifier; 

          erxOutbound.MessageSent = _NCPDPGen.medicationHistoryRequest(xmlOutboundMessage, sSenderID, sSenderType, sReceiverID, sReceiverType);
        }
      }
      else {
        _errorMessage = "Cannot generate NCPDP message for this message type: " + erxOutbound.eRxMessageType.Name;
        return false;
      }
      return true;
    }

    public override bool SendMessage(XmlDocument InterfaceDetailsXML, eRxMedicationHistoryOutbound erxOutbound) {
      // Same flow as the prescription SendMessage, but wrapping goes through the medication
      // history overload, so the sender and message function may differ.
      if (!InitConnectionDetail(InterfaceDetailsXML))
        return false;

      string messageFunction = "";
      XmlDocument messageOut = WrapNCPDPMessage(erxOutbound, ref messageFunction);

      string sResponse = string.Empty;
      return TransmitMessage(eRxService_RequestType.SendMessage, _POSTUrl, messageOut.OuterXml, AuthenticationHeader(messageFunction, ERXWSVERSION), ref sResponse);
    }

    public override bool GenerateMessage(ref eRxEligibilityOutbound erxOutbound) {
      // Only checks the type tag; no message text is generated, because the eligibility
      // SendMessage sends MessageXML as it is.
      string sMessageType = erxOutbound.eRxMessageType.Tag;
      if (sMessageType != "eligibility_request") {
        _errorMessage = "Cannot generate X12 270/271 message for this message type: " + erxOutbound.eRxMessageType.Name;
        return false;
      }
      return true;
    }

    public override bool SendMessage(XmlDocument InterfaceDetailsXML, eRxEligibilityOutbound erxOutbound) {
      if (!InitConnectionDetail(InterfaceDetailsXML))
        return false;

      // The message function comes from the message type's ExternalID because the payload is XML
      // wrapped by WrapMessageXML, with no NCPDP header to read it from.
      string sMessageFunction = erxOutbound.eRxMessageType.ExternalID;
      XmlDocument messageOut = WrapMessageXML(erxOutbound.MessageXML);

      string sResponse = string.Empty;
      return TransmitMessage(eRxService_RequestType.SendMessage, _POSTUrl, messageOut.OuterXml, AuthenticationHeader(sMessageFunction, ERXWSVERSION), ref sResponse);
    }
    /// <summary>
    /// Wraps XML payloads. The root's uid and msgRef attributes, passed through stripDashesFromUID,
    /// become MessageID and RelatesToMessageID. The provider SPI becomes a D-qualified From, and To
    /// is left to the default.
    /// </summary>
    private XmlDocument WrapMessageXML(string sMessageXML) {
      formatting fmt = new formatting();
      XmlDocument xmlOutboundMessage = new XmlDocument();
      xmlOutboundMessage.LoadXml(sMessageXML);

      string sMessageID = fmt.stripDashesFromUID(xmlOutboundMessage.DocumentElement.GetAttribute("uid").Trim());
      string sRelatesToMessageID = fmt.stripDashesFromUID(xmlOutboundMessage.DocumentElement.GetAttribute("msgRef").Trim());
      XmlElement requestProvider = (XmlElement)xmlOutboundMessage.SelectSingleNode("//provider");
      string sSPI = requestProvider.GetAttribute("SPI");

      // Sent time is taken from local time. Hours, minutes and seconds are zero-padded to two
      // digits, so 9:05:07 becomes 090507 and then 09:05:07.
      DateTime dtime = System.DateTime.Now;
      string sdate = fmt.formatDateWithNoPunctuation(dtime);
      string stime = fmt.zeroPadString(dtime.Hour.ToString(), 2) +
                     fmt.zeroPadString(dtime.Minute.ToString(), 2) +
                     fmt.zeroPadString(dtime.Second.ToString(), 2);
      string sentTime = sdate.Substring(0, 4) + "-" + sdate.Substring(4, 2) + "-" + sdate.Substring(6) + "T"
               + stime.Substring(0, 2) + ":" + stime.Substring(2, 2) + ":" + stime.Substring(4) + "Z";

        // The whole XML is UTF-8 encoded and Base64-encoded into a MessageXML body element.
        byte[] bytes = new Byte[sMessageXML.Length];
        bytes = System.Text.Encoding.UTF8.GetBytes(sMessageXML);

        XmlDocument body = new XmlDocument();
        body.LoadXml("<MessageXML/>");
        body.DocumentElement.InnerText = Convert.ToBase64String(bytes);

        return GenerateMessage(true, "", ConvertToSureScriptAddress(sSPI, "D"), sMessageID, sRelatesToMessageID, sentTime, null, body.DocumentElement);
    }
    public override bool GetMessages(XmlDocument InterfaceDetailsXML, eRxPRVBRDOutbound erxOutbound) {
      // Pulls formulary data or uploads an activity report. Both are retrievals to the mailbox
      // with the outbound XML as the body, and the reply goes to SaveResponse. Unsupported types
      // throw instead of returning false.
      if (!InitConnectionDetail(InterfaceDetailsXML))
        return false;

      XmlDocument xmlOutboundMessage = new XmlDocument();
      xmlOutboundMessage.LoadXml(erxOutbound.MessageXML);

      SureScriptsMessageType MessageType;
      string sResponseTag = "";
      string sRequestedVersion = ERXWSVERSION;

      if (erxOutbound.eRxMessageTypeUid.Equals(cyviRix.Prm.BusinessObject.SystemGuid.eRxMessageType_rx_formularylist)
        || erxOutbound.eRxMessageTypeUid.Equals(cyviRix.Prm.BusinessObject.SystemGuid.eRxMessageType_rx_formularyupdate)) {
        // The formulary version is requested only when the message type record has a
        // ProcessInboundAQN. The type is loaded from the context when the navigation property is
        // null.
        bool hasAQN = false;
        MessageType = SureScriptsMessageType.GetFormularyMessages;
        sResponseTag = "//FormularyResponse";

        if (erxOutbound.eRxMessageType != null) {
          hasAQN = !erxOutbound.eRxMessageType.IsDBNullValue("ProcessInboundAQN");
        }
        else {
          ListeRxMessageType MessageType2 = erxOutbound.Context.GetObjectFromTable<ListeRxMessageType>(erxOutbound.eRxMessageTypeUid);
          if (MessageType2 != null) {
            hasAQN = !MessageType2.IsDBNullValue("ProcessInboundAQN");
          }
        }

        if (hasAQN) {
          sRequestedVersion = eRxFormularyVersion;
        }
      }
      else if (erxOutbound.eRxMessageTypeUid.Equals(cyviRix.Prm.BusinessObject.SystemGuid.eRxMessageType_rx_eprescribingactivityreportupdate)) {
        MessageType = SureScriptsMessageType.ePrescribingActivityReport;
      } else {
        throw new Exception("Cannot generate this message type: " + erxOutbound.eRxMessageType.Name);
      }

      // With both a body and a message type, the envelope gets MessageType and the application
      // header but no search criteria.
      XmlDocument messageOut = GenerateMessage(false, null, null, null, null, null, MessageType, xmlOutboundMessage.DocumentElement);

      string sResponse = null;

      bool ret = TransmitMessage(eRxService_RequestType.RetrieveMessage, _MailboxUrl, messageOut.OuterXml,
                                 AuthenticationHeader(null, sRequestedVersion), ref sResponse);
      if (ret) {
        return SaveResponse(sResponse, erxOutbound, sResponseTag);
      }
      return false;
    }

    protected virtual bool SaveResponse(string sHttpResponse, eRxPRVBRDOutbound erxOutbound, string sResponseTag) {

      // Applies a pull reply according to the outbound type: formulary replies go to a processor
      // resolved by type name, and activity report replies update the upload status. Any exception
      // is logged, sets _errorMessage and returns false; other types return true untouched.
      bool result = false;
      try {
        DbObjectContextCommand dbCommand = null;
        if (erxOutbound.eRxMessageTypeUid.Equals(cyviRix.Prm.BusinessObject.SystemGuid.eRxMessageType_rx_formularylist) ||
          erxOutbound.eRxMessageTypeUid.Equals(cyviRix.Prm.BusinessObject.SystemGuid.eRxMessageType_rx_formularyupdate)) {

          IeRxProcessInbound oFormularyProcessor;
          XmlDocument doc;

          string sFormularyProcessAQN = string.Empty;
          
          try {
            doc = new XmlDocument();
            doc.LoadXml(sHttpResponse);  
            
              // Falls back to a fixed type name when the message type has no ProcessInboundAQN.
              // The processor receives the outbound record before it runs.
              if (!erxOutbound.eRxMessageType.IsDBNullValue("ProcessInboundAQN"))
                sFormularyProcessAQN = erxOutbound.eRxMessageType.ProcessInboundAQN;
              else
                sFormularyProcessAQN = "cyviRix.Framework.eRx.SureScripts.ProcessFormularyUpdate, eRx";

              Logging.LogMessage(_logger, String.Format("Import formulary [0] into DB", doc.OuterXml));
              oFormularyProcessor = TypeResolver.CreateInstance(sFormularyProcessAQN, _dbContext, _pharmacyClearinghouse, null, doc, _logger)
                as IeRxProcessInbound;

              oFormularyProcessor.eRxOutbound = erxOutbound;

              oFormularyProcessor.ProcessInboundMessage();
          }
          finally {
            doc = null;
            oFormularyProcessor = null;
          }

          Logging.LogMessage(_logger, "Import formulary completed");
        }
        else if (erxOutbound.eRxMessageTypeUid.Equals(cyviRix.Prm.BusinessObject.SystemGuid.eRxMessageType_rx_eprescribingactivityreportupdate)) {
          Logging.LogMessage(_logger, "Update ePrescribing Activity Report upload status");
          XmlDocument doc = new XmlDocument();
          doc.LoadXml(sHttpResponse);
          // A Status/Code element marks the report as accepted. The stored procedure then updates
          // upload status from the eRxPARRequest element in the outbound XML, stamped with the
          // outbound record's last modified date.
          XmlNode nodeCode = doc.SelectSingleNode("//Status/Code");
          bool hasCode = false;
          if (nodeCode != null) {
            hasCode = true;
          }

          if (hasCode) {
            XmlDocument docOutbound = new XmlDocument();
            docOutbound.LoadXml(erxOutbound.MessageXML);
            XmlElement xmlPARRequest = (XmlElement)docOutbound.SelectSingleNode("//eRxPARRequest");
            if (xmlPARRequest != null) {
              dbCommand = new DbObjectContextCommand("exec UpdateeRxPARUploadStatus @UploadDateTime, @XMLData");
              dbCommand.AddParameter("@UploadDateTime", erxOutbound.LastModifiedDate);
              dbCommand.AddParameter("@XMLData", xmlPARRequest.OuterXml);
              dbCommand.CommandTimeout = 3636;
              // Up to four attempts. Retryable SQL exceptions on the first three are retried at
              // once; any other failure, or one on the fourth attempt, is rethrown to the outer
              // catch. Successful is set only after the command runs.
              for (int i = 0; i < 4; i++) {
                try {
                  erxOutbound.Context.ExecuteNonQuery(dbCommand);
                  erxOutbound.Successful = true;
                  break;
                } catch (Exception e) {
                  if (i < 3 && RetryableSqlExceptionMapper.IsRetryableException(e)) {
                    continue;
                  } else {
                    throw;
                  }
                }
              }
            }
          }
          else {
            // Without a status code the outbound record is still marked successful. An
            // Error/Description, when present, is stored as SendResponse and recorded in job
            // history.
            erxOutbound.Successful = true;
            nodeCode = doc.SelectSingleNode("//Error/Description");
            if (nodeCode != null) {
              erxOutbound.SendResponse = nodeCode.InnerText;
              ProcessPharmacyUpdate_V24.UpdateDownloadPharmacyJobHistory(_dbContext, erxOutbound);
            }
          }
          // Saves only when the context holds changes.
          if (erxOutbound.Context.HasChanges) {
            erxOutbound.Context.SaveChanges(true, 30);
          }
          Logging.LogMessage(_logger, "Update ePrescribing Activity Report upload status completed");
        }

        result = true;
      }
      catch (Exception e) {
        _errorMessage = "Error save the HTTP Response to the database: " + e.Message;
        Logging.LogException(_logger, "Error save the HTTP Response to the database: ", e);
      }
      return result;
    }

    /// <summary>
    /// Queues reports for the current and the previous report periods, each through its own lookup.
    /// Returns true once both are attempted; exceptions raised during generation propagate.
    /// </summary>
    public override bool GeneratePARRequest(ObjectContext objectContext, XmlDocument InterfaceDetailsXML) {

      DateTime dtPeriodBegin = DateTime.MinValue;
      DateTime dtPeriodEnd = DateTime.MinValue;

      GetReportPeriod(objectContext, ref dtPeriodBegin, ref dtPeriodEnd);
      // When a lookup fails, the getters leave both values at the current UTC time, which passes
      // this guard, so generation runs for that single instant.
      if (!dtPeriodBegin.Equals(DateTime.MinValue) && !dtPeriodEnd.Equals(DateTime.MinValue)) {
        GeneratePARRequest(objectContext, dtPeriodBegin, dtPeriodEnd);
      }
      GetPreviousReportPeriod(objectContext, ref dtPeriodBegin, ref dtPeriodEnd);
      if (!dtPeriodBegin.Equals(DateTime.MinValue) && !dtPeriodEnd.Equals(DateTime.MinValue)) {
        GeneratePARRequest(objectContext, dtPeriodBegin, dtPeriodEnd);
      }
     
      return true;
    }

    /// <summary>
    /// Reads sender ID and qualifier from UIB-060; a missing element throws.
    /// </summary>
    protected void SenderInfo(XmlDocument xmlParsedNCPDP, ref string senderID,
                             ref string senderIDQualifier) {
      senderID = xmlParsedNCPDP.SelectSingleNode("//UIB-060-01").InnerText;
      senderIDQualifier = xmlParsedNCPDP.SelectSingleNode("//UIB-060-02").InnerText;
    }

    /// <summary>
    /// Reads receiver ID and qualifier from UIB-070 the same way; a missing element throws.
    /// </summary>
    protected void ReceiverInfo(XmlDocument xmlParsedNCPDP, ref string receiverID, ref string receiverIDQualifier) {
      receiverID = xmlParsedNCPDP.SelectSingleNode("//UIB-070-01").InnerText;  
      receiverIDQualifier = xmlParsedNCPDP.SelectSingleNode("//UIB-070-02").InnerText;  
    }

    /// <summary>
    /// Runs a stored procedure that returns the report XML; a non-string or empty result does
    /// nothing. A report with at least one eRxPARDetailAggregate is stamped with the period,
    /// wrapped as an activity report envelope, and saved as a new outbound record. SaveResponse
    /// later looks for eRxPARRequest in this same MessageXML.
    /// </summary>
    protected bool GeneratePARRequest(ObjectContext objectContext, DateTime dtPeriodBegin, DateTime dtPeriodEnd) {
      DbObjectContextCommand dbCommand = new DbObjectContextCommand(@"exec GenerateeRxPARRequestXML @dtPeriodBegin, @dtPeriodEnd");
      dbCommand.AddParameter("@dtPeriodBegin", dtPeriodBegin);
      dbCommand.AddParameter("@dtPeriodEnd", dtPeriodEnd);

      object val = objectContext.ExecuteScalar(dbCommand);
      string sPARRequest = "";
      if (val != null && val is string) {
        sPARRequest = val as string;
      }

      if (!string.IsNullOrEmpty(sPARRequest)) {

        XmlDocument xmlPARRequest = new XmlDocument();
        xmlPARRequest.LoadXml(sPARRequest);

        if (xmlPARRequest.SelectNodes("//eRxPARDetailAggregate").Count > 0) {
          // Period attributes use the current culture's short date format.
          xmlPARRequest.DocumentElement.SetAttribute("PeriodBegin", dtPeriodBegin.ToShortDateString());
          xmlPARRequest.DocumentElement.SetAttribute("PeriodEnd", dtPeriodEnd.ToShortDateString());

          XmlDocument eMessage = GenerateMessage(false, null, null, null, null, null, SureScriptsMessageType.ePrescribingActivityReport, xmlPARRequest.DocumentElement);

          eRxPRVBRDOutboundFactory eroFactory = new eRxPRVBRDOutboundFactory(objectContext);
          eRxPRVBRDOutbound erxOutbound = eroFactory.CreateObject();
          erxOutbound.PharmacyClearinghouseUid = _pharmacyClearinghouse.PharmacyClearinghouseUid;
          erxOutbound.eRxMessageTypeUid = cyviRix.Prm.BusinessObject.SystemGuid.eRxMessageType_rx_eprescribingactivityreportupdate;
          erxOutbound.MessageXML = eMessage.OuterXml;

          objectContext.SaveChanges(true, 30);
        }
      }
      return true;
    }

    /// <summary>
    /// Sets the period from the FirstDateOfWeek and LastDayOfWeek of the row returned for the
    /// current UTC time. Errors are logged and leave both values at that time.
    /// </summary>
    protected void GetReportPeriod(ObjectContext objectContext, ref DateTime dtPeriodBegin, ref DateTime dtPeriodEnd) {
      DateTime dt = DateTime.UtcNow;
      dtPeriodBegin = dt;
      dtPeriodEnd = dt;
      try {
        var iObjectList = objectContext.FetchObjectGraph<VieweRxPAR_ReportPeriod>("GeteRxPAR_ReportPeriod", "@dtDate", dt);
        var report = iObjectList as VieweRxPAR_ReportPeriod;
        if (report != null) {
          dtPeriodBegin = report.FirstDateOfWeek;
          dtPeriodEnd = report.LastDayOfWeek;
        }
      } catch(Exception e) {
        Logging.LogError(_logger, "Error occurs in GetReportPeriod", e);
      }
    }

    /// <summary>
    /// Same as GetReportPeriod but with the previous-period procedure; its error log text is
    /// identical.
    /// </summary>
    protected void GetPreviousReportPeriod(ObjectContext objectContext, ref DateTime dtPeriodBegin, ref DateTime dtPeriodEnd) {
      DateTime dt = DateTime.UtcNow;
      dtPeriodBegin = dt;
      dtPeriodEnd = dt;
      try
      {
        var iObjectList = objectContext.FetchObjectGraph<VieweRxPAR_ReportPeriod>("GeteRxPAR_PreviousReportPeriod", "@dtDate", dt);

        var report = iObjectList as VieweRxPAR_ReportPeriod;
        if (report != null) {
          dtPeriodBegin = report.FirstDateOfWeek;
          dtPeriodEnd = report.LastDayOfWeek;
        }
      }
      catch (Exception e) {
        Logging.LogError(_logger, "Error occurs in GetReportPeriod", e);
      }
    }

    /// <summary>
    /// Sends through a new client on each attempt, with up to four attempts and no delay between
    /// them. An exception judged fatal, or any exception on the fourth attempt, is rethrown to the
    /// caller; otherwise the next attempt runs. Any reply that arrives is judged by
    /// ProcessResponse.
    /// </summary>
    protected virtual bool TransmitMessage(eRxService_RequestType requestType, string sUrl, string sMessage, Dictionary<string, string> oAuthenticationHeader, ref string sResponse) {
      sResponse = string.Empty;
      for (int i = 0; i < 4; i++) {
        try {
          using (IeRxServiceClient service = eRxServiceClientFactory(sUrl))
          {
            switch (requestType) {
              case eRxService_RequestType.SendMessage:
                sResponse = service.SendMessage(sMessage, oAuthenticationHeader);
                break;
              case eRxService_RequestType.RetrieveMessage:
                sResponse = service.RetrieveMessage(sMessage, oAuthenticationHeader);
                break;
              default:
                throw new NotImplementedException(requestType.ToString());
            }    
            // Leaves the retry loop after the first reply; the using block disposes the client
            // first.
            break;
          }
        }
        catch (Exception e) {
          if (i >= 3 || this.IsFatalException(e)) {
            throw;
          } else {
            continue;
          }
        }
      }
      return ProcessResponse(sResponse);
    }

    protected bool IsFatalException(Exception exception) {

      // Checks run in order, so a listed fatal type anywhere in the inner-exception chain wins
      // over a retryable one. A communication exception is retryable only when its text contains
      // the forcibly-closed message. Retryable SQL exceptions are retried, and anything else is
      // fatal.
      if (IsExceptionOfType(exception, typeof(System.ServiceModel.EndpointNotFoundException)) ||
        IsExceptionOfType(exception, typeof(NotAuthenticatedException)) ||
        IsExceptionOfType(exception, typeof(System.Threading.ThreadAbortException)) ||
        IsExceptionOfType(exception, typeof(System.ServiceModel.CommunicationObjectAbortedException)) ||
        IsExceptionOfType(exception, typeof(System.OutOfMemoryException)) ||
        IsExceptionOfType(exception, typeof(System.InsufficientMemoryException))) {
        return true;
      }

      if (IsExceptionOfType(exception, typeof(System.ServiceModel.Security.SecurityNegotiationException)) ||
        IsExceptionOfType(exception, typeof(System.ObjectDisposedException)) ||
        IsExceptionOfType(exception, typeof(System.ServiceModel.CommunicationObjectFaultedException))) {
        return false;
      }

      //CommunicationException: "Unable to read data from the transport connection: An existing connection was forcibly closed by the remote host."
      if (IsExceptionOfType(exception, typeof(System.ServiceModel.CommunicationException)) &&
        exception.ToString().Contains("Unable to read data from the transport connection: An existing connection was forcibly closed by the remote host.")) {
        return false;
      }

      if (RetryableSqlExceptionMapper.IsRetryableException(exception)) {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Walks the inner-exception chain and matches exact runtime types only, so subclasses of the
    /// given type do not match.
    /// </summary>
    protected bool IsExceptionOfType(Exception ex, Type type) {
      Exception current = ex;
      bool isTimeout = false;

      while (current != null) {
        if (current.GetType() == type) {
          isTimeout = true;
          break;
        }
        current = current.InnerException;
      }
      return isTimeout;
    }

    /// <summary>
    /// Adds search criteria to the header for the four list and update types and returns true for
    /// them, false for all others. Under V14 or later a SearchBy element is built; otherwise
    /// AreaCodes is built, for pharmacy types only. Prescriber pulls under an older version get no
    /// element but still return true.
    /// </summary>
    protected virtual bool GenerateSearchCriteriaElement(SureScriptsMessageType? mt, XmlNode nodeHeader, out XmlElement searchByElement) {
      searchByElement = null;
      bool bSelectSearchCriteria = false;
      bool? IsSearchByImplementation = null;
      // Default date for daily updates when the stored date is empty or fails to parse.
      DateTime tempDate = DateTime.UtcNow;

      if (mt.HasValue) {
        switch (mt.Value) {
          case SureScriptsMessageType.GetPharmacyFullList:
            bSelectSearchCriteria = true;
            IsSearchByImplementation = this.HasSearchByImplementation();
            break;
          case SureScriptsMessageType.GetPharmacyDailyUpdate:
            bSelectSearchCriteria = true;
            IsSearchByImplementation = this.HasSearchByImplementation();
            break;
          case SureScriptsMessageType.GetPrescriberFullList:
            bSelectSearchCriteria = true;
            IsSearchByImplementation = this.HasSearchByImplementation();
            break;
          case SureScriptsMessageType.GetPrescriberDailyUpdate:
            bSelectSearchCriteria = true;
            IsSearchByImplementation = this.HasSearchByImplementation();
            break;
        }
      }

      if(!bSelectSearchCriteria)
        return bSelectSearchCriteria;

      if (IsSearchByImplementation.HasValue && IsSearchByImplementation.Value) {
        /*
        * Set the date for Pharmacy Dail Update.
        */
        if (mt.HasValue && (mt.Value == SureScriptsMessageType.GetPharmacyFullList || mt.Value == SureScriptsMessageType.GetPharmacyDailyUpdate
          || mt.Value == SureScriptsMessageType.GetPrescriberFullList || mt.Value == SureScriptsMessageType.GetPrescriberDailyUpdate)) {
          // An existing SearchBy is reused without new attributes; appending it again below moves
          // it to the end of the header.
          searchByElement = (XmlElement)nodeHeader.SelectSingleNode("SearchBy");
          if (searchByElement == null) {
            searchByElement = nodeHeader.OwnerDocument.CreateElement("SearchBy");

            if (mt != null) {
              switch (mt) {
                // Daily updates carry the last download date, while full lists carry none. The
                // prescriber update uses the same attribute name, filled with the prescriber date.
                case SureScriptsMessageType.GetPharmacyDailyUpdate:
                  if (!string.IsNullOrEmpty(_pharmacyClearinghouse.LastPharmacySuccessfullDownloadDate)) {
                    if (!DateTime.TryParse(_pharmacyClearinghouse.LastPharmacySuccessfullDownloadDate, out tempDate)) {
                      tempDate = DateTime.UtcNow;
                    }
                  }
                  searchByElement.SetAttribute("lastPharmacySuccessfullDownloadDate", tempDate.ToString());
                  break;
                case SureScriptsMessageType.GetPrescriberDailyUpdate:
                  if (!string.IsNullOrEmpty(_pharmacyClearinghouse.LastPrescriberSuccessfullDownloadDate)) {
                    if (!DateTime.TryParse(_pharmacyClearinghouse.LastPrescriberSuccessfullDownloadDate, out tempDate)) {
                      tempDate = DateTime.UtcNow;
                    }
                  }
                  searchByElement.SetAttribute("lastPharmacySuccessfullDownloadDate", tempDate.ToString());
                  break;
              }
            }
          }
        }
      }
      else {
        //NCPDP 1.0 (Full List and WRC)
        if (mt.HasValue && (mt.Value == SureScriptsMessageType.GetPharmacyDailyUpdate || mt.Value == SureScriptsMessageType.GetPharmacyFullList)) {
          searchByElement = (XmlElement)nodeHeader.SelectSingleNode("AreaCodes");
          if (searchByElement == null) {
            searchByElement = nodeHeader.OwnerDocument.CreateElement("AreaCodes");
            //Update for Pharmacy Daily Update, only for NCPD1.0
            if (SureScriptsMessageType.GetPharmacyDailyUpdate.Equals(mt)) {
              // On the older path, only the pharmacy daily update carries the date.
              if (!string.IsNullOrEmpty(_pharmacyClearinghouse.LastPharmacySuccessfullDownloadDate)) {
                if (!DateTime.TryParse(_pharmacyClearinghouse.LastPharmacySuccessfullDownloadDate, out tempDate)) {
                  tempDate = DateTime.UtcNow;
                }
              }
              searchByElement.SetAttribute("lastPharmacySuccessfullDownloadDate", tempDate.ToString());
            }
          }
        }
      }

      if (searchByElement != null) {
        nodeHeader.AppendChild(searchByElement);

        if (mt.HasValue) {
          XmlElement searchByParam;

          switch (mt.Value) {
            case SureScriptsMessageType.GetPharmacyFullList:
            case SureScriptsMessageType.GetPharmacyDailyUpdate: {
                if (IsSearchByImplementation != null && IsSearchByImplementation.Value && !string.IsNullOrEmpty(_pharmacyClearinghouse.PharmacyIDs)) {
                  // Comma-separated IDs are de-duplicated and blanks dropped, then each is trimmed
                  // for output. For 111,222,,111 the result is two Pharmacy elements, with NCPDPID
                  // 111 and 222.
                  string[] array = _pharmacyClearinghouse.PharmacyIDs.Split(new char[] { ',' });
                  if (array != null && array.Count() > 0) {
                    array = array.Distinct().Where(s => !string.IsNullOrEmpty(s.Trim())).ToArray();
                  }
                  foreach (var pharmacyID in array) {
                    searchByParam = nodeHeader.OwnerDocument.CreateElement("Pharmacy");
                    searchByParam.SetAttribute("NCPDPID", pharmacyID.Trim());
                    searchByElement.AppendChild(searchByParam);
                  }
                }
                // SpecialtyCodes is a bitmask, and a specialty is added when all of its bits are
                // set. For example, codes 5 match BitValue 4 and 1 but not 2.
                if (IsSearchByImplementation != null && IsSearchByImplementation.Value && _pharmacyClearinghouse.IsDBNullValue("SpecialtyCodes") == false &&
                  _pharmacyClearinghouse.SpecialtyCodes > 0) {
                  IEntityObjectList<VieweRxDirectorySpecialty> specialtyList = new VieweRxDirectorySpecialtyFactory(_pharmacyClearinghouse.Context).FindAllObjects();
                  foreach (VieweRxDirectorySpecialty va in specialtyList) {
                    if ((_pharmacyClearinghouse.SpecialtyCodes & va.BitValue) == va.BitValue) {
                      searchByParam = nodeHeader.OwnerDocument.CreateElement("Pharmacy");
                      searchByParam.SetAttribute("SpecialtyID", va.Name);
                      searchByElement.AppendChild(searchByParam);
                    }
                  }
                }
                if (IsSearchByImplementation != null && IsSearchByImplementation.Value && !string.IsNullOrEmpty(_pharmacyClearinghouse.ZipCodes)) {
                  string[] array = _pharmacyClearinghouse.ZipCodes.Split(new char[] { ',' });
                  if (array != null && array.Count() > 0) {
                    array = array.Distinct().Where(s => !string.IsNullOrEmpty(s.Trim())).ToArray();
                  }
                  foreach (var zipCode in array) {
                    searchByParam = nodeHeader.OwnerDocument.CreateElement("Address");
                    searchByParam.SetAttribute("ZipCode", zipCode.Trim());
                    searchByElement.AppendChild(searchByParam);
                  }
                }
                // Area codes are the only criterion used on both paths: attributes on Phone
                // elements under V14 or later, text of AreaCode elements otherwise.
                if (!string.IsNullOrEmpty(_pharmacyClearinghouse.AreaCodes)) {
                  string[] array = _pharmacyClearinghouse.AreaCodes.Split(new char[] { ',' });
                  if (array != null && array.Count() > 0) {
                    array = array.Distinct().Where(s => !string.IsNullOrEmpty(s.Trim())).ToArray();
                  }
                  foreach (var areaCode in array) {
                    if (IsSearchByImplementation != null && IsSearchByImplementation.Value) {
                      searchByParam = nodeHeader.OwnerDocument.CreateElement("Phone");
                      searchByParam.SetAttribute("AreaCode", areaCode.Trim());
                    } else {
                      searchByParam = nodeHeader.OwnerDocument.CreateElement("AreaCode");
                      searchByParam.InnerText = areaCode.Trim();
                    }
                    searchByElement.AppendChild(searchByParam);
                  }
                }
                break;
              }
          }
        }
      }
      return bSelectSearchCriteria;
    }

    /// <summary>
    /// String comparison of the version text: V10 sorts before V14 and returns false, while V18
    /// returns true.
    /// </summary>
    protected virtual bool HasSearchByImplementation() {
      return ERXWSVERSION.CompareTo("V14") >= 0;
    }
    #endregion

    #region PRVBRD Overridden Methods

    /// <summary>
    /// Identifies this processor's clearinghouse with a fixed system ID.
    /// </summary>
    public override Guid PharmacyClearinghouseUid {
      get {
        return SystemGuid.PharmacyClearinghouseSureScriptsUid;
      }
    }

    public override Guid PRVBRD_PharmacyMessage {
      get {
        return ERX_PHARMACY_MESSAGE_TYPE_MISC_UID;
      }
    }

    public override Guid PRVBRD_PrescriberMessage {
      get {
        return ERX_PRESCRIBER_MESSAGE_TYPE_MISC_UID;
      }
    }

    public override Guid PRVBRD_PrescriptionMessage {
      get {
        return ERX_PRESCRIPTION_MESSAGE_TYPE_MISC_UID;
      }
    }

    /// <summary>
    /// Maps the pharmacy and prescriber broadcast IDs to the current message type. Every other
    /// value, including the prescription ID and null, goes to the base mapping.
    /// </summary>
    public override Guid PRVBRDMessageToeRxMessageTypeUid(Guid? PRVBRDMessageUid) {
      if (PRVBRDMessageUid != null) {
        if (PRVBRDMessageUid.Value.Equals(PRVBRD_PharmacyMessage)) {
          return PharmacyMessageTypeUid;
        }
        else if (PRVBRDMessageUid.Value.Equals(PRVBRD_PrescriberMessage)) {
          return PrescriberMessageTypeUid;
        }
      }
      return base.PRVBRDMessageToeRxMessageTypeUid(PRVBRDMessageUid);
    }

    /// <summary>
    /// Depends on the full-list flag at the moment it is read, so its value changes once
    /// GetPharmacyMessages clears the flag.
    /// </summary>
    public override Guid PharmacyMessageTypeUid {
      get {
        if(_pharmacyClearinghouse.GetFullPharmacyList)
          return SystemGuid.eRxMessageType_pharmacy_list;
        return SystemGuid.eRxMessageType_pharmacy_update;
      }
    }

    /// <summary>
    /// Accepts both the list and the update types, regardless of the flag.
    /// </summary>
    public override bool IsPharmacyMessageTypeUid(Guid eRxMessageTypeUid) {
      return eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_pharmacy_list) ||
             eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_pharmacy_update);
    }
    
    /// <summary>
    /// Same flag-dependent choice as PharmacyMessageTypeUid, using the prescriber flag that
    /// GetPrescriberMessages sets after a pull.
    /// </summary>
    public override Guid PrescriberMessageTypeUid {
      get {
        if (_pharmacyClearinghouse.GetFullPrescriberList)
          return SystemGuid.eRxMessageType_prescriber_list;
        return SystemGuid.eRxMessageType_prescriber_update;
      }
    }

    public override bool IsPrescriberMessageTypeUid(Guid eRxMessageTypeUid) {
      return eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_prescriber_list) ||
             eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_prescriber_update);
    }
    #endregion
  }
}
