/*
 * Starts the desktop client in a fixed order, with Main hooking the exception handlers first and
 * then building the container and the application context. Main then runs the logon dialog,
 * initialises the database and loads system settings. It then runs the desktop with a patient
 * forms service until the window closes, and saves the configuration. Main returns 1 when logon is
 * not confirmed or the database cannot be initialised, and 0 after a normal close, with Shutdown
 * running in the finally block on every path out of the try. CreateContainer initialises
 * AutoMapper before it builds the StructureMap container, because one registration hands the
 * container the mapper that Init produces.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Framework;
using cyviRix.FrameworkBO.DesktopFilters;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.FacilityPortal;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using cyviRix.FrameworkBO.Interfaces.Schedule;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents;
using cyviRix.Prm.Client.UI.PatientMenu;
using cyviRix.Prm.Client.UI.PatientMenu.MenuItems;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.Telemedicine;
using cyviRix.Prm.Client.UI.PrmGeneralForms.PrmSystem;
using StructureMap;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The desktop client's start: the container from the client registries, the application
    /// context, the logon dialog (which connects, logs on and checks the licence), then the desktop.
    /// The first argument, if any, names the database connection to preselect.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WinForms windows and the common dialogs shown later need a single-threaded apartment on
        /// the UI thread, which this attribute gives the entry thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once the first window exists, so nothing may move above them.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The three handlers are attached before the context and the logon dialog exist.
            // Failures on the UI message loop, on other threads and in faulted tasks that nobody
            // observed then all reach ExceptionUI.
            Application.ThreadException += ExceptionUI.OnThreadException;
            AppDomain.CurrentDomain.UnhandledException += ExceptionUI.OnUnhandledException;
            TaskScheduler.UnobservedTaskException += ExceptionUI.OnUnobservedTaskException;

            // The context is created outside the try, so if creating it throws, the finally is
            // never entered and Shutdown is only ever called on a context that exists. The
            // container is built first and wrapped in the dependency service the context resolves
            // from.
            IApplicationContext application = PrmApplication.InitializeApplicationContext(new PrmDependencyService(CreateContainer()));
            try
            {
                // The using disposes the logon dialog before the database is initialised and the
                // desktop is built.
                using (LogonDialog logon = new LogonDialog())
                {
                    // Only the first argument is read; any further arguments are ignored.
                    if (args.Length > 0)
                    {
                        logon.DBConnectName = args[0];
                    }
                    // Cancel, or any result other than OK, ends the process with exit code 1, and
                    // the finally block still calls Shutdown.
                    if (logon.ShowDialog() != DialogResult.OK)
                    {
                        return 1;
                    }
                }

                // This runs only after a successful logon. On false, msg carries the text shown to
                // the user.
                if (!application.InitDatabase(null, out string msg))
                {
                    MessageBox.Show(msg, PrmApplication._ProductNameShort, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Exit code 1 again, and LoadSystemSettings and the desktop are skipped.
                    return 1;
                }
                // System settings are loaded once the database is ready and before the desktop
                // form is constructed.
                application.LoadSystemSettings();

                // When Run returns, both objects are disposed in reverse order, first the patient
                // forms service and then the desktop.
                using (FormDesktop desktop = new FormDesktop())
                using (PatientFormsService patientFormsService = new PatientFormsService())
                {
                    // Both are handed to the context before the message loop starts, so code
                    // reached from the desktop can obtain them through the context.
                    application.SetMainForm(desktop);
                    application.SetPatientFormsService(patientFormsService);
                    // This blocks until the desktop window closes.
                    Application.Run(desktop);
                }
                // The configuration is saved and Exit is called only after a normal close; if Run
                // throws, both are skipped, but Shutdown still runs.
                application.SaveConfiguration();
                application.Exit();
                return 0;
            }
            finally
            {
                // This runs for each of the three returns and for any exception thrown inside the
                // try.
                application.Shutdown();
            }
        }

        /// <summary>
        /// The client's container: the client registries and the services the screens take from it.
        /// </summary>
        public static Container CreateContainer()
        {
            // Init must run first, because the IMapper registration below reads
            // AutoMapperConfigure.Mapper when the container is configured.
            cyviRix.Prm.Client.Data.Mappers.AutoMapperConfigure.Init();
            return new Container(c =>
            {
                // The registries are added first. In StructureMap the last Use for a type becomes
                // its default, so the explicit registrations that follow take precedence over any
                // the registries make for the same interface.
                c.AddRegistry<PrmClientDataRegistry>();
                c.AddRegistry<PrmClientUIBaseControlsRegistry>();
                c.AddRegistry<ClientEndpointRegistry>();
                // The client endpoints run in the client, on the client's own database.
                c.For<IAppServerDbContext>().Use(() => new cyviRix.FrameworkBO.Util.DependencyResolver.AppServerJobDbContext(cyviRix.Framework.Context.PRMServerContext.Current.PrmDatabase));
                // Each Use<T> lets the container build the concrete type, resolving its
                // constructor arguments from these same registrations. No lifecycle is given, so
                // the container's default applies.
                c.For<IPrmBatchProcessClientEndpoint>().Use<PrmBatchProcessClientEndpoint>();
                c.For<cyviRix.FrameworkBO.Interfaces.IBatchProcessingService>().Use<cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService.BatchProcessingService>();
                c.For<IBridgeOpenEventFactory>().Use<BridgeOpenEventFactory>();
                c.For<IPrmEpaAccelerator>().Use<ePAAccelerator>();
                c.For<IBridgeOpenEventService>().Use<BridgeOpenEventService>();
                c.For<IBridgeEventManager>().Use<BridgeEventManager>();
                c.For<IMessageFilterFactory>().Use<MessageFilterFactory>();
                // The drug screening, diagnosis and chart section services map client interfaces
                // onto the shared business-object implementations, so screens receive them by
                // interface only.
                c.For<IDrugScreeningParametersFactory>().Use<cyviRix.FrameworkBO.Util.RxFDB.DrugScreeningParametersFactory>();
                c.For<IDiagnosisService>().Use<cyviRix.FrameworkBO.FNC.DiagnosisService>();
                c.For<IAttachmentOutputMakeReadyService>().Use<global::FrameworkBO.Util.AttachmentOutput.AttachmentOutputMakeReadyService>();
                c.For<ITelemedicineAttachmentCreator>().Use<TelemedicineAttachmentCreator>();
                c.For<IPrmMacroService>().Use<PrmMacroService>();
                c.For<global::FrameworkBO.Server.Interfaces.DocumentGeneration.ICustomChartPrint>().Use<global::FrameworkBO.Server.DocumentGeneration.CustomChartPrint>();
                c.For<cyviRix.FrameworkBO.Interfaces.IRecordDisclosureAuditCreator>().Use<cyviRix.FrameworkBO.Util.DisclosureReason.RecordDisclosureAuditCreator>();
                c.For<ICcService>().Use<cyviRix.FrameworkBO.FNC.CcService>();
                c.For<IHpiService>().Use<cyviRix.FrameworkBO.FNC.HpiService>();
                c.For<IRosService>().Use<cyviRix.FrameworkBO.FNC.RosService>();
                c.For<IPeService>().Use<cyviRix.FrameworkBO.FNC.PeService>();
                c.For<ISigwriterService>().Use<PrmSigwriterService>();
                c.For<IVisitRxService>().Use<PrmVisitRxService>();
                c.For<AppService.Core.Models.FNC.Rx.IHistoryRxService>().Use<PrmHistoryRxService>();
                c.For<INddDrugScreeningService>().Use<cyviRix.FrameworkBO.Util.RxFDB.NddDrugScreeningService>();
                c.For<IDrugScreeningHelper>().Use<cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.DrugScreeningHelper>();
                c.For<cyviRix.FrameworkBO.Interfaces.FND.IFndDpnService>().Use<cyviRix.FrameworkBO.FND.FndDpnService>();
                c.For<AppService.Core.Services.Users.IAMBIConfigService>().Use<cyviRix.FrameworkBO.Services.License.AMBIConfigService>();
                c.For<IDralerexTelehealthConfigService>().Use<cyviRix.FrameworkBO.Services.License.DralerexTelehealthConfigService>();
                c.For<IDralerexTelehealthService>().Use<cyviRix.FrameworkBO.Services.Telehealth.DralerexTelehealthService>();
                c.For<cyviRix.FrameworkBO.Interfaces.Dravato.IDravaToConfigurationClientService>().Use<cyviRix.FrameworkBO.DravaTo.DravaToConfigurationClientService>();
                c.For<global::FrameworkBO.Server.DravaTo.Interfaces.IDravaToIcMessageLogger>().Use<global::FrameworkBO.Server.DravaTo.DravaToIcMessageLogger>();
                c.For<cyviRix.FrameworkBO.WebServices.RestClients.Dralano.Macros.ILegacyMacroRepository>().Use<cyviRix.FrameworkBO.WebServices.RestClients.Dralano.Macros.LegacyMacroRepository>();
                c.For<cyviRix.FrameworkBO.Services.SMSMessaging.Interfaces.ISMSConfigurationService>().Use<cyviRix.FrameworkBO.Util.SMSServices.SMSConfigurationService>();
                c.For<cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput.IAttachmentFormatterFactory>().Use<global::FrameworkBO.Util.AttachmentOutput.AttachmentFormatterFactory>();
                c.For<cyviRix.FrameworkBO.Interfaces.FacilityPortal.IFacilityPortalSettingsService>().Use<cyviRix.FrameworkBO.FacilityPortal.FacilityPortalSettingsService>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailService>().Use<cyviRix.FrameworkBO.Services.Email.EmailService>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailStatusRepository>().Use<cyviRix.FrameworkBO.Services.Email.EmailStatusRepository>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailStatusChangeService>().Use<cyviRix.FrameworkBO.Services.Email.EmailStatusChangeService>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailTrackingAndResponseDetailService>().Use<cyviRix.FrameworkBO.Services.Email.EmailTrackingAndResponseDetailService>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailTrackingRepository>().Use<cyviRix.FrameworkBO.Services.Email.EmailTrackingRepository>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailStatusBlockService>().Use<cyviRix.FrameworkBO.Services.Email.EmailStatusBlockService>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailSuppressionService>().Use<cyviRix.FrameworkBO.Services.Email.EmailSuppressionService>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailUnsubscribeGroupRepository>().Use<cyviRix.FrameworkBO.Services.Email.EmailUnsubscribeGroupRepository>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailProviderService>().Use<cyviRix.FrameworkBO.Services.Email.EmailProviderService>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.ISendGridSuppressionService>().Use<cyviRix.FrameworkBO.Services.Email.SendGridSuppressionService>();
                c.For<cyviRix.FrameworkBO.Services.Email.Interfaces.IEmailProviderSyncService>().Use<cyviRix.FrameworkBO.Services.Email.EmailProviderSyncService>();
                c.For<cyviRix.FrameworkBO.Services.Connect.Interfaces.IConnectService>().Use<cyviRix.FrameworkBO.Services.Connect.ConnectService>();
                c.For<cyviRix.FrameworkBO.Interfaces.Notifications.IPatientPortalNotificationService>().Use<cyviRix.FrameworkBO.Services.Notifications.PatientPortalNotificationService>();
                c.For<cyviRix.FrameworkBO.Services.NCPDP.IPrescribeService>().Use<cyviRix.FrameworkBO.Services.NCPDP.PrescribeService>();
                c.For<cyviRix.FrameworkBO.Services.NCPDP.IPrescribeClientService>().Use<cyviRix.FrameworkBO.Services.NCPDP.PrescribeClientService>();
                c.For<IPrmEpaRequestService>().Use<PrmEpaRequestService>();
                c.For<cyviRix.FrameworkBO.Interfaces.Util.IEpaRequestService>().Use<cyviRix.FrameworkBO.Util.Surescripts.Epa.EpaRequestService>();
                c.For<IPrmEpaCommonService>().Use<PrmEpaCommonService>();
                c.For<cyviRix.FrameworkBO.Services.Attachments.Interfaces.IAttachmentCreationService>().Use<cyviRix.FrameworkBO.Services.Attachments.AttachmentCreationService>();
                c.For<global::FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator.IPatientResponsibilityEstimatorService>().Use<global::FrameworkBO.Server.PatientResponsibilityEstimator.PatientResponsibilityEstimatorService>();
                c.For<global::FrameworkBO.Server.Interfaces.PatientResponsibilityEstimator.IPatientResponsibilityEstimatorApiRepository>().Use<global::FrameworkBO.Server.PatientResponsibilityEstimator.PatientResponsibilityEstimatorApiRepository>();
                c.For<ICalendarLookup>().Use<AppService.DataAccessLayer.Calendars.CalendarLookup>();
                // The same concrete class serves two interfaces. No singleton is set, so this
                // registration does not tie the two interfaces to one shared object.
                c.For<IFacilityPortalServiceSiteService>().Use<FacilityPortalUserGroupService>();
                c.For<IFacilityPortalPatientProgramService>().Use<FacilityPortalUserGroupService>();
                c.For<IVisitProcedureUtil>().Use<FNC.VisitProcedureUtil>();
                c.For<IVisitProcedureUtilFactory>().Use<FNC.VisitProcedureUtilFactory>();
                c.For<FNC.IVisitProcedureHelperFactory>().Use<FNC.VisitProcedureHelperFactory>();
                // IVisitProcedureService resolves to the client-side PrmVisitProcedureServer from
                // the client controls, not to a business-object class.
                c.For<cyviRix.FrameworkBO.Interfaces.IVisitProcedureService>().Use<PrmGeneralControls.FNC.PrmVisitProcedureServer>();
                c.For<cyviRix.FrameworkBO.Interfaces.InviteToCall.IInviteToCallService>().Use<cyviRix.FrameworkBO.Appointments.InviteToCallService>();
                // The current user for the shared AppService code comes from the client's own
                // context. The logged-in user service resolves through the client runtime context
                // as well.
                c.For<AppService.Core.Services.Users.ICurrentUserContext>().Use<cyviRix.Prm.Client.Data.ClientCurrentUserContext>();
                c.For<AppService.Core.Services.Users.ICurrentUserMappingService>().Use<AppService.DataAccessLayer.Users.CurrentUserMappingService>();
                c.For<cyviRix.Framework.Interfaces.ILoggedInUserService>().Use<cyviRix.Framework.Services.ClientRuntimeContextLoggedInUserService>();
                c.For<INoteBusinessObjectFactory>().Use<FNC.NoteBusinessObjectFactory>();
                c.For<AppService.Core.Repositories.IAddInNoteProcessorRepository>().Use<AppService.DataAccessLayer.AddIn.AddInNoteProcessorRepository>();
                c.For<cyviRix.FrameworkBO.Interfaces.FNC.IVisitCommentService>().Use<cyviRix.FrameworkBO.FNC.VisitCommentService>();
                // The client's AutoMapper maps (the client data's AutoMapperConfigure), for the mappers the screens take.
                c.For<AutoMapper.IMapper>().Use(cyviRix.Prm.Client.Data.Mappers.AutoMapperConfigure.Mapper);
                // This is an open-generic registration: any closed IAutoTypeMapper<A, B> requested
                // resolves to AutoTypeMapper<A, B>, built on the IMapper registered just above.
                c.For(typeof(AppService.Frameworks.Core.Mappers.IAutoTypeMapper<,>)).Use(typeof(AppService.Frameworks.Core.Mappers.AutoTypeMapper<,>));
                // The scan registers every concrete IPatientMenuSelectedItem in the assembly that
                // holds PatientMenuService. A request for all instances of that interface then
                // returns each of them, and new menu items in that assembly need no line here;
                // items in any other assembly are not picked up.
                c.Scan(scan =>
                {
                    scan.AssemblyContainingType<PatientMenuService>();
                    scan.AddAllTypesOf<IPatientMenuSelectedItem>();
                });
                // The default IPatientMenuService is set after the scan, so it is available to
                // consumers of the scanned menu items.
                c.For<IPatientMenuService>().Use<PatientMenuService>();
            });
        }
    }
}
