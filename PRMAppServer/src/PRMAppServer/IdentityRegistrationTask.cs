/*
 * Registers the app server for FHIR services at startup and keeps the registration progress as XML
 * on an integration partner record. The constructor builds the service graph by hand on a
 * DBContext made from the current runtime context's connection string. Startup loads the partner
 * and reads earlier registration data from its AdditionalOutboundXML, and returns at once when
 * StartTask reports that nothing is left to do. Otherwise an existing, active partner gets either
 * a test registration or newly computed registration steps, serialized back into
 * AdditionalOutboundXML and saved. Stop only logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AppService.Core.Http;
using ApplicationServer.Interfaces;
using FrameworkBO.Server.Identity;
using FrameworkBO.Server.License;
using FrameworkBO.Server.Repositories.ProductParameters;
using cyviRix.Framework.Context;
using cyviRix.Framework.CustomAttributes;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.PDFAttachment;
using cyviRix.FrameworkBO.Services.IntegrationPartner;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using FrameworkBO.Server.Interfaces.Identity;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.Services.License.Interfaces;

namespace PRMAppServer
{
    [DependencyInjectionStartupTask]
    public class IdentityRegistrationTask : IStartupTask
    {
        #region Declarations

        private readonly IFhirRegistrationService _fhirRegistrationService;

        private ILog logger = Logging.MyLogger;
        private ListIntegrationPartner _integrationPartner;
        /// <summary>
        /// One serializer is used both to read and to write the stored registration data, so both
        /// directions use the FhirRegistrationData layout.
        /// </summary>
        private readonly XmlSerializer _serializer = new XmlSerializer(typeof(FhirRegistrationData));
        
        #endregion

        #region Constructors
        /// <summary>
        /// Each service is built from the ones created before it, all sharing one context provider
        /// and one HTTP client factory.
        /// </summary>
        public IdentityRegistrationTask(IObjectContextFactory objectContextFactory, IServerRuntimeContextRepository serverRuntimeContextRepository, ICompositionRoot compositionRoot)
        {
            var dbContext = new DBContext(ServerRuntimeContext.CurrentRuntimeContext.DBConnection.DBContextString);

            // intentionally set each one, for code clarity
            var appServerContextProvider = new cyviRix.FrameworkBO.Util.AppServerContextProvider(dbContext, objectContextFactory, serverRuntimeContextRepository, compositionRoot);
            var httpClientFactory = new HttpClientFactory();
            
            var productParameterRepository = new ProductParameterRepository(appServerContextProvider);
            var registrationLicenseService = new RegistrationCustomerLicenseService(productParameterRepository);

            var cloverleafIdentityApiRepo = new CloverleafDiscoveryApiRepository(httpClientFactory, appServerContextProvider);
            var identityApiRepo = new IdentityApiRepository(httpClientFactory, appServerContextProvider);
            var identityService = new IdentityService(identityApiRepo, appServerContextProvider);
            _fhirRegistrationService = new FhirRegistrationService(appServerContextProvider, productParameterRepository, registrationLicenseService, cloverleafIdentityApiRepo, identityService);
        }
        #endregion
        
        #region IStartupTask Members
        public bool Startup(ILog appServerLogger, params object[] parameters)
        {
            try
            {
                var appServer = ServerRuntimeContext.CurrentRuntimeContext;
                // One object context serves both the partner lookup and the later SaveChanges, so
                // the XML written back belongs to the partner loaded here.
                var objectContext = appServer.DBConnection.GetObjectContext("FhirRegistration");
                
                _integrationPartner = new ListIntegrationPartnerFactory(objectContext).FindObject(SystemGuid.ListIntegrationPartnerFhirRegistrationUid);

                // be careful!
                // running here, only the first time, on the app server
                // because .Result blocks until the result is returned (does not immediately return)
                FhirRegistrationData fhirRegistrationData = GetFhirRegistrationData();

                // A finished or unlicensed registration returns true before anything is logged or
                // written.
                if (fhirRegistrationData != null && StartTask(fhirRegistrationData.RegistrationSteps))
                {
                    return true;
                }

                logger.Info("Starting Task");

                if (_integrationPartner == null)
                {
                    logger.Info("No Integration Partner Exists");
                    // Stop always returns true, so a missing or inactive partner counts as a
                    // successful start.
                    return Stop();
                }

                if (_integrationPartner.Inactive)
                {
                    logger.Info("Integration Partner Inactive");
                    return Stop();
                }

                if (_integrationPartner.TestMode)
                {
                    logger.Info("Integration Partner In Test Mode");
                    // In test mode the stored data is replaced entirely by the test registration,
                    // and any earlier steps are dropped.
                    fhirRegistrationData = _fhirRegistrationService.CreateTestRegistration(objectContext).Result;
                    WriteIntegrationPartnerConfig(objectContext, fhirRegistrationData);
                }
                else
                {
                    // The earlier data, which may be null, goes to the service with the context. A
                    // new data object is created only when none was stored, and the returned steps
                    // replace its RegistrationSteps.
                    var registrationSteps = _fhirRegistrationService.GetRegistrationSteps(objectContext, fhirRegistrationData).Result;
                    if (fhirRegistrationData == null)
                    {
                        fhirRegistrationData = new FhirRegistrationData();
                    }
                    fhirRegistrationData.RegistrationSteps = registrationSteps;

                    WriteIntegrationPartnerConfig(objectContext, fhirRegistrationData);
                }

                return Stop();
            }
            catch (Exception ex)
            {
                // Any exception, including one raised from a blocked .Result, is logged and makes
                // startup report false.
                Logging.LogException("Exception when registering FHIR services", ex);
                return false;
            }
        }

        /// <summary>
        /// Registration is skipped when it has completed, or when the license steps are done
        /// but the customer is not licensed for FHIR
        /// </summary>
        /// <param name="completedSteps"></param>
        /// <returns></returns>
        private bool StartTask(List<RegistrationStep> completedSteps)
        {
            // True means skip. For example, the steps RegisterCustomerLicense and
            // RetrieveCustomerLicense give true when the customer is not licensed for FHIR,
            // RegisterCustomerLicense alone gives false, and a null list gives false.
            if (completedSteps != null)
            {
                if (completedSteps.Contains(RegistrationStep.Completion))
                {
                    return true;
                }
                
                if (completedSteps.Contains(RegistrationStep.RegisterCustomerLicense) && completedSteps.Contains(RegistrationStep.RetrieveCustomerLicense) && !_fhirRegistrationService.IsLicensedForFhir())
                {
                    return true;
                }
            }

            return false;
        }

        private void WriteIntegrationPartnerConfig(ObjectContext objectContext, FhirRegistrationData data)
        {
            // Null data leaves the partner record unchanged.
            if (data != null)
            {
                using (var textWriter = new StringWriter())
                {
                    _serializer.Serialize(textWriter, data);
                    var registrationDetail = textWriter.ToString();
                    
                    _integrationPartner.AdditionalOutboundXML = registrationDetail;

                    // The XML is set on the partner, so the save persists it through the context
                    // that loaded it.
                    objectContext.SaveChanges();
                }
            }
        }
        
        public bool Stop()
        {
            logger.Info("Stopping Task");
            return true;
        }
        #endregion

        #region Private Methods

        private FhirRegistrationData GetFhirRegistrationData()
        {
            //  could still have empty or null for the additional outbound xml prior to registration
            const string emptyXmlElement = "<root></root>";
            FhirRegistrationData fhirRegistrationData;
            // Null, whitespace or the bare empty root element all mean no earlier registration, so
            // null is returned instead of deserializing.
            if (_integrationPartner != null && !string.IsNullOrWhiteSpace(_integrationPartner.AdditionalOutboundXML) && !_integrationPartner.AdditionalOutboundXML.Equals(emptyXmlElement))
            {
                using (var textReader = new StringReader(_integrationPartner.AdditionalOutboundXML))
                {
                    fhirRegistrationData = (FhirRegistrationData)_serializer.Deserialize(textReader);
                }
            }
            else
            {
                return null;
            }

            return fhirRegistrationData;
        }

        #endregion
    }
}
