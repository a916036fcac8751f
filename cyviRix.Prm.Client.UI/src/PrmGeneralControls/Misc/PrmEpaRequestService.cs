/*
 * Client entry points for Epa requests on a visit medication. Each public method returns false for
 * a null medication. Otherwise it opens a default object context for the call and delegates to the
 * IEpaRequestService. The SPO paths also pass the runtime server and a CreateEpi callback that
 * builds and validates a PrmEpaInitiation, optionally showing an error dialog over owner.
 * SendEpaRequest builds the initiation itself and does not validate it here. The parameterless
 * constructor wires in the default services; the other lets callers supply them.
 */
using System.ServiceModel;
using System.Windows.Forms;
using AppService.Core.Models.Medication.Epa;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces.Util;
using cyviRix.FrameworkBO.Util.Surescripts.Epa;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff;
using Neo.Core;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class PrmEpaRequestService : IPrmEpaRequestService
    {
        private readonly IEpaRequestService _epaRequestService;
        private readonly IPrmEpaCommonService _epaCommonService;

        /// <summary>
        /// Default wiring: a new EpaRequestService and a new PrmEpaCommonService per instance.
        /// </summary>
        public PrmEpaRequestService() 
            : this( new EpaRequestService()
                  , new PrmEpaCommonService() ) { }

        public PrmEpaRequestService(IEpaRequestService epaRequestService, IPrmEpaCommonService epaCommonService)
        {
            _epaRequestService = epaRequestService;
            _epaCommonService = epaCommonService;
        }

        public bool SendSpoAndEpaRequest(Control owner, bool showErrorDialog, RelVisitMedication relVisitMedication)
        {
            if (relVisitMedication == null)
            {
                return false;
            }

            // The context is disposed when the call returns, so the service must finish all its
            // work with it inside this block.
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                              
                CommandResult<EpaResultDto> resultDto = _epaRequestService.SendSpoAndEpaRequest(objectContext
                                                                                               ,relVisitMedication
                                                                                               ,(x, y) => CreateEpi(owner, showErrorDialog, x, y)
                                                                                               ,PrmApplication.RuntimeContext.Server);
                // Only IsSuccess reaches the caller; the rest of the result is dropped.
                return resultDto.IsSuccess;
            }
        }

        public bool SpoAndValidate(Control owner, bool showErrorDialog, RelVisitMedication relVisitMedication)
        {
            if (relVisitMedication == null)
            {
                return false;
            }

            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                bool result = _epaRequestService.SpoAndValidate(objectContext
                                        ,relVisitMedication
                                        ,(x, y) => CreateEpi(owner, showErrorDialog, x, y)
                                        ,PrmApplication.RuntimeContext.Server);

                return result;
            }
        }

        public bool SendEpaRequest(RelVisitMedication relVisitMedication)
        {
            if (relVisitMedication == null)
            {
                return false;
            }

            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Unlike CreateEpi, this initiation is handed to the service without calling
                // Validate.
                var epaInitiation = new PrmEpaInitiation(_epaCommonService, objectContext, relVisitMedication);       

                CommandResult<EpaResultDto> resultDto = _epaRequestService.SendEpaRequest(relVisitMedication, epaInitiation);
                return resultDto.IsSuccess;
            }
        }

        /// <summary>
        /// Returns the valid flag, the initiation even when it is invalid, and the message that
        /// Validate reports through its out parameter.
        /// </summary>
        private (bool valid, EpaInitiation epi, EpaInitiation.EPAInitiationMessage msg) CreateEpi(Control owner, bool showErrorDialog, RelVisitMedication rvm, ObjectContext oc)
        {
            var epi = new PrmEpaInitiation(_epaCommonService, oc, rvm);
            bool valid = epi.Validate(owner, showErrorDialog, out EpaInitiation.EPAInitiationMessage errorMessage);
            return (valid, epi, errorMessage);
        }
    }
}
