/*
 * Serves the home-page side navigation web view. It opens windows through the shared open-event
 * service, updates the current user's print set, and applies or reports display settings such as
 * zoom and high-DPI support. After the base setup it subscribes to the patient forms service and
 * replays every already open patient as a "patientSelected" event, so the side nav starts in step
 * with the open forms. Later additions and removals are pushed as they happen. Dispose
 * unsubscribes from that service when it is present.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Framework;
using System;
using JsBridge.Models;
using JsBridge;
using JR.Utils.GUI.Forms;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos;
using ChromeBrowser;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("home-page-side-nav")]
    public class HomePageSideNavBridgeEventListener : BridgeEventListenerBase
    {
        private readonly IBridgeOpenEventService _bridgeOpenEventService;
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomePageSideNavBridgeEventListener>();

        public HomePageSideNavBridgeEventListener()
        {
            _bridgeOpenEventService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IBridgeOpenEventService>();
        }

        /// <summary>
        /// Base setup runs first; the patient forms replay then fires its events through
        /// _bridgeEventManager and _id.
        /// </summary>
        public override void Setup<T>(IBridgeEventManager bridgeEventManager, T setupDto)
        {
            base.Setup(bridgeEventManager, setupDto);
            InitializePatientFormsService();
        }

        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {
            callback(_id, "open", OpenWindow);
            callback(_id, "printSetUpdated", UpdatePrintSet);
            callback(_id, "saveDisplaySetting", SaveDisplaySetting);
        }

        /// <summary>
        /// Handles both a read and a write. The payload is converted to
        /// DisplaySettingValueEventArgs, and RequestValues picks the branch. Nothing happens when
        /// the main form does not implement IMainForm or the payload is not a JToken.
        /// </summary>
        private void SaveDisplaySetting(BridgeEvent data)
        {
            IMainForm mainForm = PrmApplication.ApplicationContext.MainForm as IMainForm;
            if (mainForm == null) return;

            if (data.Data is JToken jArray && jArray.ToObject<DisplaySettingValueEventArgs>() is DisplaySettingValueEventArgs args)
            {
                // Read request: answers on "displaySettingListener" with the current zoom factor
                // and high-DPI flag, marks the reply with RequestValues false, and changes
                // nothing.
                if (args.RequestValues)
                {
                    var widgetEventArgs = new DisplaySettingValueEventArgs()
                    {
                        RequestValues = false,
                        ZoomLevelFactor = PrmApplication.NewDralanoZoomFactor,
                        HighDPIEnabled = ChromeBrowserUtil.EnableHighDPISupport,
                    };
                    _bridgeEventManager?.FireEvent(_id, "displaySettingListener", widgetEventArgs);
                    return;
                }

                // The new zoom is stored globally before SetDralanoInterfaceZoom runs, because
                // that call reads the stored factor.
                PrmApplication.NewDralanoZoomFactor = args.ZoomLevelFactor;
                mainForm.SetDralanoInterfaceZoom();
                SaveLocalUserSetting(args.HighDPIEnabled);
                // Processes pending window messages before the handler returns.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Persists the current zoom factor and the given high-DPI flag as attributes of the root
        /// element of LocalUserSetting.xml in the user folder. If the file has no root node, an
        /// empty &lt;root&gt; document replaces it, so the save always writes both attributes. When
        /// a root exists, its other attributes are kept.
        /// </summary>
        protected void SaveLocalUserSetting(bool highDPIEnabled)
        {
            var xmlDoc = CommonStorageLib.OpenUserFolderXml("LocalUserSetting.xml");
            var rootNode = xmlDoc.GetRootNode();
            if (rootNode == null)
            {
                var xmlDocument = new XmlDocument();
                xmlDocument.LoadXml("<root></root>");
                xmlDoc = new XmlDoc(xmlDocument);
                rootNode = xmlDoc.GetRootNode();
            }

            rootNode.SetAttribute("NewDralanoZoomFactor", PrmApplication.NewDralanoZoomFactor.ToString());
            rootNode.SetAttribute("HighDPIEnabled", highDPIEnabled.ToString());
            CommonStorageLib.SaveUserFolderXml("LocalUserSetting.xml", xmlDoc);
        }

        private void OpenWindow(BridgeEvent data)
        {
            _bridgeOpenEventService.OpenWindow(data, _id, _bridgeEventManager, _hostForm);
        }

        /// <summary>
        /// A Guid.Empty print set id is ignored, and the current user's print set is left as it
        /// was.
        /// </summary>
        private void UpdatePrintSet(BridgeEvent data)
        {
            var printSetData = data.Data.ToObject<PrintSetUpdatedEventArgs>();
            if (printSetData.PrintSetId != Guid.Empty)
            {
                PrmApplication.ApplicationContext.CurrentUser.PrintSetUid = printSetData.PrintSetId;
            }
        }
        /// <summary>
        /// Subscribes before reading the current ids, then replays each open patient through the
        /// same handler as an AddPatientMenu change. One argument object is reused, with its
        /// PatientId overwritten per id. This works because the handler copies PatientId into a new
        /// payload on every call.
        /// </summary>
        private void InitializePatientFormsService()
        {
            PrmApplication.ApplicationContext.PatientFormsService.PatientFormsChanged += PatientFormsService_PatientFormsChanged;
            var patientFormIds = PrmApplication.ApplicationContext.PatientFormsService.GetPatientIds();
            if (patientFormIds.Any())
            {
                var data = new
                    cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService.PatientFormsChangedArg()
                    {
                        Action = cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService.
                            PatientFormsServiceEnum.AddPatientMenu,
                        PatientId = Guid.Empty
                    };

                foreach (var patientFormId in patientFormIds)
                {
                    data.PatientId = patientFormId;
                    PatientFormsService_PatientFormsChanged(null, data);
                }
            }
        }
        public void PatientFormsService_PatientFormsChanged(object sender,
            cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService.PatientFormsChangedArg
                eventArg)
        {
            // Only add and remove are mapped, to "patientSelected" and "patientRemoved" with the
            // patient id. Any other action throws ApplicationException back to whoever raised the
            // change.
            switch (eventArg.Action)
            {
                case cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService.PatientFormsServiceEnum.AddPatientMenu:
                    _bridgeEventManager.FireEvent(_id, "patientSelected", new { PatientId = eventArg.PatientId});
                    break;
                case cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners.PatientFormsService.PatientFormsServiceEnum.RemovePatientMenu:
                    _bridgeEventManager.FireEvent(_id, "patientRemoved", new { PatientId = eventArg.PatientId});
                    break;
                default:
                    throw new ApplicationException("Invalid bridge event option");
            }
        }

        public override void Dispose()
        {
            // The null check lets Dispose run when the application context has no patient forms
            // service.
            if (PrmApplication.ApplicationContext.PatientFormsService is not null)
            {
                PrmApplication.ApplicationContext.PatientFormsService.PatientFormsChanged -=
                    PatientFormsService_PatientFormsChanged;
            }
            base.Dispose();
        }



        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            var dto = new SetupDto();
            if (baseDto is not null)
            {
                dto.Id = baseDto.Id;
                dto.HostForm = baseDto.HostForm;
            }

            return dto;
        }

        public class SetupDto : SetupDtoBase { }

        /// <summary>
        /// Shape of the "printSetUpdated" payload; Json.NET binds the incoming JSON to PrintSetId.
        /// </summary>
        public class PrintSetUpdatedEventArgs
        {
            public Guid PrintSetId { get; set; }
        }
    }
}
