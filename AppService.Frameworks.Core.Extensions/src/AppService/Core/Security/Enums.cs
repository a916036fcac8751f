/*
 * Declares the permission names, the kinds of permission check, and a provider licence flag.
 */
namespace AppService.Core.Security
{
    /// <summary>
    /// No member has an explicit value, so each takes its position from 0 upward: AccessEclipseRx
    /// is 0, AccessToNormalRx 1, AddVisitManual 2, AllowAll 3. Inserting or reordering members
    /// changes the numbers of every member after them, while appending at the end keeps the
    /// existing values. PermissionExtensions.GetDescription turns a member into its lower-cased
    /// description.
    /// </summary>
    public enum Permission
    {
        AccessEclipseRx,
        AccessToNormalRx,
        AddVisitManual,
        AllowAll,
        AppointmentOverbook,
        Base,
        ConfigurationPublish,
        ConfigureUserInterface,
        CreateAppointment,
        CreatePatient,
        CviewLabResult,
        DeleteCareManagementLogs,
        DocumentManagement,
        Edit,
        EditAppointment,
        EditDashboards,
        EditPatient,
        EditlistsAccesstab,
        ElectronicPrescriptions,
        EligibilityTaskCreate,
        EmrOrdersOnBehalfOf,
        ExpandedAccess,
        FacilityAdmin,
        HospitalRoundModulePermissionsCard,
        LogInEmr,
        ManageAppointmentSchedule,
        MasterDataReadonly,
        MedRec,
        Message,
        PatientEdit,
        PatientRecordsManagement_Write,
        PlanOfCare_Edit,
        PrescriptionAccessToRxRefill,
        PrescriptionCreateFor,
        Print,
        PrmAdministration,
        PrmApiWrite,
        Read,
        RxChangeStandardProcess,
        RxRefill,
        RxUpdate,
        SaveDefaultSig,
        SendRx,
        Sign,
        Utility_Admin,
        ViewDocuments,
        ViewMessages,
        ViewPatientMedical,
        ViewVisitInfoHistory,
        VisitStatusOverride,
        WRITE_E3HR_DATA,
        WriteVisitInfo,
        cnPageDemographics,
        cnPageRecentVisits,
        cnPageVisitActionItems,
        EmrSendOrdersOnBehalfOf,
        EmrCompleteNoteOnBehalfOf,
        EmrAddendCompletedNoteOnBehalfOf,
        ElectronicPriorAuthorization
    }

    /// <summary>
    /// Its five members line up by name with the checks in ICurrentUserSecurityService: IsAllowed
    /// and the Delete, Modify, New and Select variants.
    /// </summary>
    public enum PermissionTypes
    {
        Access,
        Delete,
        Modify,
        New,
        Select
    }

    /// <summary>
    /// Flag tested against the business objects' Provider.ProviderLicense: prescribing on behalf of a provider needs the EMR licence bit.
    /// </summary>
    [System.Flags]
    public enum ProviderLicense
    {
        /// <summary>
        /// Value 1 is bit 0, so a combined licence value is tested with a bitwise AND: (license
        /// &amp; PharmacySOAuthorizer) != 0.
        /// </summary>
        PharmacySOAuthorizer = 1
    }
}
