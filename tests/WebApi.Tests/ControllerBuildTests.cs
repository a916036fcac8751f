/*
 * Checks that each listed controller of the REST API can be built from the app server's container
 * with everything it depends on, the way a request would build it. The class keeps one static list
 * of controller names and hands it to the shared ApiHost fixture. It then asserts that the host
 * returns no names. Adding a controller to the check means adding its name to the list; the test
 * method itself stays unchanged.
 */
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The REST API's controllers build from the app server's container (each with its services, repositories and
    /// their settings), as a request builds them.
    /// </summary>
    public class ControllerBuildTests : IClassFixture<ApiHost>
    {
        /// <summary>
        /// Each entry names a controller by its type name, with a dotted prefix where it has one,
        /// such as FND.FndAllergiesController; entries such as VisitController have no prefix.
        /// Names are written exactly as the controllers are named, odd casing included. The field
        /// is readonly only as a reference: the array elements could still be changed. Because the
        /// field is static, every instance xUnit creates for the class shares it.
        /// </summary>
        private static readonly string[] Controllers =
        {
            "Configuration.DxTileConfigurationController", "Configuration.HomeDashboardUserConfigurationController",
            "Configuration.HomepageUIConfigurationController", "Configuration.UIConfigurationController",
            "Configuration.UIConfigurationHistoryController", "Configuration.UserTileConfigurationController",
            "Filters.UIFilterController", "FindControl.AllFindControlController", "FindControl.FindControlBehaviorController",
            "FindControl.FindControlController", "Lists.ListEditorController", "Macros.MacrosController",
            "PatientMenuController", "Patients.PatientHeaderController", "Reports.BoldReportsController",
            "Reports.ReportController", "SettingsController", "SystemStatusController", "Util.ServerUtilController",
            "ViewFIndUser.ViewFindUserController", "Appointments.RoomController", "AppointmentQueue.AppointmentQueueController",
            "PatientControllers.PatientPortalChartController", "VisitController", "AttachmentController",
            "GeneratedDocuments.GeneratedDocumentsController", "PatientControllers.PatientsAttachmentController",
            "PatientControllers.ConsentController", "PatientControllers.PatientFormController",
            "FacilityPortalControllers.FacilityPortalVisitController",
            "FacilityPortalControllers.FacilityPortalResultsController", "DravaTo.DravaToCallbackController",
            "HomeDashboard.HdAllergiesController", "HomeDashboard.HdDocumentLinkingController",
            "HomeDashboard.HdEAndMController", "HomeDashboard.HdExternalPatientController",
            "HomeDashboard.HdPromoteInteropController", "HomeDashboard.HdRecentVisitsController",
            "HomeDashboard.HdReplicationClientController", "HomeDashboard.HdSortController",
            "HomeDashboard.HdWaitingListController", "BatchProcess.BatchProcessCombinedUdsController",
            "BatchProcess.BatchProcessController", "BatchProcess.BatchProcessPatientMarketingController",
            "BatchProcess.BatchProcessStatementController", "FND.FndAllergiesController", "FND.RecentVisitsController",
            "FND.MedicationController", "History.MedicalDeviceController", "FNC.PlanController",
            "FENBENIA.FENBENIAGuarantorController", "FENBENIA.FENBENIAPatientController", "FENBENIA.FENBENIAProviderController",
            "FENBENIA.FENBENIASystemListController", "ProviderController", "FND.FndVisitCommentController",
            "FacilityPortalControllers.FacilityPortalMessagesController", "Messages.PrmFacilityPortalMessageController",
            "Dosing.DosingController", "Pharmacies.PharmacyController", "ChargeCaptureController",
            "AttachmentApprovalMessageController", "Messages.MessageController", "FND.DSTController",
            "FND.FndPatientHistoryController", "FND.MacroController", "FND.FndDocumentController", "FND.DefaultSIGController",
            "FND.DemographicsController", "FND.FndAppointmentHistoryController", "FND.FndPatientCDSController",
            "FND.AucCdsmController", "FND.UsageMetricController", "FNC.HCCDiseaseController", "FNC.EMCoderController",
            "FND.ActiveProblemController", "HomeDashboard.HdActiveProblemsController", "FNC.CarePlanController",
            "CcdsController", "PatientControllers.PatientCcdsController", "FND.FndCarePlanController",
            "GalraNor.GalraNorCarePlanGoalsController", "GalraNorVisitDiagnosisController",
            "JalvoTec.TelsaLiaVisitDiagnosisController", "GalraNorPatientProblemStoryController", "IMO.ImoProblemController",
            "FNC.DxController", "FND.FndVisitCheckoutController", "FND.FndVisitDiagnosisController",
            "FND.FndVisitProcedureController", "FND.FndPatientVitalsController", "FND.FndVisitAssessmentsController",
            "FND.ChargeTicketController", "FND.ARBatchController", "FND.VisitInformationController",
            "FND.PatientStoryController", "FND.IncompleteVisitController", "FND.VisitChecklistController",
            "FND.FndTimeFrameController", "FND.FndUserSettingController", "FND.FndController", "FNC.FncController",
            "NotificationController", "PatientControllers.PatientNotificationController", "AddIns.FHIRClientAddInController",
            "ClearGageController", "PartnerStatementController", "ConnectiveRxController", "Doceree.DocereeController",
            "Eligibility.EligibilityController", "ExternalMaterial.ExternalMaterialController",
            "FENBENIA.FENBENIADatasyncController", "HL7Interfaces.HL7ApiController", "IMO.ImoIplController",
            "Identity.IdentityController", "Identity.MFAController", "PatientControllers.PatientIdentityController",
            "IntegrationPartnerControllers.CCDAValidationController", "Networks.NetworksController", "OptimizeRxController",
            "Persivia.CareTrakController", "Terminology.TerminologyController", "ValvivexAI.CognitiveServicesController",
            "ValvivexAI.SmartChartController", "PatientConnect.PatientConnectConfigurationController", "DrugController",
            "FNC.RxController", "History.HxMedicationController", "Messages.RxChangeMessageController",
            "RxWorkflow.RxWorkflowController"
        };

        /// <summary>
        /// xUnit hands the same ApiHost instance to each test of the class, through the
        /// IClassFixture it declares.
        /// </summary>
        private readonly ApiHost _api;

        public ControllerBuildTests(ApiHost api)
        {
            _api = api;
        }

        /// <summary>
        /// All the controllers are checked in a single test, so one controller that fails to build
        /// fails the whole list.
        /// </summary>
        [Fact]
        public void TheControllersBuild()
        {
            // On failure, xUnit's Assert.Empty prints the collection it received. That names every
            // controller that did not build in one run, instead of stopping at the first.
            Assert.Empty(_api.ControllersThatDoNotBuild(Controllers));
        }
    }
}
