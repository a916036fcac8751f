/*
 * Provides the shared entry point for download processors. ProcessDownload looks up the pharmacy
 * clearinghouse record and stops with a logged error when there is none or it is inactive;
 * otherwise it records the clearinghouse uid and hands the transmission data uid to the subclass's
 * Process. The lookup runs in its own object context, which is disposed before Process starts, so
 * subclasses open their own context. GetTransmissionData and the shared formatting helper are
 * there for subclasses to use while processing.
 */
using System;
using Framework.Activation;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Linq;
#region Checkin MyEvaluation
///  The eRxWSDownloadProcessor class is an abstract class that inherit 
///  from the InterfaceEngine GenericCorepointDownloadProcessor class. 
#endregion
namespace cyviRix.Framework.eRxWS
{
    public abstract class eRxWSDownloadProcessor<T> : GenericCorepointDownloadProcessor where T : class
    {
        #region Protected Fields
        /// <summary>
        /// Holds Guid.Empty until ProcessDownload finds an active clearinghouse; subclasses read it
        /// through PharmacyClearinghouseUid during Process.
        /// </summary>
        protected Guid _pharmacyClearinghouseUid;
        /// <summary>
        /// One formatting helper is created per processor instance and shared by the subclass
        /// methods.
        /// </summary>
        protected formatting _format;
        #endregion

        #region Constructor
        public eRxWSDownloadProcessor()
            : base()
        {
            #region Settings
            _pharmacyClearinghouseUid = Guid.Empty;
            _format = new formatting();
            #endregion
        }
        #endregion

        #region Public Methods
        public override void ProcessDownload(IDBContext dbContext, Guid transmissionDataUid)
        {
            #region Init Variables
            ILog logger = Utils.Logger();
            #endregion

            #region Check Active Pharmacy Clearinghouse
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString())) {
                ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse = Utils.GetPharmacyClearinghouse(objectContext);
                // A null or inactive record ends the call before Process runs, so no transmission
                // data is touched.
                if (eRxWSPharmacyClearinghouse == null || eRxWSPharmacyClearinghouse.Inactive == true) {
                    Logging.LogError(Utils.Logger(), "No active pharmacy clearing house.");
                    return;
                }
                _pharmacyClearinghouseUid = eRxWSPharmacyClearinghouse.eRxWSPharmacyClearinghouseUid;
            }
            #endregion

            #region Process
            Process(dbContext, transmissionDataUid, logger);
            #endregion

            return;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Implemented by each subclass and called only after the clearinghouse uid has been set.
        /// </summary>
        protected abstract void Process(IDBContext dbContext, Guid transmissionDataUid, ILog logger);
        /// <summary>
        /// Retrieved TransmissionData entry according to transmissionDataUid
        /// </summary>
        protected TransmissionData GetTransmissionData(ObjectContext objectContext, Guid transmissionDataUid)
        {
            #region Get TransmissionData entry
            DynamicQualifier qualifier1 = new DynamicQualifier();
            qualifier1.AppendCondition("TransmissionDataUid", DynamicQualifier.ComparisonType.Equal, transmissionDataUid);

            TransmissionDataFactory transmissionDataFactory = new TransmissionDataFactory(objectContext);
            FetchSpecification fsTD = new FetchSpecification(transmissionDataFactory.EntityMap);
            // A uid matches at most one row, so the fetch is capped at one and FirstOrDefault
            // yields null when nothing matches.
            fsTD.FetchLimit = 1;
            fsTD.Qualifier = qualifier1.Qualifer;
            TransmissionData transmissionData = objectContext.GetLocalObjects<TransmissionData>(fsTD).OfType<TransmissionData>().FirstOrDefault();
            return transmissionData;
            #endregion
        }
        #endregion

        #region Public Property
        /// <summary>
        /// Returns Guid.Empty if it is read before ProcessDownload has found an active
        /// clearinghouse.
        /// </summary>
        protected Guid PharmacyClearinghouseUid
        {
            get { return _pharmacyClearinghouseUid; }
        }
        #endregion
    }
}
