/*
 * Downloads the formulary files for list type "FHD" through the shared base-class flow and reports
 * the outcome as a Boolean.
 */
using System;
using Neo.Core;
using log4net;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxWS.Transmission.RxHub
{
    public class FormularyStatusDownload : FormularyDirectoryBase, IeRxWSDownloadFileService, IDisposable
    {
        public FormularyStatusDownload() : base()
        {
        }

        public Boolean Download(
            IDBContext p_IDBConext,
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType,
            ILog logger)
        {
            // True when eRxWSError.Success accepts the code of the last download attempt. When
            // there are no rows to process, that code is 0.
            return eRxWSError.Success(DownloadFormulary(p_IDBConext, p_oInterfaceDetails, p_oeRxWSMessageType, "FHD", logger));
        }

        public String ErrorMessage
        {
            get
            {
                return m_sErrorMsg;
            }
        }

        public void Dispose()
        {
        }
    }
}
