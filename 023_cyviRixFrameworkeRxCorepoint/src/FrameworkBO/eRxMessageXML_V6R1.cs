using System;
using cyviRix.Framework.eRxCorepoint;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.NCPDP
{
    public interface IeRxMessageXML : IDisposable
    {
        void ProcessMessage(IDBContext dbContext, IEntityObject outbound, string messageXML, ILog logger, TransmissionData transmissionData, bool InitMessage = true);
    }

    public interface IeRxMessageXML_V6R1 : IeRxMessageXML
    {
    }

    /// <summary>
    /// SCRIPT 10.6 (Surescripts v6.1) message processor the Corepoint senders and download
    /// processors call. A reply to a known outbound record goes through the outbound overload,
    /// which records failures on that record; an inbound message (no outbound record) lets its
    /// errors reach the download processor, which keeps the transmission data unprocessed.
    /// </summary>
    public class eRxMessageXML_V6R1 : eRxInboundMessageXML_V10R6, IeRxMessageXML_V6R1
    {
        protected TransmissionData _transmissionData;

        public TransmissionData TransmissionData
        {
            get { return _transmissionData; }
        }

        public void ProcessMessage(IDBContext dbContext, IEntityObject outbound, string messageXML, ILog logger, TransmissionData transmissionData, bool InitMessage = true)
        {
            _transmissionData = transmissionData;
            if (outbound != null)
            {
                ProcessMessage(dbContext, outbound, messageXML, logger);
                return;
            }
            _outbound = null;
            ProcessMessage(dbContext, messageXML, logger, InitMessage);
        }

        public bool LoadXML(IDBContext dbContext, IEntityObject outbound, TransmissionData transmissionData, string messageXML, bool InitMessage, ILog logger)
        {
            _outbound = outbound;
            _transmissionData = transmissionData;
            return LoadXML(dbContext, messageXML, InitMessage, logger);
        }
    }
}
