/*
 * Declares the contracts and enums for eRx web-service work: downloading and processing directory
 * and formulary files, building, sending and decoding messages, parsing and generating files, and
 * the interface details that supply URLs, credentials, paths and AQN strings. Most operations
 * report status as an int or Boolean and give error text either through an out parameter or an
 * ErrorMessage property. Some signatures line up: IeRxWSGenerator.eRxWSGenerateMessage outputs a
 * message ID, request date and generated message with the same names and types
 * IeRxWSTransmission.eRxWSTransmitMessage takes. Likewise, the zip bytes from
 * IeRxWSDownloadFile.Download match the Byte[] that IeRxWSProcessDownloadFile.Process accepts.
 * Interfaces that extend IDisposable leave releasing resources to the caller, for example through
 * a using block.
 */
#region Using Directives
using System;
using System.IO.Compression;
using System.Xml;
using cyviRix.Prm.BusinessObject;

#endregion



namespace cyviRix.Framework.eRxWS.Interface
{
    /// <summary>
    /// There are three operation kinds, each with Full and Nightly variants that take identical
    /// parameters. The error description is an out parameter, so C# requires every implementation
    /// to assign it before returning normally.
    /// </summary>
    public interface IeRxWSDirectoryDownload
    {
        int DownloadFull(Neo.Core.ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out String p_rsErrorDescription);
        int DownloadNightly(Neo.Core.ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out String p_rsErrorDescription);

        int DownloadFileFull(Neo.Core.ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out String p_rsErrorDescription);
        int DownloadFileNightly(Neo.Core.ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out String p_rsErrorDescription);

        
        int ProcessFileFull(Neo.Core.ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out String p_rsErrorDescription);
        int ProcessFileNightly(Neo.Core.ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out String p_rsErrorDescription);
    }
    /// <summary>
    /// None is the first member, so it is the default value (0) of an unset field of this type;
    /// Full and Nightly are 1 and 2.
    /// </summary>
    public enum enumDirectoryDownload
    {
        None,
        Full,
        Nightly
    }


    public interface IeRxWSMessageXML
    {
        /// <summary>
        /// Returns the message XML as a string built from the interface details, the download type,
        /// a message XML file name and a download URL tag.
        /// </summary>
        string MessageXML(IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType, String p_sMessageXMLFileName, String p_sDownloadURLTag);
    }

    public interface IeRxWSDownloadFile
    {
        /// <summary>
        /// Besides the int result, it hands back the data file name, the zip file bytes and an
        /// error description, all through out parameters.
        /// </summary>
        int Download(Neo.Core.ObjectContext p_oObjectContext,
                 IeRxWSInterfaceDetails p_oInterfaceDetails,
                 String p_sMessageXML,
                 String p_sDownloadResponseTag,
                 log4net.ILog logger,
                 out String p_rsDataFileName,
                 out Byte[] p_pZipFileData,
                 out String p_rsErrorDescription);
    }

   
    public interface IeRxWSProcessDownloadFile
    {
        /// <summary>
        /// The Byte[] parameter has the type that IeRxWSDownloadFile.Download produces and comes
        /// with a data file path, a format XML file name and the p_sLoadSP string.
        /// </summary>
        int Process(Neo.Core.ObjectContext p_oObjectContext, 
                    String p_sDataFilePath,
                    String p_sFormatXMLFileName, 
                    String p_sLoadSP, 
                    log4net.ILog logger,
                    Byte[] p_pZipFileData, 
                    out String p_rsErrorDescription);
    }

    public interface IeRxWSResponseXML
    {
        /// <summary>
        /// From message XML and a response tag, this yields a description code, description text
        /// and download URL, all as out parameters.
        /// </summary>
        int DirectoryService(IeRxWSInterfaceDetails p_oInterfaceDetails, String p_sMessageXML, String p_sDownloadResponseTag, out int p_onDescriptionCode, out String p_osDescription, out String p_osDownloadURL);
        int Message(IeRxWSInterfaceDetails p_oInterfaceDetails, String p_sMessageXML, out int p_onDescriptionCode, out String p_osDescription, log4net.ILog logger);
        /// <summary>
        /// The three Response overloads differ only in the message-to-send view type, so the
        /// compile-time type of that argument picks the overload.
        /// </summary>
        String Response(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, String messageToSend, string response, log4net.ILog logger);
        String Response(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend, String messageToSend, string response, log4net.ILog logger);
        String Response(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend, String messageToSend, string response, log4net.ILog logger);

        /// <summary>
        /// MessageID has a setter, so it can be assigned from outside as well as read.
        /// </summary>
        String MessageID { get; set; }
    }

    #region directory web service interfaces
    /// <summary>
    /// Download and Upload return only a Boolean; the failure text comes from the ErrorMessage
    /// property instead of an out parameter.
    /// </summary>
    public interface IeRxWSDirectoryWebService :IDisposable
    {
        Boolean Download(cyviRix.Framework.Interfaces.IDBContext p_IDBContext,IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger);
        Boolean Upload(cyviRix.Framework.Interfaces.IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger);
        string ErrorMessage { get; }
        bool TrackResponse { get; }


    }

    public interface IeRxWSDownloadFileService : IDisposable
    {
        Boolean Download(cyviRix.Framework.Interfaces.IDBContext p_IDBConext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger);
        String ErrorMessage { get; }
    }

    public interface IeRxWSProcessUploadFileService
    {
        /// <summary>
        /// Unlike the other service interfaces in this region, it is not IDisposable and takes a
        /// Neo ObjectContext instead of an IDBContext.
        /// </summary>
        Boolean Process(Neo.Core.ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger);
        String ErrorMessage { get; }
    }
    public interface IeRxWSProcessFileService:IDisposable
    {
        Boolean Process(cyviRix.Framework.Interfaces.IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger);
        String ErrorMessage { get; }
    }

    #endregion

    public interface IeRxWSTransmission
    {
        /// <summary>
        /// It takes the message ID, request date and generated message that
        /// IeRxWSGenerator.eRxWSGenerateMessage outputs. ErrorMessage is settable here just as on
        /// IeRxWSGenerator.
        /// </summary>
        Boolean eRxWSTransmitMessage(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string messgeID, string requestDate, string generatedMessage, log4net.ILog logger);
        string ErrorMessage { get; set; }

    }

    public interface IeRxWSInbound
    {
        string getRequestType();
        String getMessageType();
        string getSourceUID();
        /// <summary>
        /// The first overload takes a Neo ObjectContext while the other two take an IDBContext, so
        /// overload choice depends on both the context type and the view type.
        /// </summary>
        String generateResponse(Neo.Core.ObjectContext objectContext, IeRxWSInterfaceDetails p_oInterfaceDetails,cyviRix.Prm.BusinessObject.VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string request, string response, log4net.ILog logger);
        String generateResponse(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, cyviRix.Prm.BusinessObject.VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend, string request, string response, log4net.ILog logger);
        String generateResponse(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, cyviRix.Prm.BusinessObject.VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend, string request, string response, log4net.ILog logger);
        /// <summary>
        /// Returns an int and also outputs an error code and message; ErrorMsg below has no setter.
        /// </summary>
        int decodeResponse(IeRxWSInterfaceDetails p_oInterfaceDetails, string response, out int errorCode, out string errorMsg, log4net.ILog logger);
        string ErrorMsg { get;  }

    }

    /// <summary>
    /// Members take the implicit values 0 to 3 in declaration order, so reordering them changes
    /// their numeric values.
    /// </summary>
    public enum MessageType
    {
        Eligibility,
        Medication, 
        MedicationHistory,
        MedicationHistory_RxHub
    }
    /// <summary>
    /// The values are 0 to 4 in declaration order; this is the type the V20 MessageServiceURL
    /// overload takes.
    /// </summary>
    public enum UrlType
    {
 
        MessagingService,
        DirectoryService,
        FormularyService,
        ReportService,
        RXBenefitService
    }

    public interface IeRxWSInterfaceDetails
    {
        /// <summary>
        /// These are read-only settings: incoming, outgoing and admin-console credential pairs,
        /// plus account and portal identifiers.
        /// </summary>
        string PostUrl { get; }
        string HTTPUsername_Incoming { get; }
        string HTTPPassword_Incoming { get; }
        string HTTPUsername_Outgoing { get; }
        string HTTPPassword_Outgoing { get; }
        string HTTPUsername_AdminConsole { get; }
        string HTTPPassword_AdminConsole { get; }
        string Account { get; }
        string AccountID { get; }
        string Portal { get; }
        string PortalID { get; }

        /// <summary>
        /// The caller must assign all three ref arguments before the call, and the method may
        /// overwrite them. ToMessageType turns a function string into a MessageType.
        /// </summary>
        void MessageServiceURL(String sMessageFunction, ref String sPostURL, ref String sHTTPUsername_Outgoing, ref String sHTTPPassword_Outgoing);
        MessageType ToMessageType(String sMessageFunction);

        /// <summary>
        /// These are paths, namespace settings and AQN strings for download, processing and message
        /// and response XML.
        /// </summary>
        String DataFilePath { get; }
        String DataFilePathSuffix { get; }
        String FormatXMLFilePath { get; }
        String DownloadURLPrefix { get; }
        String NameSpacePrefix { get; }
        String NameSpaceURL { get; } 
        String ApplicationDirectory { get; } 
        String DownloadFileAQN { get; } 
        String ProcessFileAQN { get; } 

        String MessageXMLAQN { get; }
        String ResponseXMLAQN { get; }

        String DataProviderID { get; }
        String PharmacyDirectoryDownloadAQN { get; }
        String PrescriberDirectoryDownloadAQN { get; }


        /// <summary>
        /// This is a separate account, URL, portal and credential set for medication history,
        /// parallel to the main set above.
        /// </summary>
        string MedicationHistoryAccount { get;}
        string MedicationHistoryAccountID { get;}
        string MedicationHistoryPostUrl { get;}
        string MedicationHistoryPortal { get;}
        string MedicationHistoryPortalID { get; }
        string HTTPMedicationHistoryUsername_Outgoing { get; }
        string HTTPMedicationHistoryPassword_Outgoing { get; }

        /// <summary>
        /// This is a parallel RxHub set with its own URL, credentials and AQN strings.
        /// </summary>
        string RxHubPostUrl { get; }
        string HTTPRxHubUsername_Outgoing { get; }
        string HTTPRxHubPassword_Outgoing { get; }
        string RxHubDownloadFileAQN { get; }
        string RxHubProcessFileAQN { get; }
        string RxHubResponseXMLAQN { get; }
        string _RXHUB { get; }

        Boolean KeepDownloadFormularyFile { get; }
        string ePAR_SourceName { get; }


        String DownloadDataFilePath { get; }
        String DowloadDataFilePathSuffix { get; }
        int RowsPerFormularyXML { get; }
        String FBSVersion { get; } 
        String UsageIndicator { get; } 

        int TrackResponseWaitInterval { get; }
        int TrackResponseNoRetry { get; }
   }

    /// <summary>
    /// It adds IDisposable and a MessageServiceURL overload keyed by UrlType. The string overload
    /// is still inherited, so a call passing a string resolves to it.
    /// </summary>
    public interface IeRxWSInterfaceDetails_V20:IeRxWSInterfaceDetails,IDisposable
    {

        void MessageServiceURL(UrlType p_UrlType, ref String sPostURL, ref String sHTTPUsername_Outgoing, ref String sHTTPPassword_Outgoing);
    }

    public interface IeRxWSFileParser
    {
        /// <summary>
        /// parse turns a report string into an XmlDocument; Process takes a file name and a flag,
        /// deleteFileUponCompleted, for removing the file when done.
        /// </summary>
        XmlDocument parse(string ePrescribingActivityReport);
        void Process(Neo.Core.ObjectContext objectContext, string fileName, bool deleteFileUponCompleted, log4net.ILog logger);
        /// <summary>
        /// Returns a bool and fills three ref strings for an error code, reject code and
        /// description, which the caller must initialize first.
        /// </summary>
        bool getLoadStatus(ref string sErrorCode, ref string sRejectCode, ref string sDescription);
        string getRequestType();
        String getMessageType();
        string getSourceUID();
        String ErrorCode { get; }
        String RejectCode { get; }
        String ErrorMessage { get; }
    }

    public interface IeRxWSFileGenerator
    {
        /// <summary>
        /// dtExtractDate is Nullable&lt;DateTime&gt;, so the signature accepts a null extract date;
        /// the generated file comes back through the out parameter next to the Boolean result.
        /// </summary>
        Boolean eRxWSGenerateFile(Neo.Core.ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, Nullable<DateTime> dtExtractDate, VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger, out String generatedFile);
        String ErrorMessage { get; }
    }

    public interface IeRxWSGenerator
    {
        /// <summary>
        /// It outputs the message ID, request date and generated message as out parameters; unlike
        /// IeRxWSFileGenerator, ErrorMessage has a setter here.
        /// </summary>
        Boolean eRxWSGenerateMessage(cyviRix.Framework.Interfaces.IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend,log4net.ILog logger, out String messageID, out String requestDate, out String generatedMessage);
        String ErrorMessage { get; set; }
    }

}
