/*
 * Translates application identifiers between two enums: ToServiceContractApplication takes an
 * ApplicationType to an Applications member, and ToBuildApplication goes back. Each is an
 * extension method built on one switch. The switch pairs members by case label rather than by
 * numeric value, so the two enums can differ in names and numbers. The forward switch has 49 cases
 * and the reverse has 54, and every ApplicationType the forward switch maps comes back unchanged
 * through the reverse. The methods keep no state and can be called in any order.
 */
using System;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts
{
    /// <summary>
    /// These methods convert between the service-contract Applications enum and the build
    /// ApplicationType enum. The two directions do not cover the same members.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Called as appType.ToServiceContractApplication(), this method never throws. A caller
        /// that needs to know whether a mapping existed must compare the result with
        /// Applications.None.
        /// </summary>
        public static Applications ToServiceContractApplication(this ApplicationType appType)
        {
            // Any ApplicationType without a case here, including values added later, quietly maps
            // to Applications.None and does not fail.
            switch (appType)
            {
                // Each case returns a fixed member of the other enum, and most pairs share a name.
                // Renaming a member in either enum breaks compilation here instead of silently
                // changing the mapping.
                case ApplicationType.ACME: return Applications.ACME;
                case ApplicationType.AdminJobExecutor: return Applications.AdminJobExecutor;
                case ApplicationType.CloudCustomerAPI: return Applications.CloudCustomerAPI;
                // ClusterAPI becomes ClusterApi. The same API-to-Api change applies to
                // ExternalCommunicationAPI, PortalAPI and PublicAPI, so a comparison of member
                // name strings would miss all four.
                case ApplicationType.ClusterAPI: return Applications.ClusterApi;
                case ApplicationType.ClusterService: return Applications.ClusterService;
                case ApplicationType.ContentRequest: return Applications.ContentRequest;
                case ApplicationType.DocumentTransformer: return Applications.DocumentTransformer;
                case ApplicationType.EDIPollingService: return Applications.EDIPollingService;
                case ApplicationType.EDIService: return Applications.EDIService;
                case ApplicationType.EMRService: return Applications.EMRService;
                case ApplicationType.ExternalCommunicationAPI: return Applications.ExternalCommunicationApi;
                case ApplicationType.ExternalCommunicationService: return Applications.ExternalCommunicationService;
                case ApplicationType.ExternalGatewayService: return Applications.ExternalGatewayService;
                case ApplicationType.FaxPollingService: return Applications.FaxPollingService;
                case ApplicationType.Formulary: return Applications.Formulary;
                // HL7PlusLoader also has a case in ToBuildApplication, so it round-trips.
                case ApplicationType.HL7PlusLoader: return Applications.HL7PlusLoader;
                case ApplicationType.Insurance: return Applications.Insurance;
                case ApplicationType.IntakeService: return Applications.IntakeService;
                case ApplicationType.InterfaceProcessing: return Applications.InterfaceProcessing;
                case ApplicationType.InterfaceRouting: return Applications.InterfaceRouting;
                case ApplicationType.LoggingService: return Applications.LoggingService;
                // LoginWebsite maps to the shorter Login, and MasterPatientService on the next
                // line maps to MasterPatient. ToBuildApplication carries both back to the longer
                // names.
                case ApplicationType.LoginWebsite: return Applications.Login;
                case ApplicationType.MasterPatientService: return Applications.MasterPatient;
                case ApplicationType.MasterReference: return Applications.MasterReference;
                case ApplicationType.Medicapedia: return Applications.Medicapedia;
                case ApplicationType.MigrationDocumentProcessorService: return Applications.MigrationDocumentProcessorService;
                case ApplicationType.PatientImporterService: return Applications.PatientImporterService;
                case ApplicationType.PatientMigrationService: return Applications.PatientMigrationService;
                case ApplicationType.PatientPortal: return Applications.PatientPortal;
                case ApplicationType.PlusWebsite: return Applications.PlusWebsite;
                case ApplicationType.PortalAPI: return Applications.PortalApi;
                // The names differ across the two enums here: RADSelector maps to SOS, and the
                // reverse case maps SOS back to RADSelector.
                case ApplicationType.RADSelector: return Applications.SOS;
                case ApplicationType.Razor: return Applications.Razor;
                case ApplicationType.RuleExecutionService: return Applications.RuleExecutionService;
                case ApplicationType.ScheduleRuleService: return Applications.ScheduleRuleService;
                case ApplicationType.SecureMessagingAdmin: return Applications.SecureMessagingAdmin;
                case ApplicationType.SecureMessagingIntake: return Applications.SecureMessagingIntake;
                case ApplicationType.SecureMessagingService: return Applications.SecureMessagingService;
                case ApplicationType.SureScripts: return Applications.SureScripts;
                case ApplicationType.SureScriptsOutboundService: return Applications.SureScriptsOutboundService;
                // SurescriptsIntake, with a lower-case s, maps to SureScriptsIntake. Enum.Parse on
                // the name without ignoreCase would not find it.
                case ApplicationType.SurescriptsIntake: return Applications.SureScriptsIntake;
                case ApplicationType.Tracing: return Applications.Tracing;
                case ApplicationType.VersionedInsurance: return Applications.VersionedInsurance;
                case ApplicationType.eRx: return Applications.eRx;
                case ApplicationType.eRxAuthorization: return Applications.eRxAuthorization;
                case ApplicationType.eRxSupport: return Applications.eRxSupport;
                // Cloverleaf, PublicAPI and EnterpriseErx follow the eRx group rather than
                // alphabetical order. Case order does not affect the result, and C# rejects a
                // repeated case label, so each member can appear only once.
                case ApplicationType.Cloverleaf: return Applications.Cloverleaf;
                case ApplicationType.PublicAPI: return Applications.PublicApi;
                case ApplicationType.EnterpriseErx: return Applications.EnterpriseErx;
                // Example: ApplicationType.DrugApi has no case above, so it returns None. Passing
                // that None on to ToBuildApplication then throws, so DrugApi does not survive a
                // round trip even though the reverse method can produce it.
                default: return Applications.None;
            }
        }

        /// <summary>
        /// Unlike the forward mapping, this method throws ArgumentException for any value without a
        /// case, and that includes Applications.None. Callers must catch it or check the value
        /// before calling.
        /// </summary>
        public static ApplicationType ToBuildApplication(this Applications appType)
        {
            // An integer cast to Applications that names no member also reaches the default
            // branch, and the exception message then shows the bare number.
            switch (appType)
            {
                // Example: ApplicationType.ACME goes forward to Applications.ACME and comes back
                // here to ApplicationType.ACME.
                case Applications.ACME: return ApplicationType.ACME;
                case Applications.AdminJobExecutor: return ApplicationType.AdminJobExecutor;
                case Applications.CloudCustomerAPI: return ApplicationType.CloudCustomerAPI;
                // ClusterApi, ExternalCommunicationApi, PortalApi and PublicApi turn back into the
                // upper-case API names of ApplicationType.
                case Applications.ClusterApi: return ApplicationType.ClusterAPI;
                case Applications.ClusterService: return ApplicationType.ClusterService;
                case Applications.ContentRequest: return ApplicationType.ContentRequest;
                case Applications.DocumentTransformer: return ApplicationType.DocumentTransformer;
                // DrugApi, ErxDirectoryApi, ErxRoutingApi, ErxEligibilityApi and Reference are
                // mapped only in this direction. ToServiceContractApplication turns the matching
                // ApplicationType values into Applications.None.
                case Applications.DrugApi: return ApplicationType.DrugApi;
                case Applications.EDIPollingService: return ApplicationType.EDIPollingService;
                case Applications.EDIService: return ApplicationType.EDIService;
                case Applications.EMRService: return ApplicationType.EMRService;
                case Applications.EnterpriseErx: return ApplicationType.EnterpriseErx;
                case Applications.ErxDirectoryApi: return ApplicationType.ErxDirectoryApi;
                case Applications.ErxRoutingApi: return ApplicationType.ErxRoutingApi;
                case Applications.ErxEligibilityApi: return ApplicationType.ErxEligibilityApi;
                case Applications.ExternalCommunicationApi: return ApplicationType.ExternalCommunicationAPI;
                case Applications.ExternalCommunicationService: return ApplicationType.ExternalCommunicationService;
                case Applications.ExternalGatewayService: return ApplicationType.ExternalGatewayService;
                case Applications.FaxPollingService: return ApplicationType.FaxPollingService;
                case Applications.Formulary: return ApplicationType.Formulary;
                case Applications.HL7PlusLoader: return ApplicationType.HL7PlusLoader;
                case Applications.Insurance: return ApplicationType.Insurance;
                case Applications.IntakeService: return ApplicationType.IntakeService;
                case Applications.InterfaceProcessing: return ApplicationType.InterfaceProcessing;
                case Applications.InterfaceRouting: return ApplicationType.InterfaceRouting;
                case Applications.LoggingService: return ApplicationType.LoggingService;
                // Login here, and MasterPatient on the next line, restore LoginWebsite and
                // MasterPatientService.
                case Applications.Login: return ApplicationType.LoginWebsite;
                case Applications.MasterPatient: return ApplicationType.MasterPatientService;
                case Applications.MasterReference: return ApplicationType.MasterReference;
                case Applications.Medicapedia: return ApplicationType.Medicapedia;
                case Applications.MigrationDocumentProcessorService: return ApplicationType.MigrationDocumentProcessorService;
                case Applications.PatientImporterService: return ApplicationType.PatientImporterService;
                case Applications.PatientMigrationService: return ApplicationType.PatientMigrationService;
                case Applications.PatientPortal: return ApplicationType.PatientPortal;
                case Applications.PlusWebsite: return ApplicationType.PlusWebsite;
                case Applications.PortalApi: return ApplicationType.PortalAPI;
                // Example: Applications.SOS returns ApplicationType.RADSelector, and RADSelector
                // goes forward to SOS again, so this renamed pair round-trips.
                case Applications.SOS: return ApplicationType.RADSelector;
                case Applications.Razor: return ApplicationType.Razor;
                // Reference has no forward case. ApplicationType.Reference therefore becomes
                // Applications.None on the way out and cannot come back through this method.
                case Applications.Reference: return ApplicationType.Reference;
                case Applications.RuleExecutionService: return ApplicationType.RuleExecutionService;
                case Applications.ScheduleRuleService: return ApplicationType.ScheduleRuleService;
                case Applications.SecureMessagingAdmin: return ApplicationType.SecureMessagingAdmin;
                case Applications.SecureMessagingIntake: return ApplicationType.SecureMessagingIntake;
                case Applications.SecureMessagingService: return ApplicationType.SecureMessagingService;
                case Applications.SureScripts: return ApplicationType.SureScripts;
                case Applications.SureScriptsOutboundService: return ApplicationType.SureScriptsOutboundService;
                // SureScriptsIntake restores the lower-case s of
                // ApplicationType.SurescriptsIntake.
                case Applications.SureScriptsIntake: return ApplicationType.SurescriptsIntake;
                case Applications.Tracing: return ApplicationType.Tracing;
                case Applications.VersionedInsurance: return ApplicationType.VersionedInsurance;
                case Applications.eRx: return ApplicationType.eRx;
                case Applications.eRxAuthorization: return ApplicationType.eRxAuthorization;
                case Applications.eRxSupport: return ApplicationType.eRxSupport;
                case Applications.Cloverleaf: return ApplicationType.Cloverleaf;
                // PublicApi is the last listed case. Any Applications value not listed above
                // reaches the default below, wherever it sits in the enum.
                case Applications.PublicApi: return ApplicationType.PublicAPI;
                // When a member is added to either enum, add its case in both methods. Otherwise
                // the forward direction gives None and this direction throws.
                default: throw new ArgumentException($"Application type {appType} cannot be converted to a build application type.");
            }
        }
    }
}
