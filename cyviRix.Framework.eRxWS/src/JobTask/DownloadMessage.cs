/*
 * Runs a scheduled job that downloads eRx web service messages of one message type through a
 * Corepoint transmitter, and picks which received transmissions of that type get processed. The
 * abstract downloader filters both fetch specifications on the message type's ExternalID and
 * implements HandleDownload: it loads a transmission configuration, builds settings, creates the
 * transmitter by reflection and runs a fast download with no retries. The concrete job's Start
 * reads the message type UID and an optional outbound connection override from the job parameters
 * into shared fields, checks that a pharmacy clearinghouse is enabled, and only then calls the
 * inherited DownloadMessages. Those fields must be set before either fetch specification or
 * HandleDownload runs, because those methods read them. Errors collect in the shared _errors
 * string.
 */
using System;
using ApplicationServer.Interfaces;
using ApplicationServer.Interfaces.Jobs;
using Framework.Activation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using log4net;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxWS.JobTask
{
    /// <summary>
    /// Base for downloader jobs bound to one ListeRxWSMessageType row. _messageTypeUid must be set
    /// before the overrides below run, because each of them looks that row up.
    /// </summary>
    public abstract class eRxWSDownloaderJob<T> : DralanoVaultDownloaderJob
        where T : class
    {
        #region Constructors

        protected eRxWSDownloaderJob(IAppServerDbContext dbContextProvider, ICorepointDownloaderFactory corepointDownloaderFactory, ICorepointDownloadProcessorFactory corepointDownloadProcessorFactory)
            : base(dbContextProvider, corepointDownloaderFactory, corepointDownloadProcessorFactory)
        {
            // Stays Guid.Empty until a subclass fills it, which eRxWSDownloadMessage does in Start
            // from the job parameters.
            _messageTypeUid = Guid.Empty;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Auto-download candidates are transmissions whose TransmissionType equals the message
        /// type's ExternalID, ordered by Description. Only the ExternalID value is kept, so the
        /// context can be disposed before the specification is built.
        /// </summary>
        protected override FetchSpecification GetAutoDownloadFetchSpecification(ViewTransmission_AutoDownloadFactory factory)
        {
            var qf = new DynamicQualifier();
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext(GetType().ToString()))
            {
                ListeRxWSMessageType type = objectContext.GetObjectFromTable<ListeRxWSMessageType>(MessageTypeUid);
                qf.AppendCondition("TransmissionType", DynamicQualifier.ComparisonType.Equal, type.ExternalID);
            }
            var fs = new FetchSpecification(factory.EntityMap);
            fs.Qualifier = qf.Qualifer;
            fs.SortOrderings = new[] { new PropertyComparer("Description", SortDirection.Ascending) };
            return fs;
        }

        /// <summary>
        /// Picks received data still to process: same type filter, rows whose
        /// CorepointDownloadProcessorAQN is not null, at most _fetchDownloadProcessingLimit rows,
        /// oldest TransmissionReceivedDate first.
        /// </summary>
        protected override FetchSpecification GetTransmissionDataToProcessFetchSpecification(ViewTransmissionData_ToProcessFactory factory)
        {
            var qf = new DynamicQualifier();
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext(GetType().ToString()))
            {
                ListeRxWSMessageType type = objectContext.GetObjectFromTable<ListeRxWSMessageType>(MessageTypeUid);
                qf.AppendCondition("TransmissionType", DynamicQualifier.ComparisonType.Equal, type.ExternalID);
            }
            qf.AppendCondition("CorepointDownloadProcessorAQN", DynamicQualifier.ComparisonType.NotEqual, null);
            var fs = new FetchSpecification(factory.EntityMap);
            fs.Qualifier = qf.Qualifer;
            fs.FetchLimit = _fetchDownloadProcessingLimit;
            fs.SortOrderings = new[] { new PropertyComparer("TransmissionReceivedDate", SortDirection.Ascending) };
            return fs;
        }

        /// <summary>
        /// Any failure surfaces as an exception carrying the transmitter's error text, and the
        /// caller handles it.
        /// </summary>
        protected override void HandleDownload(Guid transmissionConfigurationUid)
        {
            TransmissionConfiguration transmissionConfiguration = null;
            CorepointTransmissionSettings transmissionSettings = null;
            IGenericEDITransmission transmitter = null;

            try
            {
                using (var objectContext = _dbContextProvider.GetDefaultObjectContext(GetType().ToString()))
                {
                    transmissionConfiguration = new TransmissionConfigurationFactory(objectContext).FindObject(transmissionConfigurationUid);
                    transmissionSettings = new CorepointTransmissionSettings(transmissionConfiguration);
                    // Uses the same limit that caps the processing fetch.
                    transmissionSettings.FetchLimit = _fetchDownloadProcessingLimit;
                    // An empty or null override keeps the connection ID taken from the
                    // configuration.
                    if (!String.IsNullOrEmpty(_outboundConnectionIdOverride))
                    {
                        transmissionSettings.OutboundConnID = _outboundConnectionIdOverride;
                    }
                    // The transmitter type is fixed and is built with the configuration's
                    // TransmissionType as its only constructor argument. If the created object
                    // does not implement IGenericEDITransmission, the explicit cast throws
                    // InvalidCastException.
                    transmitter = (IGenericEDITransmission) TypeResolver.CreateInstance("EDI837Xmitter.XmissionCorepoint, EDI837Xmitter", new[] {transmissionConfiguration.TransmissionType});

                    if (transmitter == null)
                    {
                        throw new Exception("Unable to create transmission download object with AssemblyQualifiedName = EDI837Xmitter.XmissionCorepoint, EDI837Xmitter");
                    }
                    transmitter.SetTransmissionSettings(transmissionSettings);
                    // The transmitter reports its errors through the by-ref _errors string, which
                    // Start cleared before the run.
                    var result = transmitter.DownloadDataNoRetriesFast(_dbContextProvider.DBContext, Guid.Empty, ref _errors);
                    if (!result) // failed
                    {
                        // A failed download always throws a message that is not empty, even when
                        // the transmitter wrote no error text.
                        if (string.IsNullOrEmpty(_errors))
                        {
                            _errors = "Transmission to Dralano DataExchange failed"; 
                        }
                        throw new Exception(_errors);
                    }
                }
            }
            finally
            {
                transmissionConfiguration = null;
                transmissionSettings = null;
                transmitter = null;
            }
        }

        #endregion

        #region Protected Properties

        protected Guid MessageTypeUid
        {
            get { return _messageTypeUid; }
        }

        #endregion

        #region Protected Fields

        /// <summary>
        /// One static logger is shared by every instance and subclass.
        /// </summary>
        protected static readonly ILog logger = Util.Logging.MyLogger;
        protected Guid _messageTypeUid;
        /// <summary>
        /// Set from the job parameters; when it is not empty it replaces OutboundConnID in the
        /// transmission settings.
        /// </summary>
        protected string _outboundConnectionIdOverride;

        #endregion
    }

    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class eRxWSDownloadMessage : eRxWSDownloaderJob<eRxWSDownloadMessage>
    {
        #region Constructors

        public eRxWSDownloadMessage(IAppServerDbContext dbContextProvider, ICorepointDownloaderFactory corepointDownloaderFactory, ICorepointDownloadProcessorFactory corepointDownloadProcessorFactory)
            :
                base(dbContextProvider, corepointDownloaderFactory, corepointDownloadProcessorFactory)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Exceptions are logged and not rethrown, so the job host sees no failure from this
        /// method. Only the clearinghouse-disabled path sets status fields.
        /// </summary>
        public override void Start(IJobHost jobHost)
        {
            try
            {
                // Serializes runs on the same instance, because they share _errors and the
                // parameter fields.
                lock (this)
                {
                    // Cleared so that text from an earlier run is not reported again.
                    _errors = string.Empty;
                    // Fills the fields that the fetch specifications and HandleDownload read, so
                    // this call must come before DownloadMessages.
                    Utils.FromJSMethodParam(jobHost.JobParams, out _messageTypeUid, out _outboundConnectionIdOverride);
                    if (!Utils.IsPharmacyClearinghouseEnabled(_dbContextProvider, GetType().ToString()))
                    {
                        jobHost.StatusPercentComplete = 100;
                        jobHost.StatusMessage = "No active Pharmacy Clearinghouse found.";
                        return;
                    }
                    DownloadMessages();
                }
                // Errors gathered without an exception are turned into one here, which the catch
                // below then logs.
                if (!string.IsNullOrEmpty(_errors))
                {
                    throw new Exception(_errors);
                }
            }
            catch (Exception e)
            {
                Util.Logging.LogError(logger, string.Format("Error occurs in {0}", GetType().ToString()), e);
            }
        }

        #endregion
    }
}
