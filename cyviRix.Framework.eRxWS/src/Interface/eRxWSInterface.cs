/*
 * Turns assembly-qualified type name strings into instances of the eRxWS component interfaces.
 * Every factory method hands the name to TypeResolver.CreateInstance and casts the result with as,
 * so a resolved type that does not implement the requested interface comes back as null instead of
 * throwing. The jobs call these per message or per message type, so one stored name decides which
 * generator, transmission or file service runs.
 */
using Framework.Activation;

using log4net;

namespace cyviRix.Framework.eRxWS.Interface
{
    /// <summary>
    /// Get eRxWS interface used to perform work defined by client interface.
    /// </summary>
    public class eRxWSInterface
    {
        /// <summary>
        /// Holds no state; all members are static.
        /// </summary>
        public eRxWSInterface() { }

        #region Delegated eRxWSProcessor class

        public static IeRxWSTransmission CreateIeRxWSTransmission(string p_sTransmissionAQN)
        {
            // TransmitMessage dereferences this result directly, so a name that resolves to the
            // wrong type surfaces there as a NullReferenceException.
            return TypeResolver.CreateInstance(p_sTransmissionAQN) as IeRxWSTransmission;
        }

        public static IeRxWSDirectoryWebService CreateIeRxWSDirectoryWebService(string p_sTransmissionAQN)
        {
            return TypeResolver.CreateInstance(p_sTransmissionAQN) as IeRxWSDirectoryWebService;
        }

        /// <summary>
        /// The extra arguments go to TypeResolver along with the name; the message job passes a URL
        /// type followed by translator and detail values, and the nightly job adds three more from
        /// its parameters.
        /// </summary>
        public static IeRxWSInterfaceDetails CreateIeRxWSInterfaceDetails(string p_sInterfaceDetailsAQN, params object[] param)
        {
            return TypeResolver.CreateInstance(p_sInterfaceDetailsAQN, param) as IeRxWSInterfaceDetails;
        }

        /// <summary>
        /// Returns the directory service interface from the ApplicationServer namespace, not one
        /// from this assembly's Interface namespace.
        /// </summary>
        public static global::ApplicationServer.Interfaces.eRxWS.IeRxWSDirectoryService CreateIeRxWSDirectoryService(string p_sDirectoryServiceAQN)
        {
            return TypeResolver.CreateInstance(p_sDirectoryServiceAQN) as global::ApplicationServer.Interfaces.eRxWS.IeRxWSDirectoryService;
        }

        public static IeRxWSDownloadFile CreateIeRxWSDownloadFile(string p_sDownloadFileAQN)
        {
            return TypeResolver.CreateInstance(p_sDownloadFileAQN) as IeRxWSDownloadFile;
        }

        public static IeRxWSProcessDownloadFile CreateIeRxWSProcessDownloadFile(string p_sProcessDownloadFileAQN)
        {
            return TypeResolver.CreateInstance(p_sProcessDownloadFileAQN) as IeRxWSProcessDownloadFile;
        }

        public static IeRxWSDownloadFileService CreateIeRxWSDownloadFileService(string p_sDownloadFileServiceAQN)
        {
            return TypeResolver.CreateInstance(p_sDownloadFileServiceAQN) as IeRxWSDownloadFileService;
        }

        public static IeRxWSProcessFileService CreateIeRxWSProcessFileService(string p_sProcessFileServiceAQN)
        {
            return TypeResolver.CreateInstance(p_sProcessFileServiceAQN) as IeRxWSProcessFileService;
        }
   
        public static IeRxWSResponseXML CreateIeRxWSResponseXML(string p_sResponseXMLAQN)
        {
            return TypeResolver.CreateInstance(p_sResponseXMLAQN) as IeRxWSResponseXML;
        }

        public static IeRxWSMessageXML CreateIeRxWSMessageXML(string p_sMessageXMLAQN)
        {
            return TypeResolver.CreateInstance(p_sMessageXMLAQN) as IeRxWSMessageXML;
        }

        public static IeRxWSDirectoryDownload CreateIeRxWSDirectoryDownload(string p_sDirectoryDownloadAQN, ILog logger)
        {
            // The logger is wrapped in a one-element array as the only extra argument.
            return TypeResolver.CreateInstance(p_sDirectoryDownloadAQN, new object[] { logger }) as IeRxWSDirectoryDownload;
        }

        public static IeRxWSGenerator CreateIeRxWSGenerator(string p_sGeneratorAQN)
        {
            // GenerateMessage calls this with each queued message's GeneratorAQN, so the generator
            // class can differ per message.
            return TypeResolver.CreateInstance(p_sGeneratorAQN) as IeRxWSGenerator;
        }

        public static IeRxWSProcessUploadFileService CreateIeRxWSProcessUploadFileService(string p_sTransmissionAQN)
        {
            return TypeResolver.CreateInstance(p_sTransmissionAQN) as IeRxWSProcessUploadFileService;
        }

        public static IeRxWSFileGenerator CreateIeRxWSFileGenerator(string p_sGeneratorAQN)
        {
            return TypeResolver.CreateInstance(p_sGeneratorAQN) as IeRxWSFileGenerator;
        }

        #endregion
    }
}
