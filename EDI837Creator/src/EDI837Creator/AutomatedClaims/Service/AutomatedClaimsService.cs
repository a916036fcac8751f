/*
 * Runs the automated claims steps as service tasks created by type name through TypeResolver,
 * taking their arguments, database contexts and filter data from the injected
 * IAutomatedClaimsRepository. ScrubQueuedClaims runs the superbill scrub and hands its
 * HybridDictionary result back to the repository. BatchScrubbedClaims lets a
 * ClaimsProcessorRepository choose the batching service and its arguments and then runs it, and
 * TransmitAndReceive runs a named transmission service. ScrubQueuedClaims and TransmitAndReceive
 * leave their last result in hdResult, which is also where a caught transmission failure is
 * recorded.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Xml;
using EDI837Creator.AutomatedClaims.Interfaces;
using Framework.Activation;
using cyviRix.Framework.Interfaces;

namespace EDI837Creator.AutomatedClaims.Service
{
    public class AutomatedClaimsService : IAutomatedClaimsService
    {
        private IAutomatedClaimsRepository _automatedClaimsRepository;
        private IClaimsXmlGeneratorRepository _claimsXmlGeneratorRepository;

        public IAutomatedClaimsRepository automatedClaimsRepository
        {
            get
            {
                return _automatedClaimsRepository;
            }

            set
            {
                _automatedClaimsRepository = value;
            }
        }

        public IClaimsXmlGeneratorRepository claimsXmlGeneratorRepository
        {
            get
            {
                return _claimsXmlGeneratorRepository;
            }

            set
            {
                _claimsXmlGeneratorRepository = value;
            }
        }
        /// <summary>
        /// Null without a repository, in which case BatchScrubbedClaims returns false before any
        /// processing.
        /// </summary>
        public IAutomatedClaimsServiceFilterData serviceFilterData
        {
            get
            {
                if (automatedClaimsRepository != null)
                {
                    return automatedClaimsRepository.acFilterData;
                }
                return null;
            }
        }
        public object[] ScrubArgs
        {
            get
            {
                if (_automatedClaimsRepository != null)
                {
                    return _automatedClaimsRepository.GetScrubArgs();
                }
                return null;
            }
        }

        public object[] SubmitScrubbedArgs
        {
            get
            {
                if (_automatedClaimsRepository != null)
                {
                    return _automatedClaimsRepository.GetScrubbedArgs();
                }
                return null;
            }
        }
        public IDBContext[] dBContexts
        {
            get
            {
                if (_automatedClaimsRepository != null)
                {
                    return _automatedClaimsRepository.GetDBContexts();
                }
                return null;
            }
        }
        public Guid ClearingHouseUid
        {
            get
            {
                return _automatedClaimsRepository.ClearingHouseUid;
            }
        }

        private HybridDictionary _hdResult;
        public HybridDictionary hdResult
        {
            get
            {
                return _hdResult;
            }
            set
            {
                _hdResult = value;
            }
        }

        public AutomatedClaimsService(IAutomatedClaimsRepository acr)
        {
            _automatedClaimsRepository = acr;
        }


        /// <summary>
        /// Returns null when the repository supplies no scrub arguments. Otherwise it returns true
        /// after the scrub result has been stored in hdResult and passed to
        /// AfterScrubSuperbillsClaims; a result that is not a HybridDictionary makes the cast
        /// throw, and a null result is passed on as null.
        /// </summary>
        public bool? ScrubQueuedClaims()
        {
            var servicetask = Framework.Activation.TypeResolver.CreateInstance<cyviRix.Framework.Interfaces.IServiceTask>("EDI837Creator.ScrubSuperbills");

            var userArgs = ScrubArgs;
            if (userArgs == null) { return null; }

            var dbCntxs = dBContexts;
            var Iservice = servicetask;
            object result = Iservice.Start(userArgs, dbCntxs);


            hdResult = (HybridDictionary)result;
            _automatedClaimsRepository.AfterScrubSuperbillsClaims(hdResult);

            return true;
        }

        /// <summary>
        /// Returns false when there is no filter data, null when the selection is empty after
        /// processing, and otherwise whatever the batching service returns.
        /// </summary>
        public object BatchScrubbedClaims()
        {
            IAutomatedClaimsServiceFilterData sfd = serviceFilterData;
            if (sfd == null) { return false; }

            var dbCntxts = dBContexts;
            // Only the first database context goes to the processor; the service started below
            // receives all of them.
            var cpr = new Repository.ClaimsProcessorRepository(dbCntxts[0]);
            Guid formatTypeUid = sfd.claimFormatTypeUid;
            // For AutomatedClaimsServiceFilterData the claimFormLayoutUid getter never returns
            // null, since it derives a layout when none was set, so Value does not throw for that
            // type.
            Guid layoutTypeUid = sfd.claimFormLayoutUid.Value;
            int insuranceOrder = sfd.insuranceOrder;
            cpr.SelectedDict = _automatedClaimsRepository.GetSelectedDict();

            // Process fills in serviceTypeName and userArgs, which name the service started below
            // and its arguments; the first out value is discarded.
            cpr.Process(formatTypeUid, layoutTypeUid, insuranceOrder, ClearingHouseUid, out _, out string serviceTypeName, out object[] userArgs);

            if (cpr.SelectedDict == null || cpr.SelectedDict.Count() <= 0)
            {
                return null;
            }

            var servicetask = Framework.Activation.TypeResolver.CreateInstance<cyviRix.Framework.Interfaces.IServiceTask>(serviceTypeName);

            var Iservice = servicetask;
            object result = Iservice.Start(userArgs, dbCntxts);
            return result;
        }

        /// <summary>
        /// Adds the clearinghouse Guid as a ClaimClearinghouseUid attribute on the first node of
        /// xmlArgs, then starts the service named "TypeName,AssemblyName" with the document's XML
        /// text as its only argument. Returns true on a transmission error, whether reported by the
        /// service's IsTransmissionError entry or by any exception, and false otherwise.
        /// </summary>
        public bool? TransmitAndReceive(string sAssemblyName, string sTypeName, XmlDocument xmlArgs, Guid claimClearingHouseUid)
        {
            XmlNode node = xmlArgs.FirstChild;
            XmlAttribute clearingHouseUidAttribute = xmlArgs.CreateAttribute("ClaimClearinghouseUid");
            clearingHouseUidAttribute.Value = claimClearingHouseUid.ToString();
            node.Attributes.Append(clearingHouseUidAttribute);
            object[] userArgs = new object[] { xmlArgs.OuterXml };
            var dbCntxs = dBContexts;

            string strTransService = sTypeName + "," + sAssemblyName;
            bool isTransmissionError = false;
            try
            {
                var servicetask = Framework.Activation.TypeResolver.CreateInstance<cyviRix.Framework.Interfaces.IServiceTask>(strTransService);
                IServiceTask Iservice = servicetask;
                object result = Iservice.Start(userArgs, dbCntxs);
                // A null result leaves hdResult as it was, and the method returns false.
                if (result != null)
                {
                    HybridDictionary hdTranmissionResult = result as HybridDictionary;
                    string strResultMessage = null;
                    if (hdTranmissionResult.Contains("IsTransmissionError"))
                    {
                        isTransmissionError = (bool)hdTranmissionResult["IsTransmissionError"];
                    }

                    if (hdTranmissionResult.Contains("StatusMessage"))
                    {
                        strResultMessage = hdTranmissionResult["StatusMessage"] as string;
                    }

                    hdResult = hdTranmissionResult;

                }
            }
            catch (Exception ex)
            {
                if (hdResult == null)
                {
                    hdResult = new HybridDictionary();
                }

                // The indexer overwrites these keys if they already exist from an earlier result
                // stored in hdResult. The method returns true after a caught exception, and
                // hdResult holds the failure message.
                hdResult["IsTransmissionError"] = true;
                hdResult["StatusMessage"] = ex.Message;
                isTransmissionError = true;
            }
            return isTransmissionError;
        }
    }
}
