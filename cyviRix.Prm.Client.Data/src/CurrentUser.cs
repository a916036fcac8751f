/*
 * Builds and keeps an in-memory XML picture of the signed-in user's configuration for the client,
 * and writes the editable parts back to the database. Init opens one object context and, while
 * holding the loading lock, fills a new document under a single CurrentUser root. The pieces are
 * the license, the user and person fields, product parameters, the user setting with its add-ins
 * and print lists, layouts, security lists and several lookup lists. The typed properties and
 * methods such as GetFormTitle then read from that document, and some of them fetch and cache
 * missing entries on demand. Save merges the document's Settings element with the stored record,
 * and the UI layout kept in xConfiguration goes either into Settings or into a local file. Change
 * notifications for several business object types reload the whole user, and Dispose removes those
 * subscriptions and releases this user's appointment clipboard marks.
 */
using Crownwood.DotNetMagic.Common;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data.Properties;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using Neo.Framework;
using StructureMap;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// Summary description for CurrentUser.
    /// </summary>
    public class CurrentUser : CurrentUserBase, IPrmCurrentUser, IDisposable
    {
        #region "Fields"
        /// <summary>
        /// Uid of the user Init was called for. Init stores it before anything else because
        /// LoadLicense builds the settings file name from it and ClearAppointmentClipboard finds
        /// this user's marked appointments by it.
        /// </summary>
        private System.Guid userUid;
        /// <summary>
        /// Root uiconfiguration element that holds per-control layout. SetupConfiguration fills it
        /// from the local file, from the stored Settings, or from an upgraded older layout, and
        /// always leaves it non-null on a normal return. Save writes it back, and GetConfiguration
        /// returns null while it is unset.
        /// </summary>
        private System.Xml.Linq.XElement xConfiguration;
        /// <summary>
        /// Customer number read from the license XML. It is null when the license has no
        /// License/Customer element or that element has no number, and its only use is in the
        /// settings file name.
        /// </summary>
        private string licenseNumber;
        /// <summary>
        /// Local file name for the UI layout, set by LoadLicense. For example, license number 123
        /// and user Uid g give Configuration.123.g.xml, while a license without a number gives
        /// Configuration.g.xml.
        /// </summary>
        private string settingsFile;
        public enum AMBIDetailLevelPreferences
        {
            None,
            Concise,
            Moderate,
            Comprehensive,
        }
        public enum SendDocumentSentTypePreferences
        {
            None,
            DirectMessage,
            Fax,
            DirectEmailDefaultOtherwiseFax,
        }
        /// <summary>
        /// InkInputOption casts the stored integer straight to this enum, so None is 0, Standard 1
        /// and Microsoft 2. Reordering or inserting members would change what saved values mean.
        /// </summary>
        public enum InkInputOptions
        {
            None,
            Standard,
            Microsoft,
        }
        /// <summary>
        /// LoadedPracticeSettings picks the value. A product parameter value of 2 gives Security
        /// and 1 gives Warn; any other value, including a null one, gives None. Without the
        /// parameter, the practice's warning flag picks Warn or None.
        /// </summary>
        public enum EditCopmletedNoteOptions
        {
            None,
            Warn,
            Security
        }

        /// <summary>
        /// Only LoadedPracticeSettings assigns this field, so it stays None, the enum's zero value,
        /// until practice settings have been loaded.
        /// </summary>
        private EditCopmletedNoteOptions editCompletedNoteOptions;

        /// <summary>
        /// Becomes true at the end of Dispose, and nothing in this class sets it back.
        /// </summary>
        public bool IsDisposed
        {
            get { return isDisposed; }
        }
        private bool isDisposed;

        #endregion
        #region "Constructors"
        /// <summary>
        /// Constructor
        /// </summary>
        public CurrentUser()
        {
        }

        /// <summary>
        /// Optional Guid overrides that Init reads under the keys UserSettingUid and PrintSetUid. A
        /// null dictionary or a missing key means the user's own values are used.
        /// </summary>
        private Dictionary<string, System.Guid> initialValueOverrides;

        /// <summary>
        /// Must be called before Init to have any effect, because only Init reads the dictionary.
        /// The reference is stored as given, so later changes the caller makes to the dictionary
        /// are seen by the next Init.
        /// </summary>
        public void SetIntialValueOverrides(Dictionary<string, System.Guid> initialValueOverrides)
        {
            this.initialValueOverrides = initialValueOverrides;
        }

        /// <summary>
        /// Rebuilds the entire user document from the database. It returns false with msg set when
        /// there is no license, when the user cannot be loaded, or when any step throws. All steps
        /// share one object context that is disposed on exit. The work runs under the loading lock
        /// so that SetSetting, which takes the same lock, cannot interleave with a half-built tree.
        /// On an exception, the main form is notified when one exists, and the exception message
        /// becomes msg.
        /// </summary>
        public override bool Init(System.Guid userUid, out string msg)
        {
            // Assigned first because LoadLicense and ClearAppointmentClipboard read this field
            // later in the same call.
            this.userUid = userUid;
            try
            {
                lock (loading)
                {
                    // A new document replaces the old one on every Init. A reload therefore drops
                    // entries cached since the last load, such as the form titles GetFormTitle
                    // appended and the settings SetSetting wrote without a Save.
                    document = new cyviRix.Framework.Xml.PartialThreadSafeXmlDocument(loading);
                    using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        // The root has to be in the document before LoadLicense runs, because
                        // LoadLicense appends the license under document.DocumentElement.
                        XmlElement currentUserElement = document.CreateElement("CurrentUser");
                        document.AppendChild(currentUserElement);
                        // With no license the user is never loaded. msg has already been set by
                        // LoadLicense.
                        if (!LoadLicense(objectContext, out msg))
                        {
                            return false;
                        }
                        // Loads the user with the LoadUserSettings graph. A null result ends Init
                        // with a message that names the Uid.
                        UserPRM user = objectContext.FetchObjectGraph<UserPRM>("LoadUserSettings", userUid);
                        if (user == null)
                        {
                            msg = string.Format("The user {0} could not be loaded", userUid.ToString());
                            return false;
                        }
                        // Property section
                        XmlElement propertyElement = document.CreateElement("Properties");
                        currentUserElement.AppendChild(propertyElement);
                        // These names are the ones the typed getters further down pass to
                        // GetProperty, for example InkInput, DockingStyle and FontSize. Renaming
                        // an entry here without changing the matching getter makes that getter
                        // read nothing.
                        AddProperty(propertyElement, user, "InstantMessageStatusUid");
                        AddProperty(propertyElement, user, "Login");
                        AddProperty(propertyElement, user, "Initials");
                        AddProperty(propertyElement, user, "LANTAVIASigLicense");
                        AddProperty(propertyElement, user, "DralanoMobileLicense");
                        AddProperty(propertyElement, user, "LicensedCPOCCMProfessional");
                        AddProperty(propertyElement, user.Person, "FirstName");
                        AddProperty(propertyElement, user.Person, "LastName");
                        AddProperty(propertyElement, user.Person, "FullName");
                        AddProperty(propertyElement, user.Person, "Name");
                        AddProperty(propertyElement, user, "PersonUid");
                        // The user counts as a provider whenever the runtime context carries a
                        // non-empty provider Guid. The flag is written as 1 or 0 here and reused
                        // below to load the provider's signature and Kdb configuration.
                        bool isProvider = PrmApplication.RuntimeContext.CurrentProviderGuid != System.Guid.Empty;
                        XmlElement ipeElement = document.CreateElement("IsProvider");
                        propertyElement.AppendChild(ipeElement);
                        ipeElement.InnerText = isProvider ? "1" : "0";
                        // Starts empty, is taken from the user setting when there is one, and is
                        // replaced by the provider's value when that is non-empty. Only a
                        // non-empty final value is written as the KdbConfigurationUid element.
                        System.Guid kdbConfigurationUid = System.Guid.Empty;
                        // Other parameters
                        AddProductParameter(objectContext, propertyElement, "EnableScreenShotOnException", typeof(bool));
                        AddProductParameter(objectContext, propertyElement, "Academy URL", typeof(string));
                        AddProductParameter(objectContext, propertyElement, "Resource URL", typeof(string));
                        AddProductParameter(objectContext, propertyElement, "CBT URL", typeof(string));
                        AddProductParameter(objectContext, propertyElement, "Support URL", typeof(string));
                        AddProductParameter(objectContext, propertyElement, "Documentation URL", typeof(string));
                        AddProductParameter(objectContext, propertyElement, "FilterMax", typeof(int));
                        AddProductParameter(objectContext, propertyElement, "RemarkInterval", typeof(int));
                        AddProductParameter(objectContext, propertyElement, "Allow Chrome Debuging", typeof(bool));
                        AddProductParameter(objectContext, propertyElement, "ChromeHardwareAcceleration", typeof(bool));
                        AddProductParameter(objectContext, propertyElement, "Preload html and js files", typeof(bool));
                        AddProductParameter(objectContext, propertyElement, "Preload browser amount", typeof(int));
                        AddProductParameter(objectContext, propertyElement, "FNC browser browser preload amount", typeof(int));
                        AddProductParameter(objectContext, propertyElement, "Auto Add OnSet to Dx History", typeof(bool));
                        AddProductParameter(objectContext, propertyElement, "Exclude Financial Center EM", typeof(bool));
                        // PDR Network Add In
                        SetAddIn(objectContext, "medicationpdrnetwork", currentUserElement, SystemGuid.AddIn_PDRNetwork);
                        // ePASurescripts Add In
                        SetAddIn(objectContext, "medicationepasurescript", currentUserElement, SystemGuid.AddIn_ePASurescripts);
                        // Integration Partners
                        SetIntegrationPartners(objectContext, currentUserElement);
                        // The user setting comes from the override Uid when one is supplied and
                        // non-empty, loaded with ForceReload through the user's context. An
                        // override of Guid.Empty behaves exactly like having no override and uses
                        // the user's own setting.
                        ListUserSetting userSetting = null;
                        if ((initialValueOverrides != null) && (initialValueOverrides.ContainsKey("UserSettingUid")))
                        {
                            var userSettingUid = initialValueOverrides["UserSettingUid"];
                            if (userSettingUid != System.Guid.Empty)
                            {
                                userSetting = user.Context.GetObjectFromTable<ListUserSetting>(userSettingUid, ObjectContext.LoadRules.ForceReload);
                            }
                            else
                            {
                                userSetting = user.UserSetting;
                            }
                        }
                        else
                        {
                            userSetting = user.UserSetting;
                        }
                        // When no user setting exists, everything in this block is skipped: the
                        // font, the colors, the add-ins, the print lists, the FND configuration
                        // and the user-setting and add-in subscriptions. The getters that read
                        // those values then get their defaults.
                        if (userSetting != null)
                        {
                            if (!string.IsNullOrEmpty(userSetting.EditorFont))
                            {
                                // EditorFont is stored as XML markup and inserted as a fragment,
                                // which is where the EditorFont property later looks for
                                // Properties/EditorFont. Markup that does not parse throws, and
                                // the catch turns that into a false result from Init.
                                XmlDocumentFragment fragment = document.CreateDocumentFragment();
                                fragment.InnerXml = userSetting.EditorFont;
                                propertyElement.AppendChild(fragment);
                            }
                            kdbConfigurationUid = userSetting.KdbConfigurationUid;
                            AddProperty(propertyElement, userSetting, "FontSize");
                            AddProperty(propertyElement, userSetting, "UserSettingUid");
                            AddProperty(propertyElement, userSetting, "ClinicCenterUid");
                            AddProperty(propertyElement, userSetting, "JobEngineStatus");
                            AddProperty(propertyElement, userSetting, "MasterServerStatus");
                            AddProperty(propertyElement, userSetting, "CacheServerStatus");
                            // The trailing true is passed only for the four color properties.
                            // BorderColor and BorderWith below read a nested SelectionColor
                            // element and a BorderWidth attribute under the BorderColor node.
                            AddProperty(propertyElement, userSetting, "SelectionColor", true);
                            AddProperty(propertyElement, userSetting, "RequiredColor", true);
                            AddProperty(propertyElement, userSetting, "PatientInputColor", true);
                            AddProperty(propertyElement, userSetting, "BorderColor", true);
                            AddProperty(propertyElement, userSetting, "AutoCapitalization");
                            AddProperty(propertyElement, userSetting, "AutoComplete");
                            AddProperty(propertyElement, userSetting, "TryDelete");
                            AddProperty(propertyElement, userSetting, "VoiceRecording");
                            AddProperty(propertyElement, userSetting, "InkInput");
                            AddProperty(propertyElement, userSetting, "DockingStyle");
                            AddProperty(propertyElement, userSetting, "NoteSingleColumn");
                            AddProperty(propertyElement, userSetting, "MinWidth");
                            AddProperty(propertyElement, userSetting, "VisitSaveAddInUid");
                            AddProperty(propertyElement, userSetting, "WarnOnCancelNote");
                            AddProperty(propertyElement, userSetting, "MaximizeForms");
                            AddProperty(propertyElement, userSetting, "MultiWindow");
                            AddProperty(propertyElement, userSetting, "FormattingTemplateUid");
                            AddProperty(propertyElement, userSetting, "UseNewOPSRPN");
                            AddProperty(propertyElement, userSetting, "UseNewOPS");
                            AddProperty(propertyElement, userSetting, "DisplayPrinterDialog");
                            AddProperty(propertyElement, userSetting, "ProcessHMRulesOnNoteSave");
                            AddProperty(propertyElement, userSetting, "CheckoutPlanTemplateUid");
                            AddProperty(propertyElement, userSetting, "RPNPrintButtonUid");
                            AddProperty(propertyElement, userSetting, "OPSPrintButtonUid");
                            AddProperty(propertyElement, userSetting, "BackgroundSave");
                            AddProperty(propertyElement, userSetting, "RxConsentFormattingTemplateUid");
                            AddProperty(propertyElement, userSetting, "RxConsentAttachmentTypeUid");
                            AddProperty(propertyElement, userSetting, "ShowRVUSearchingCPTUid");
                            AddProperty(propertyElement, userSetting, "IncludeEMInMFU");
                            AddProperty(propertyElement, userSetting, "ReceiveCDASectionUid");
                            AddProperty(propertyElement, userSetting, "CheckoutEducationForm");
                            AddProperty(propertyElement, userSetting, "CheckoutVisitReceipt");
                            AddProperty(propertyElement, userSetting, "CheckoutSuperbill");
                            AddProperty(propertyElement, userSetting, "CheckoutUncheckAll");
                            // When the stored OtherSettings text is not blank and
                            // XmlUtil.SafeLoadXml returns a document, its root attributes are
                            // copied onto a new OtherSettings element. A null result adds no
                            // element. When the text is blank, the InfoButtonURL product
                            // parameter, if present, becomes the only attribute of OtherSettings.
                            if (!string.IsNullOrWhiteSpace(userSetting.OtherSettings))
                            {
                                XmlDocument osDoc = XmlUtil.SafeLoadXml(userSetting.OtherSettings);
                                if (osDoc != null)
                                {
                                    XmlElement osElement = document.CreateElement("OtherSettings");
                                    propertyElement.AppendChild(osElement);
                                    XmlUtil.CopyAttributes(osDoc.DocumentElement, osElement, true);
                                }
                            }
                            else
                            {
                                ListProductParameter lp = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0}", new object[] { "InfoButtonURL" });
                                if (lp != null)
                                {
                                    XmlElement osElement = document.CreateElement("OtherSettings");
                                    osElement.SetAttribute("InfoButtonURL", lp.StringValue);
                                    propertyElement.AppendChild(osElement);
                                }
                            }
                            // A non-blank startup sound is exposed as StartupSound/Path holding
                            // the stored text.
                            if (!string.IsNullOrWhiteSpace(userSetting.StartupSound))
                            {
                                XmlElement css = document.CreateElement("StartupSound");
                                propertyElement.AppendChild(css);
                                XmlElement ps = document.CreateElement("Path");
                                css.AppendChild(ps);
                                ps.InnerText = userSetting.StartupSound;
                            }
                            // Looks up a fixed appointment status by its system Uid with
                            // ForceReload and records its name and Uid under
                            // AppointmentStatus/ReadyToDischarge. A missing row only leaves the
                            // element out.
                            var appStatusRTD = objectContext.GetObjectFromTable<ListAppointmentStatus>(SystemGuid.ReadyToDischageAppointmentStatusUid, Neo.Core.ObjectContext.LoadRules.ForceReload);
                            if (appStatusRTD != null)
                            {
                                XmlElement AS = document.CreateElement("AppointmentStatus");
                                propertyElement.AppendChild(AS);
                                XmlElement RTD = document.CreateElement("ReadyToDischarge");
                                AS.AppendChild(RTD);
                                RTD.SetAttribute("Name", appStatusRTD.Name);
                                RTD.SetAttribute("AppointmentStatusUid", appStatusRTD.AppointmentStatusUid.ToString());
                            }
                            // AddGenericItem turns a stored XML list into elements under the given
                            // tag for the given business type, with an optional callback that adds
                            // type-specific content. The clinical note type list is the only one
                            // called with the extra true argument.
                            AddGenericItem(objectContext, currentUserElement, userSetting.ClinicalNoteTypes.Document.DocumentElement, "clinicalnotetypes", typeof(ListClinicalNoteType), SetClinicalNoteType, true);
                            AddGenericItem(objectContext, currentUserElement, userSetting.RxConsentMedication.Document.DocumentElement, "rxconsentmedication", typeof(FDB_DrugName), SetRxConsentMedication);
                            // These two add-ins come from single Uids on the user setting, unlike
                            // the lists below, which are whole XML lists.
                            SetAddIn(objectContext, "serviceprocedureaddin", currentUserElement, userSetting.ServiceProcedureAddInUid);
                            SetAddIn(objectContext, "superbillchargeprocessoraddin", currentUserElement, userSetting.SuperbillChargeProcessorAddInUid);
                            // Print lists are grouped under customnoteprints with one child tag
                            // per CustomNotePrint name. Readers find them by that enum text, so
                            // renaming an enum member changes the tag.
                            XmlElement printsElement = document.CreateElement("customnoteprints");
                            currentUserElement.AppendChild(printsElement);
                            AddGenericItem(objectContext, printsElement, userSetting.NotePrint.Document.DocumentElement, CustomNotePrint.Progress.ToString(), typeof(ListCustomNotePrint));
                            AddGenericItem(objectContext, printsElement, userSetting.OPSPrint.Document.DocumentElement, CustomNotePrint.OPS.ToString(), typeof(ListCustomNotePrint));
                            AddGenericItem(objectContext, printsElement, userSetting.RPNPrint.Document.DocumentElement, CustomNotePrint.RPN.ToString(), typeof(ListCustomNotePrint));
                            AddGenericItem(objectContext, printsElement, userSetting.PatientDemographicsPrint.Document.DocumentElement, CustomNotePrint.PatientDemographics.ToString(), typeof(ListCustomNotePrint));
                            XmlElement promptPrintsElement = document.CreateElement("contextpatientprints");
                            currentUserElement.AppendChild(promptPrintsElement);
                            AddGenericItem(objectContext, promptPrintsElement, userSetting.PatientPrint.Document.DocumentElement, "report", typeof(ListReport));
                            // The first eight add-in groups come from lists stored on the user
                            // setting and are tagged with AddIn enum names. The last three are
                            // loaded through AddAddIns by add-in type Uid rather than from the
                            // user setting.
                            XmlElement addInsElement = document.CreateElement("addins");
                            currentUserElement.AppendChild(addInsElement);
                            AddGenericItem(objectContext, addInsElement, userSetting.AttachmentAddIns.Document.DocumentElement, AddIn.Attachment.ToString(), typeof(ListAddIn), SetAddInItem);
                            AddGenericItem(objectContext, addInsElement, userSetting.PatientDemographicAddIns.Document.DocumentElement, AddIn.PatientDemographic.ToString(), typeof(ListAddIn), SetAddInItem);
                            AddGenericItem(objectContext, addInsElement, userSetting.NoteAddIns.Document.DocumentElement, AddIn.Note.ToString(), typeof(ListAddIn), SetAddInItem);
                            AddGenericItem(objectContext, addInsElement, userSetting.VitalsAddIns.Document.DocumentElement, AddIn.Vitals.ToString(), typeof(ListAddIn), SetAddInItem);
                            AddGenericItem(objectContext, addInsElement, userSetting.PatientToolbarAddIns.Document.DocumentElement, AddIn.PatientToolbar.ToString(), typeof(ListAddIn), SetAddInItem);
                            AddGenericItem(objectContext, addInsElement, userSetting.DesktopAddIns.Document.DocumentElement, AddIn.Desktop.ToString(), typeof(ListAddIn), SetAddInItem);
                            AddGenericItem(objectContext, addInsElement, userSetting.AppointmentAddIns.Document.DocumentElement, AddIn.Appointment.ToString(), typeof(ListAddIn), SetAddInItem);
                            AddGenericItem(objectContext, addInsElement, userSetting.FncCompleteNoteValidatorAddIns.Document.DocumentElement, AddIn.FncCompleteNoteValidatorAddins.ToString(), typeof(ListAddIn), SetAddInItem);
                            AddAddIns(objectContext, addInsElement, SystemGuid.AddInType_OrderObservation, AddIn.OrderObservation.ToString());
                            AddAddIns(objectContext, addInsElement, SystemGuid.AddInType_FNC_Slider, AddIn.FNC_Slider.ToString());
                            AddAddIns(objectContext, addInsElement, SystemGuid.AddInType_FNC_SPSO, AddIn.FNC_SPSO.ToString());
                            // Subscribes to updates of this one user setting and to every add-in
                            // update. Either kind reloads the whole current user through
                            // CurrentUserUpdated, and Dispose unsubscribes both types.
                            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ListUserSetting), CurrentUserUpdated, new System.Guid[] { userSetting.UserSettingUid });
                            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ListAddIn), CurrentUserUpdated);
                            LoadFndConfigurations(currentUserElement, objectContext);
                        }
                        // These loaders run whether or not a user setting exists.
                        SetFormLayout(objectContext, currentUserElement);
                        SetUIControl(objectContext, currentUserElement);
                        LoadPracticeSettings(currentUserElement, objectContext);
                        LoadAuditEventConfiguration(currentUserElement, objectContext);
                        if (isProvider)
                        {
                            // Reloads the provider, loads its signature, and lets a non-empty
                            // provider Kdb configuration override the one from the user setting.
                            Provider provider = objectContext.GetObjectFromTable<Provider>(PrmApplication.RuntimeContext.CurrentProviderGuid, Neo.Core.ObjectContext.LoadRules.ForceReload);
                            LoadProviderSignature(provider, currentUserElement, objectContext);
                            if (provider.KdbConfigurationUid != System.Guid.Empty)
                            {
                                kdbConfigurationUid = provider.KdbConfigurationUid;
                            }
                        }
                        if (kdbConfigurationUid != System.Guid.Empty)
                        {
                            XmlElement p_ElementKdbConfigurationUid = document.CreateElement("KdbConfigurationUid");
                            propertyElement.AppendChild(p_ElementKdbConfigurationUid);
                            p_ElementKdbConfigurationUid.InnerText = kdbConfigurationUid.ToString();
                        }
                        // Message types and user groups are loaded here, before the stored
                        // Settings text is merged into the root.
                        LoadMessageType(objectContext, currentUserElement);

                        LoadUserGroups(objectContext, currentUserElement);

                        XmlElement otherSettings;
                        // Setting InnerXml rebuilds every child of the root from text. Element
                        // references taken earlier, such as propertyElement, therefore no longer
                        // point into the document after this line, and any appends to them must
                        // happen before it. The stored text is expected to contain a top-level
                        // Settings element; otherwise otherSettings is null. When there is no
                        // stored text, an empty Settings element is created.
                        if (!string.IsNullOrEmpty(user.Settings))
                        {
                            currentUserElement.InnerXml += user.Settings;
                            otherSettings = currentUserElement.SelectSingleNode("Settings") as XmlElement;
                        }
                        else
                        {
                            otherSettings = document.CreateElement("Settings");
                            currentUserElement.AppendChild(otherSettings);
                        }

                        // A PrintSetUid override is applied only when it is non-empty. This
                        // happens after Settings exist, because the PrintSetUid property is
                        // written into the document.
                        if ((initialValueOverrides != null) && (initialValueOverrides.ContainsKey("PrintSetUid")))
                        {
                            var printSetUid = initialValueOverrides["PrintSetUid"];
                            if (printSetUid != System.Guid.Empty)
                            {
                                PrintSetUid = printSetUid;
                            }
                        }

                        // Upgrade PreferenceType to Settings
                        SetupConfiguration(currentUserElement.SelectSingleNode("Settings") as XmlElement);


                        // Batch checks run after Settings is loaded because they read the current
                        // ARBatchUid and may clear it and save.
                        validateArBatchUidInSettings(objectContext);
                        UserMessageDefaults(currentUserElement, user);

                        // Desktop controls are handed over in DisplayOrder as returned by
                        // GetSortedList.
                        var currentUserConfigurations = new List<RelUserPRMDesktopControl>();
                        foreach (RelUserPRMDesktopControl config in user.RelUserPRMDesktopControlUserPrm.GetSortedList("DisplayOrder"))
                        {
                            currentUserConfigurations.Add(config);
                        }
                        SetDesktopControls(currentUserConfigurations.ToArray());

                        // Security objects are applied in the order returned. An allowing mask
                        // adds the parent Uid, and a denying one removes it if present. For
                        // example, allow A then deny A leaves the list empty, while deny A then
                        // allow A leaves A in the list.
                        accessibleFinancialCenterUids = new System.Collections.Generic.List<Guid>();
                        foreach (XmlElement securityObject in PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityObjects(cyviRix.Prm.BusinessObject.SystemGuid.FinancialCenterDataSecurityUid))
                        {
                            Guid parentObjectUid = XmlUtil.GetAttributeValue<Guid>(securityObject, "ParentObjectUid", default(Guid));
                            cyviRix.Prm.BusinessObject.SecurityMask securityMask = new cyviRix.Prm.BusinessObject.SecurityMask(XmlUtil.GetAttributeValue<int>(securityObject, "Permission", 0));
                            if (securityMask.Allow)
                            {
                                accessibleFinancialCenterUids.Add(parentObjectUid);
                            }
                            else if (accessibleFinancialCenterUids.Contains(parentObjectUid))
                            {
                                accessibleFinancialCenterUids.Remove(parentObjectUid);
                            }
                        }

                        // Same allow-and-remove pass as above, applied to batch process types.
                        accessibleBatchProcessTypeUids = new System.Collections.Generic.List<Guid>();
                        foreach (XmlElement securityObject in PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityObjects(cyviRix.Prm.BusinessObject.SystemGuid.BatchProcessTypeSecurityUid))
                        {
                            Guid parentObjectUid = XmlUtil.GetAttributeValue<Guid>(securityObject, "ParentObjectUid", default(Guid));
                            cyviRix.Prm.BusinessObject.SecurityMask securityMask = new cyviRix.Prm.BusinessObject.SecurityMask(XmlUtil.GetAttributeValue<int>(securityObject, "Permission", 0));
                            if (securityMask.Allow)
                            {
                                accessibleBatchProcessTypeUids.Add(parentObjectUid);
                            }
                            else if (accessibleBatchProcessTypeUids.Contains(parentObjectUid))
                            {
                                accessibleBatchProcessTypeUids.Remove(parentObjectUid);
                            }
                        }

                        // Instant messenger settings are built from the InstantMessenger child of
                        // the Settings element found or created above.
                        instantMessageSettings = new UserInstantMessagerSettings(XmlUtil.GetElement(otherSettings, @"./InstantMessenger", true));
                        // The observation default setting is looked up by the user Uid. When it
                        // exists, its DisplayMetricValues flag is written as a vitaldefaults
                        // attribute.
                        ListObservationDefaultSetting observationDefaultSetting = objectContext.GetLocalObject(typeof(ListObservationDefaultSetting), userUid) as ListObservationDefaultSetting;
                        if (observationDefaultSetting != null)
                        {
                            var vitaldefaults = document.CreateElement("vitaldefaults");
                            currentUserElement.AppendChild(vitaldefaults);
                            vitaldefaults.SetAttribute("DisplayMetricValues", observationDefaultSetting.DisplayMetricValues.ToString());
                        }

                        LoadRequiredFields(objectContext);
                        LoadListMisc(objectContext, currentUserElement);
                        LoadClearinghouse(objectContext, currentUserElement);
                        LoadRuleMeasure(objectContext, currentUserElement);
                        // ClearAppointmentClipboard sets the static list to null, so the new empty
                        // list must be assigned after it for clipboard users to find a list.
                        ClearAppointmentClipboard();
                        AppointmentClipboardList = new List<System.Guid>();

                        return true;
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure is reported to the main form when there is one, and the caller still
                // receives false with the exception message.
                if (PrmApplication.ApplicationContext.IMainForm != null)
                {
                    PrmApplication.ApplicationContext.IMainForm.ApplicationEndingException(err);
                }
                msg = err.Message;
                return false;
            }
        }

        /// <summary>
        /// Uses its own object context to blank ClipboardUserUid on every appointment marked for
        /// this user, saves at once, and then drops the static list. Init and Dispose both call it,
        /// so marks never carry over from one load to the next.
        /// </summary>
        private void ClearAppointmentClipboard()
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var appts = new AppointmentFactory(objectContext).Find("ClipboardUserUid={0}", this.userUid);
                foreach (var appt in appts)
                {
                    appt.ClipboardUserUid = System.Guid.Empty;
                }
                objectContext.SaveChanges();
            }
            AppointmentClipboardList = null;
        }

        /// <summary>
        /// A non-empty batch is first passed through ResetARBatchForNewSession, which may clear it.
        /// If a batch Uid is still set but no longer loads, it is cleared and a message box tells
        /// the user.
        /// </summary>
        private void validateArBatchUidInSettings(ObjectContext objectContext)
        {
            if (ARBatchUid != System.Guid.Empty)
            {
                ResetARBatchForNewSession();
            }
            if (ARBatchUid != System.Guid.Empty)
            {
                ARBatch arbatch = new ARBatchFactory(objectContext).FindObject(ARBatchUid);
                if (arbatch == null)
                {
                    SetARBatch(null);
                    MessageBox.Show("Batch set in user settings to invalid batch during prior session. Batch cleared for this session.", "Batch Cleared", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Every batch change, including clearing it, also broadcasts an update for CurrentUser
        /// with an empty Uid and the tag ARBatch, so listeners can refresh.
        /// </summary>
        public override void SetARBatch(ARBatch arbatch)
        {
            base.SetARBatch(arbatch);
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(CurrentUser), Guid.Empty, "ARBatch");
        }

        /// <summary>
        /// Does nothing without a batch reference. Otherwise it reloads the batch, and when the
        /// batch no longer exists or is not Open, it passes it to SetARBatch, which broadcasts the
        /// change. A missing batch is passed as null, which clears it.
        /// </summary>
        public void ReevaluateDefaultBatch()
        {
            if (!HasBatchReference)
            {
                return;
            }
            // get the batch object
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ARBatch arbatch = new ARBatchFactory(objectContext).FindObject(ARBatchUid);
                if ((arbatch == null) || (arbatch.ARBatchState != ARBatchStateEnum.Open))
                {
                    SetARBatch(arbatch);
                }
            }
        }

        /// <summary>
        /// Returns the current batch Uid only when that batch is Open, and Guid.Empty otherwise. A
        /// batch that is not Open, or whose GL date is not today, is cleared and the settings
        /// saved. For example, an Open batch dated yesterday returns its Uid and is still cleared.
        /// </summary>
        public Guid ResetARBatchForNewSession()
        {
            var batchUid = System.Guid.Empty;
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ARBatch arbatch = this.GetARBatch(objectContext);
                bool StateIsActive = (arbatch != null) && (arbatch.ARBatchState == ARBatchStateEnum.Open);
                bool GLDateMatchesToday = (arbatch != null) && (arbatch.GLDate == Neo.Core.NeoDate.Today);
                if (StateIsActive)
                {
                    batchUid = arbatch.ARBatchUid;
                }
                
                if (!StateIsActive || !GLDateMatchesToday)
                {
                    if (arbatch != null)
                    {
                        SetARBatch(null);
                        // Saving here writes the cleared batch to the user record immediately, not
                        // at the end of the session.
                        Save(); 
                    }
                }
            }
            return batchUid;
        }

        /// <summary>
        /// Returns a form title's Columns text. It checks the cached ListFormTitle element first,
        /// then the database, and caches a found row as an ft element. It returns null when no row
        /// exists, and that miss is not cached, so the database is queried again next time.
        /// </summary>
        public string GetFormTitle(Guid uid)
        {
            XElement formTitle;
            // An empty ListFormTitle element is created under the root on first use. A reload
            // through Init drops it along with its cached entries.
            if (this.GetElement(@"//CurrentUser/ListFormTitle", true) == null)
            {
                XmlElement xe = document.CreateElement("ListFormTitle");
                document.DocumentElement.AppendChild(xe);
            }
            // The cache is parsed into a separate XElement copy on each call, so the loop reads a
            // snapshot while new entries go into the live document.
            formTitle = XElement.Parse(this.GetElement(@"//CurrentUser/ListFormTitle", true).OuterXml);
            foreach (XElement ft in formTitle.Elements())
            {
                // Matches the default lowercase Guid text that is written below, so cached entries
                // are found by the same format they were stored in.
                if (ft.Attribute("FormTitleUid").Value.Equals(uid.ToString()))
                {
                    return ft.Attribute("Columns").Value;
                }
            }
            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var formTitleObj = new cyviRix.Prm.BusinessObject.ListFormTitleFactory(objectContext).FindFirst(@"FormTitleUid = {0}", new object[] { uid });
                if (formTitleObj != null)
                {
                    var formTitles = document.DocumentElement.SelectSingleNode(@"//CurrentUser/ListFormTitle");

                    var newNode = document.CreateElement("ft");
                    formTitles.AppendChild(newNode);
                    newNode.SetAttribute("FormTitleUid", formTitleObj.FormTitleUid.ToString());
                    newNode.SetAttribute("Name", formTitleObj.Name);
                    newNode.SetAttribute("Columns", formTitleObj.Columns);

                    return formTitleObj.Columns;
                }
            }

            return null;
        }

        /// <summary>
        /// Removes only the first cached setting that matches both Uids, and does nothing when the
        /// RelFormTitleUserSetting element has not been created yet. The database is not touched,
        /// so the next GetRelFormTitleUserSettingColumnData call queries again and caches the
        /// result afresh.
        /// </summary>
        public void RemoveRelFormTitleUserSetting(Guid formTitleUid, Guid userSettingUid)
        {
            if (this.GetElement(@"//CurrentUser/RelFormTitleUserSetting", true) == null)
            {
                return;
            }

            XmlNode setting = document.DocumentElement.SelectSingleNode(@"//CurrentUser/RelFormTitleUserSetting");
            Guid tempformTitleUid, tempUserSettingUid;

            XmlNode removeNode = null;
            foreach (XmlNode settingNode in setting.ChildNodes)
            {
                // Each node starts from empty Uids, so a node missing an attribute matches only
                // when the corresponding argument is Guid.Empty.
                tempformTitleUid = Guid.Empty;
                tempUserSettingUid = Guid.Empty;
                foreach (XmlAttribute settingAttribute in settingNode.Attributes)
                {
                    if (settingAttribute.Name.Equals("FormTitleUid"))
                    {
                        tempformTitleUid = new Guid(settingAttribute.Value);
                    }
                    if (settingAttribute.Name.Equals("UserSettingUid"))
                    {
                        tempUserSettingUid = new Guid(settingAttribute.Value);
                    }
                }


                if (tempformTitleUid == formTitleUid && tempUserSettingUid == userSettingUid)
                {
                    removeNode = settingNode;
                    break;
                }
            }

            // Removal happens after the loop so the child list is not changed while it is being
            // walked.
            if (removeNode != null)
            {
                setting.RemoveChild(removeNode);
            }
        }

        /// <summary>
        /// Resolves the column layout for a form title and user setting in four steps: the cached
        /// setting element, a database row for this user setting, a shared row whose user setting
        /// Uid is empty, and finally the form title's own default layout. Whatever is found is
        /// cached as a setting element keyed by the requested pair, so the next call for the same
        /// pair is answered from the cache.
        /// </summary>
        public string GetRelFormTitleUserSettingColumnData(Guid formTitleUid, Guid userSettingUid)
        {
            if (this.GetElement(@"//CurrentUser/RelFormTitleUserSetting", true) == null)
            {
                XmlElement xe = document.CreateElement("RelFormTitleUserSetting");
                document.DocumentElement.AppendChild(xe);
            }
            // Works on a parsed copy of the cache. A cached entry must have both Uid attributes
            // holding valid Guid text, or the parse throws.
            XElement relFormTitleUserSetting = XElement.Parse(this.GetElement(@"//CurrentUser/RelFormTitleUserSetting", true).OuterXml);

            Guid tempformTitleUid, tempUserSettingUid;
            foreach (XElement rfts in relFormTitleUserSetting.Elements())
            {
                tempformTitleUid = new Guid(rfts.Attribute("FormTitleUid").Value);
                tempUserSettingUid = new Guid(rfts.Attribute("UserSettingUid").Value);
                if (tempformTitleUid == formTitleUid && tempUserSettingUid == userSettingUid)
                {
                    return rfts.Attribute("Columns").Value;
                }
            }
            XmlNode relFormTitleUserSettings = document.DocumentElement.SelectSingleNode(@"//CurrentUser/RelFormTitleUserSetting");

            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                string columns = "";
                var setting = document.CreateElement("setting");
                var relFormTitleUserSettingObj = new cyviRix.Prm.BusinessObject.RelFormTitleUserSettingFactory(objectContext).FindFirst(@"FormTitleUid = {0} and UserSettingUid = {1}", new object[] { formTitleUid, userSettingUid });
                if (relFormTitleUserSettingObj != null)
                {
                    columns = relFormTitleUserSettingObj.Columns;
                }
                else
                {
                    // Falls back to the row stored with an empty user setting Uid, which serves as
                    // a shared layout for the form title.
                    relFormTitleUserSettingObj = new cyviRix.Prm.BusinessObject.RelFormTitleUserSettingFactory(objectContext).FindFirst(@"FormTitleUid = {0} and UserSettingUid = {1}", new object[] { formTitleUid, Guid.Empty });
                    if (relFormTitleUserSettingObj != null)
                    {
                        columns = relFormTitleUserSettingObj.Columns;
                    }
                    else
                    {
                        // The default child of the form title's Columns XML gets its profile
                        // attribute set to practice, replacing or adding it, and is wrapped in a
                        // root element. For example, <x><default profile="user"/></x> yields
                        // <root><default profile="practice" /></root>.
                        var formTitle = objectContext.GetObject<ListFormTitle>(formTitleUid);

                        XDocument xDoc = XDocument.Parse(@"<root/>");

                        var newE = XDocument.Parse(formTitle.Columns).Root.Element("default");

                        var profile = "practice";
                        if (newE.Attribute("profile") != null)
                        {
                            newE.Attribute("profile").Value = profile;
                        }
                        else
                        {
                            newE.SetAttributeValue("profile", profile);
                        }

                        xDoc.Root.Add(newE);

                        columns = @"<root>" + newE.ToString() + @"</root>";
                    }
                }
                // The result is cached even when no source provided columns, and columns is then
                // the empty string.
                setting.SetAttribute("FormTitleUid", formTitleUid.ToString());
                setting.SetAttribute("UserSettingUid", userSettingUid.ToString());
                setting.SetAttribute("Columns", columns);

                relFormTitleUserSettings.AppendChild(setting);

                return columns;
            }
        }

        /// <summary>
        /// An empty Uid clears the batch. Any other Uid is loaded with ForceReload and handed to
        /// the object overload, which broadcasts the change.
        /// </summary>
        public void SetARBatch(Guid arbatchUid)
        {
            if (arbatchUid == Guid.Empty)
            {
                SetARBatch(null);
                return;
            }
            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ARBatch batch = objectContext.GetObjectFromTable<ARBatch>(arbatchUid, Neo.Core.ObjectContext.LoadRules.ForceReload);
                SetARBatch(batch);
            }
        }

        /// <summary>
        /// Maps the enum to its setting name and replaces that setting under the loading lock.
        /// </summary>
        public void SetSetting(SettingType settingType, XmlElement element)
        {
            lock (loading)
            {
                SetSetting(GetSettingType(settingType), element);
            }
        }
        /// <summary>
        /// Replaces the named setting element's content with deep copies of the given element's
        /// children, imported into this document. RemoveAll clears the element's attributes as well
        /// as its children. The loop casts each child to XmlElement, so the given element must hold
        /// only element children. The change stays in memory until Save.
        /// </summary>
        public void SetSetting(string settingType, XmlElement element)
        {
            lock (loading)
            {
                XmlElement settingElement = GetSettingElement(settingType);
                settingElement.RemoveAll();
                foreach (XmlElement child in element.ChildNodes)
                {
                    XmlNode newNode = settingElement.OwnerDocument.ImportNode(child, true);
                    settingElement.AppendChild(newNode);
                }
            }
        }

        /// <summary>
        /// Reloads the user by the runtime context's current user Guid and builds new Settings text
        /// from this document's Settings. Changes made elsewhere to a few sections are kept, and
        /// the layout is re-added from memory. Desktop data and the user record are then written in
        /// one SaveChanges.
        /// </summary>
        public void Save()
        {
            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                UserPRM user = objectContext.FetchObjectGraph<UserPRM>("LoadUserSettings", PrmApplication.RuntimeContext.CurrentUserGuid);
                XElement currentSettingsNode = XElement.Parse(user.SettingsXml.SelectSingleNode("./Settings").OuterXml);
                XElement updateSettingsNode = XElement.Parse(document.SelectSingleNode("./CurrentUser/Settings").OuterXml);
                // For these three tags, the database's current elements win. For example, an FND
                // element edited in the database since Init replaces whatever FND this document
                // holds, so in-memory changes to them are never saved from here.
                foreach (string tag in new string[] { "AngularHomepage", "AngularListEditor", "FND" })
                {
                    var updateSettingElement = updateSettingsNode.Elements(tag).ToList();
                    foreach (var element in updateSettingElement)
                    {
                        element.Remove();
                    }
                    var listofSettingNode = currentSettingsNode.Elements(tag).ToList();
                    foreach (XElement settingNode in listofSettingNode)
                    {
                        // Adding elements that still belong to currentSettingsNode stores copies,
                        // so the source tree is left unchanged.
                        updateSettingsNode.Add(settingNode);
                    }
                }
                // uiconfiguration and MenuRibbon elements loaded with Settings are removed before
                // the current layout is added back, so Settings never ends up holding two of them.
                var updateNodes = updateSettingsNode.Elements("uiconfiguration").ToList();
                foreach (XElement tabNode in updateNodes)
                {
                    tabNode.Remove();
                }
                var ribbonNode = updateSettingsNode.Elements("MenuRibbon").ToList();
                foreach (XElement ribbon in ribbonNode)
                {
                    ribbon.Remove();
                }
                // With SaveToolbarLocally, the layout goes to the local file as a root element
                // holding uiconfiguration and the ribbon, and Settings gets neither.
                // SetupConfiguration reads that same shape back. xConfiguration must be set by
                // this point, which a successful Init guarantees.
                if (GetOtherSettings<bool>("SaveToolbarLocally"))
                {
                    string configuration = @"<root>" + xConfiguration.ToString() + (string.IsNullOrEmpty(RibbonConfiguration) ? "" : RibbonConfiguration) + @"</root>";
                    CommonStorageLib.SaveFile(settingsFile, configuration);
                }
                else
                {
                    updateSettingsNode.Add(XElement.Parse(xConfiguration.ToString()));
                    if (!string.IsNullOrEmpty(RibbonConfiguration))
                    {
                        updateSettingsNode.Add(XElement.Parse(RibbonConfiguration));
                    }
                }
                // Only Settings changes on the user record here; the properties loaded into the
                // document are not written back.
                user.Settings = updateSettingsNode.ToString();
                // Save desktop
                SaveDesktopData(objectContext);
                // Save
                objectContext.SaveChanges();
            }
        }

        /// <summary>Drops the user's saved UI layout (toolbars, ribbon, control settings) and saves.</summary>
        public void ResetConfiguration()
        {
            // An empty element is used instead of null, so Save and GetConfiguration keep working
            // after a reset.
            xConfiguration = new XElement("uiconfiguration");
            RibbonConfiguration = null;
            Save();
        }

        /// <summary>
        /// Searches the UIControls list that SetUIControl built, which contains only active
        /// controls. The Guid is compared in its default lowercase text form, matching how it was
        /// written.
        /// </summary>
        public XmlNodeList GetUIControls(System.Guid uiControlTypeUid)
        {
            return document.SelectNodes(@"./CurrentUser/UIControls/UIControl[@UIControlTypeUid='" + uiControlTypeUid.ToString() + "']");
        }

        public XmlElement GetUIControl(System.Guid uiControlUid)
        {
            return document.SelectSingleNode(@"./CurrentUser/UIControls/UIControl[@UIControlUid='" + uiControlUid.ToString() + "']") as XmlElement;
        }

        /// <summary>
        /// Returns the first active control whose Name equals name exactly, or null when none
        /// matches.
        /// </summary>
        public XmlElement GetUIControl(string name)
        {
            return document.SelectSingleNode(@"./CurrentUser/UIControls/UIControl[@Name='" + name + "']") as XmlElement;
        }

        /// <summary>
        /// Returns the child of xConfiguration named by controlName after it passes through
        /// ValidXmlName, and creates that child when create is true. It returns null before
        /// SetupConfiguration has run, or when the child is missing and create is false.
        /// </summary>
        public XElement GetConfiguration(string controlName, bool create = false)
        {
            if (this.xConfiguration == null)
                return null;
            controlName = cyviRix.Framework.Xml.XmlUtil.ValidXmlName(controlName, true);
            XElement c = this.xConfiguration.Element(controlName);
            if ((c == null) && create)
            {
                c = new XElement(controlName);
                this.xConfiguration.Add(c);
            }
            return c;
        }

        /// <summary>
        /// Always creates the control element when it is missing, then returns the named property
        /// child through XUtil.Element with its flag set to true.
        /// </summary>
        public XElement GetConfiguration(string controlName, string property)
        {
            XElement c = this.GetConfiguration(controlName, true);
            if (c == null) return null;
            return cyviRix.Framework.Xml.XUtil.Element(c, property, true);
        }
        #endregion
        #region Properties

        /// <summary>
        /// Ink Input
        /// </summary>
        public InkInputOptions InkInputOption
        {
            // The stored integer maps directly onto the enum, so a value outside its members gives
            // an unnamed enum value rather than an error.
            get { return (InkInputOptions)this.GetProperty<int>("InkInput", true); }
        }
        /// <summary>
        /// Docking Manager Style
        /// </summary>
        public VisualStyle DockingVisualStyle
        {
            // Same direct cast, this time into the docking library's VisualStyle enum.
            get { return (VisualStyle)this.GetProperty<int>("DockingStyle", true); }
        }
        /// <summary>
        /// Voice Recording Options
        /// </summary>
        public bool VoiceRecordingEnabled
        {
            get { return this.GetProperty<bool>("VoiceRecording", true); }
        }

        public bool AutoComplete
        {
            get { return this.GetProperty<bool>("AutoComplete", true); }
        }

        public bool AutoCapitalization
        {
            get { return this.GetProperty<bool>("AutoCapitalization", true); }
        }
        /// <summary>
        /// FNC Font Size
        /// </summary>
        public float FNCFontSize
        {
            get
            {
                // A size of 0 is replaced with 8. For example, a stored 0 returns 8.0 and a stored
                // 11 returns 11.0.
                float fontSize = this.GetProperty<float>("FontSize", true);
                if (fontSize == 0)
                {
                    return 8.0f;
                }
                return fontSize;
            }
        }

        public Font EditorFont
        {
            get
            {
                // Each read creates a new Font that the caller owns and should dispose. The
                // fallback is Arial 10 when the element is missing. A FontSize attribute that is
                // missing or fails to parse with the current culture also gives 10, so "12.5"
                // gives 12.5 and "abc" gives 10.
                XmlElement ef = document.SelectSingleNode(@"//CurrentUser/Properties/EditorFont") as XmlElement;
                if (ef == null)
                    return new Font("Arial", 10F);
                float fSiz;
                if (!float.TryParse(XmlUtil.GetAttributeValue<string>(ef, "FontSize", "10"), out fSiz))
                    fSiz = 10F;
                return new Font(XmlUtil.GetAttributeValue<string>(ef, "Font", "Arial"), fSiz);
            }
        }

        public bool FNCSingleColumn
        {
            get { return this.GetProperty<bool>("NoteSingleColumn", true); }
        }

        public int FNCMinColumnWidth
        {
            get { return this.GetProperty<int>("MinWidth", true); }
        }

        public bool WarnOnCancelNote
        {
            get { return this.GetProperty<bool>("WarnOnCancelNote", true); }
        }

        public bool MaximizeForms
        {
            get { return this.GetProperty<bool>("MaximizeForms", true); }
        }

        public bool MultiWindow
        {
            get { return this.GetProperty<bool>("MultiWindow", true); }
        }
        public bool UseBackgroundSave
        {
            get { return this.GetProperty<bool>("BackgroundSave", true); }
        }

        public bool IncludeEMInMFU
        {
            get { return this.GetProperty<bool>("IncludeEMInMFU", true); }
        }
        public System.Guid ReceiveCDASectionUid
        {
            get { return this.GetProperty<System.Guid>("ReceiveCDASectionUid"); }
        }
        public System.Drawing.Color BorderColor
        {
            get
            {
                // Reads ForeColor from BorderColor/SelectionColor and defaults to Teal.
                // ColorConverter accepts names such as Teal; text it cannot convert throws.
                XmlElement borderColorElement = this.GetElement(@"BorderColor/SelectionColor", true);
                string defaultColor = XmlUtil.GetAttributeValue<string>(borderColorElement, "ForeColor", "Teal");
                System.Drawing.ColorConverter colorConverter = new System.Drawing.ColorConverter();
                return (System.Drawing.Color)colorConverter.ConvertFromString(defaultColor);
            }
        }
        public int BorderWith
        {
            get
            {
                // A missing BorderWidth attribute or element gives the default width 3.
                XmlElement borderWidth = this.GetElement(@"BorderColor", true);
                return XmlUtil.GetAttributeValue<int>(borderWidth, "BorderWidth", 3);
            }
        }


        /// <summary>
        /// Reads the product parameter copied into Properties under this exact spaced name during
        /// Init.
        /// </summary>
        public bool AutoAddOnsetDXHistory
        {
            get { return this.GetProperty<bool>("Auto Add OnSet to Dx History", true); }
        }

        public bool ExcludeFinancialCenterEM
        {
            get { return this.GetProperty<bool>("Exclude Financial Center EM", true); }
        }

        public EditCopmletedNoteOptions EditCompletedNoteOptions { get { return editCompletedNoteOptions; } }

        /// <summary>
        /// The getter checks the stored calendar against the database. A Uid whose row no longer
        /// loads is treated as empty, and an empty Uid falls back to the first calendar whose
        /// Inactive is false, or to Guid.Empty when there is none. The fallback is not written
        /// back, so each read repeats these lookups.
        /// </summary>
        public System.Guid CalendarUid
        {
            get
            {
                XmlElement settings = this.GetSettingElement(SettingType.AppointmentBook);
                System.Guid calendarUid = XmlUtil.GetAttributeValue<System.Guid>(settings, "CalendarUid");
                using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    if (calendarUid != System.Guid.Empty)
                    {
                        var calendar = objectContext.GetObjectFromTable<ListCalendar>(calendarUid, Neo.Core.ObjectContext.LoadRules.ForceReload);
                        if (calendar == null)
                        {
                            calendarUid = System.Guid.Empty;
                        }
                    }
                    if (calendarUid == System.Guid.Empty)
                    {
                        var fs = new ListCalendarFactory(objectContext);
                        var calendar = fs.FindFirst(@"Inactive = {0}", new object[] { false });
                        if (calendar != null)
                        {
                            calendarUid = calendar.CalendarUid;
                        }
                    }
                }
                return calendarUid;
            }
            // Only updates the in-memory AppointmentBook setting; the value reaches the database
            // when Save runs.
            set
            {
                XmlElement settings = this.GetSettingElement(SettingType.AppointmentBook);
                settings.SetAttribute("CalendarUid", value.ToString());
            }
        }
        #endregion
        #region "Event Handlers"
        /// <summary>
        /// Every subscribed change, whatever its type or Uid, reloads the whole current user
        /// through the application context. The arguments are not used, and the reload's message is
        /// discarded.
        /// </summary>
        private void CurrentUserUpdated(Type businessObject, System.Guid uid, params object[] parms)
        {
            string msg;
            PrmApplication.ApplicationContext.LoadCurrentUser(out msg, false);
        }
        #endregion
        #region "Building XML"

        /// <summary>
        /// Static, so it is shared by every CurrentUser instance. ClearAppointmentClipboard sets it
        /// to null, and Init then gives it a new empty list.
        /// </summary>
        public static List<Guid> AppointmentClipboardList { get; set; }

        /// <summary>
        /// Gives the system inactive-caption colors when there is no application context or no
        /// current user yet, so it can be read before Init finishes.
        /// </summary>
        public static Color RequiredFieldBackColorStatic
        {
            get
            {
                if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null)
                    return SystemColors.InactiveCaption;
                return PrmApplication.ApplicationContext.CurrentUser.RequiredFieldBackColor;
            }
        }

        public static Color RequiredFieldForeColorStatic
        {
            get
            {
                if (PrmApplication.ApplicationContext == null || PrmApplication.ApplicationContext.CurrentUser == null)
                    return SystemColors.InactiveCaptionText;
                return PrmApplication.ApplicationContext.CurrentUser.RequiredFieldForeColor;
            }
        }

        /// <summary>
        /// Fetches registration info and requires non-empty license text. It imports the whole
        /// license XML under the root and derives the local settings file name from the customer
        /// number. License text that is not well-formed XML throws from LoadXml, and Init's catch
        /// turns that into a false result.
        /// </summary>
        protected bool LoadLicense(Neo.Core.ObjectContext objectContext, out string msg)
        {
            msg = null;
            var objResponse = global::FrameworkBO.WebServices.RegistrationSvc.GetRegistrationInfo(objectContext);
            string license = objResponse.CustomerLicense;
            if (string.IsNullOrEmpty(license))
            {
                msg = "The database is not licensed";
                return false;
            }
            XmlDocument licenseDocument = new XmlDocument();
            licenseDocument.LoadXml(license);
            document.DocumentElement.AppendChild(document.ImportNode(licenseDocument.DocumentElement, true));
            XmlElement customer = licenseDocument.SelectSingleNode("License/Customer") as XmlElement;
            licenseNumber = customer != null ? XmlUtil.GetAttributeValue<string>(customer, "number") : null;
            if (string.IsNullOrEmpty(licenseNumber))
            {
                settingsFile = string.Format("Configuration.{0}.xml", userUid);
            }
            else
            {
                settingsFile = string.Format("Configuration.{0}.{1}.xml", licenseNumber, userUid);
            }
            return true;
        }

        /// <summary>
        /// Sets the static Patient.ShowBirthTime flag and picks the edit-completed-note option. For
        /// example, a parameter that exists with a null value gives None even when the practice
        /// asks for a warning, and only a missing parameter falls back to the practice flag. It
        /// then subscribes to practice settings updates, which Dispose removes.
        /// </summary>
        protected override void LoadedPracticeSettings(PracticeSettings ps)
        {
            cyviRix.Prm.BusinessObject.Patient.ShowBirthTime = ps.ShowPatientBirthTime;
            ListProductParameter lp = new ListProductParameterFactory(ps.Context).FindFirst("ParameterName={0}", new object[] { "EditCompletedNote" });
            if (lp == null)
            {
                editCompletedNoteOptions = ps.WarnWhenEditingCompleteNote ? EditCopmletedNoteOptions.Warn : EditCopmletedNoteOptions.None;
            }
            else if (lp.IntegerValueNull.HasValue && lp.IntegerValue == 2)
            {
                editCompletedNoteOptions = EditCopmletedNoteOptions.Security;
            }
            else if (lp.IntegerValueNull.HasValue && lp.IntegerValue == 1)
            {
                editCompletedNoteOptions = EditCopmletedNoteOptions.Warn;
            }
            else
            {
                editCompletedNoteOptions = EditCopmletedNoteOptions.None;
            }
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(PracticeSettings), CurrentUserUpdated);
        }

        /// <summary>
        /// Lists every audit event configuration with its Uid, name, notes and event text, and
        /// subscribes so that changes to any of them reload the user.
        /// </summary>
        protected void LoadAuditEventConfiguration(XmlElement root, Neo.Core.ObjectContext objectContext)
        {
            XmlElement auditEventConfigurations = root.OwnerDocument.CreateElement("AuditEventConfigurations");
            root.AppendChild(auditEventConfigurations);
            IEntityObjectList<ListAuditEventConfiguration> auditEventConfigurationList = new ListAuditEventConfigurationFactory(objectContext).FindAllObjects();
            foreach (ListAuditEventConfiguration auditEventConfiguration in auditEventConfigurationList)
            {
                XmlElement auditEventConfigurationElement = auditEventConfigurations.OwnerDocument.CreateElement("AuditEventConfiguration");
                auditEventConfigurations.AppendChild(auditEventConfigurationElement);
                auditEventConfigurationElement.SetAttribute("AuditEventConfigurationUid", auditEventConfiguration.AuditEventConfigurationUid.ToString());
                auditEventConfigurationElement.SetAttribute("Name", auditEventConfiguration.Name);
                auditEventConfigurationElement.SetAttribute("Notes", auditEventConfiguration.Notes);
                auditEventConfigurationElement.SetAttribute("AuditEvent", auditEventConfiguration.AuditEvent.ToString());
            }
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(ListAuditEventConfiguration), CurrentUserUpdated);
        }

        /// <summary>
        /// Builds two menus from message types sorted by DisplayOrder: patientnewmenu from types
        /// flagged PatientNewMenu, and newmenu from UserCreatable ones. Fixed extra items are
        /// appended after the database rows, but only when the query returned at least one row. The
        /// premium item is gated by the licensing check in patientnewmenu and added unconditionally
        /// in newmenu.
        /// </summary>
        protected void LoadMessageType(Neo.Core.ObjectContext objectContext, XmlElement root)
        {
            XmlElement messageTypes = document.CreateElement("messagetypes");
            root.AppendChild(messageTypes);

            var fs = new FetchSpecification<ListMessageType>(objectContext);
            fs.AddSortOrdering(new PropertyComparer(nameof(ListMessageType.DisplayOrder)));
            fs.Qualifier = Qualifier.Format(@"PatientNewMenu = {0}", new object[] { true });
            IEntityObjectList<ListMessageType> messageTypeList = fs.GetObjects();
            if (messageTypeList.Count > 0)
            {
                XmlElement messageTypePatientNewMenu = document.CreateElement("patientnewmenu");
                messageTypes.AppendChild(messageTypePatientNewMenu);
                foreach (ListMessageType item in messageTypeList)
                {
                    XmlElement messageTypeItem = document.CreateElement("item");
                    messageTypePatientNewMenu.AppendChild(messageTypeItem);
                    messageTypeItem.SetAttribute("Uid", item.MessageTypeUid.ToString());
                    messageTypeItem.SetAttribute("Name", item.Name);
                    messageTypeItem.SetAttribute("Notes", item.Notes);
                    messageTypeItem.SetAttribute("DisplayOrder", item.DisplayOrder.ToString());
                    // IconIndex is written only when the database value is not null.
                    if (item.IconIndexNull.HasValue)
                    {
                        messageTypeItem.SetAttribute("IconIndex", item.IconIndex.ToString());
                    }
                }
                {
                    // Patient Portal or Email
                    XmlElement messageTypeItem = document.CreateElement("item");
                    messageTypePatientNewMenu.AppendChild(messageTypeItem);
                    messageTypeItem.SetAttribute("Uid", SystemGuid.SurveyMessageType.ToString());
                    messageTypeItem.SetAttribute("Name", "Patient Portal or Email");
                    messageTypeItem.SetAttribute("Notes", "Create a Patient Portal or Internet Email Message");
                    messageTypeItem.SetAttribute("DisplayOrder", "0");
                    messageTypeItem.SetAttribute("IconIndex", "175");
                    var dravaToConfigurationService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDravaToConfigurationClientService>();
                    bool isDravaToLicensed = dravaToConfigurationService.IsDravaToLicensed(objectContext);
                    if (isDravaToLicensed)
                    {
                        XmlElement messageTypeItemPremium = document.CreateElement("item");
                        messageTypePatientNewMenu.AppendChild(messageTypeItemPremium);
                        messageTypeItemPremium.SetAttribute("Uid", SystemGuid.SurveyPremiumMessageType.ToString());
                        messageTypeItemPremium.SetAttribute("Name", "Premium Patient Portal");
                        messageTypeItemPremium.SetAttribute("Notes", "Create a Patient Portal Message");
                        messageTypeItemPremium.SetAttribute("DisplayOrder", "0");
                        messageTypeItemPremium.SetAttribute("IconIndex", "175");
                    }
                }
            }
            // The same fetch specification is reused with a new qualifier, so the DisplayOrder
            // sort still applies.
            fs.Qualifier = Qualifier.Format(@"UserCreatable = {0}", new object[] { true });
            messageTypeList = fs.GetObjects();
            if (messageTypeList.Count > 0)
            {
                XmlElement messageTypePatientNewMenu = document.CreateElement("newmenu");
                messageTypes.AppendChild(messageTypePatientNewMenu);
                foreach (ListMessageType item in messageTypeList)
                {
                    XmlElement messageTypeItem = document.CreateElement("item");
                    messageTypePatientNewMenu.AppendChild(messageTypeItem);
                    messageTypeItem.SetAttribute("Uid", item.MessageTypeUid.ToString());
                    messageTypeItem.SetAttribute("Name", item.Name);
                    messageTypeItem.SetAttribute("Notes", item.Notes);
                    messageTypeItem.SetAttribute("DisplayOrder", item.DisplayOrder.ToString());
                }
                {
                    // Patient Portal or Email
                    XmlElement messageTypeItem = document.CreateElement("item");
                    messageTypePatientNewMenu.AppendChild(messageTypeItem);
                    messageTypeItem.SetAttribute("Uid", SystemGuid.SurveyMessageType.ToString());
                    messageTypeItem.SetAttribute("Name", "Patient Portal or Email");
                    messageTypeItem.SetAttribute("Notes", "Create a Patient Portal or Internet Email Message");
                    messageTypeItem.SetAttribute("DisplayOrder", "0");
                    messageTypeItem.SetAttribute("IconIndex", "175");

                    // Premium Portal menu
                    XmlElement messageTypeItempremiumPortal = document.CreateElement("item");
                    messageTypePatientNewMenu.AppendChild(messageTypeItempremiumPortal);
                    messageTypeItempremiumPortal.SetAttribute("Uid", SystemGuid.SurveyPremiumMessageType.ToString());
                    messageTypeItempremiumPortal.SetAttribute("Name", "Premium Patient Portal");
                    messageTypeItempremiumPortal.SetAttribute("Notes", "Create a Premium Patient Portal Message");
                    messageTypeItempremiumPortal.SetAttribute("DisplayOrder", "0");
                    messageTypeItempremiumPortal.SetAttribute("IconIndex", "175");
                }
            }

        }

        /// <summary>
        /// Only DemographicsTrackingItem rows are listed, ordered by list type and then display
        /// order, as lm elements under ListMisc.
        /// </summary>
        protected void LoadListMisc(Neo.Core.ObjectContext objectContext, XmlElement root)
        {
            XmlElement listMisc = document.CreateElement("ListMisc");
            root.AppendChild(listMisc);
            var fs = new FetchSpecification<cyviRix.Prm.BusinessObject.ListMisc>(objectContext);
            fs.AddSortOrdering(new PropertyComparer(nameof(cyviRix.Prm.BusinessObject.ListMisc.ListType)));
            fs.AddSortOrdering(new PropertyComparer(nameof(cyviRix.Prm.BusinessObject.ListMisc.DisplayOrder)));
            fs.Qualifier = Qualifier.Format(@"ListType = {0}", new object[] { "DemographicsTrackingItem" });
            IEntityObjectList<ListMisc> ListMiscList = fs.GetObjects();
            if (ListMiscList.Count > 0)
            {
                foreach (cyviRix.Prm.BusinessObject.ListMisc miscItem in ListMiscList)
                {
                    XmlElement miscNode = document.CreateElement("lm");
                    listMisc.AppendChild(miscNode);
                    miscNode.SetAttribute("MiscUid", miscItem.MiscUid.ToString());
                    miscNode.SetAttribute("Name", miscItem.Name);
                    miscNode.SetAttribute("Val", miscItem.Val);
                    miscNode.SetAttribute("DisplayOrder", miscItem.DisplayOrder.ToString());
                    miscNode.SetAttribute("ListType", miscItem.ListType);
                }
            }
        }

        /// <summary>
        /// Only clearinghouses of type 4 or 5 are listed, sorted by name, with the type written as
        /// its integer value.
        /// </summary>
        protected void LoadClearinghouse(Neo.Core.ObjectContext objectContext, XmlElement root)
        {
            XmlElement clearinghouse = document.CreateElement("Clearinghouse");
            root.AppendChild(clearinghouse);
            var fs = new FetchSpecification<cyviRix.Prm.BusinessObject.ListClaimClearingHouse>(objectContext);
            fs.AddSortOrdering(new PropertyComparer(nameof(cyviRix.Prm.BusinessObject.ListClaimClearingHouse.Name)));
            fs.Qualifier = Qualifier.Format(@"ClearingHouseType=4 OR ClearingHouseType=5");
            IEntityObjectList<ListClaimClearingHouse> clearingHouseList = fs.GetObjects();
            if (clearingHouseList.Count > 0)
            {
                foreach (cyviRix.Prm.BusinessObject.ListClaimClearingHouse item in clearingHouseList)
                {
                    XmlElement node = document.CreateElement("ch");
                    clearinghouse.AppendChild(node);
                    node.SetAttribute("ClaimClearingHouseUid", item.ClaimClearingHouseUid.ToString());
                    node.SetAttribute("Inactive", item.Inactive.ToString());
                    node.SetAttribute("ClearingHouseType", Convert.ToInt32(item.ClearingHouseType).ToString());
                }
            }
        }

        /// <summary>
        /// Every rule measure row is listed, with no filter and no sort.
        /// </summary>
        protected void LoadRuleMeasure(Neo.Core.ObjectContext objectContext, XmlElement root)
        {
            XmlElement listRuleMeasure = document.CreateElement("ListRuleMeasure");
            root.AppendChild(listRuleMeasure);
            var fs = new FetchSpecification<ViewRuleMeasure>(objectContext);
            IEntityObjectList<ViewRuleMeasure> ruleMeasureList = fs.GetObjects();
            foreach (ViewRuleMeasure item in ruleMeasureList)
            {
                XmlElement node = document.CreateElement("RuleMeasure");
                listRuleMeasure.AppendChild(node);
                node.SetAttribute("RuleMeasureUid", item.RuleMeasureUid.ToString());
                node.SetAttribute("Inactive", item.Inactive.ToString());
                node.SetAttribute("Name", item.Name);
                node.SetAttribute("EditAQN", item.EditAQN);
            }
        }

        /// <summary>
        /// Callback for the consent medication list. It adds hicl_unique when the drug name has a
        /// non-null value, copies the stored item's inner XML, and always returns true.
        /// </summary>
        protected bool SetRxConsentMedication(XmlElement item, IListGeneric generic, XmlElement element)
        {
            FDB_DrugName dn = generic as FDB_DrugName;
            if ((dn != null) && !dn.IsDBNullValue(nameof(FDB_DrugName.hicl_unique)))
            {
                element.SetAttribute("hicl_unique", dn.hicl_unique.ToString());
            }
            element.InnerXml = item.InnerXml;
            return true;
        }

        /// <summary>
        /// Groups layouts per form name from PrmApplication.FormLayoutForms, sorted by display
        /// order and then caption. The group element name passes through ValidXmlName, but each
        /// item element is named directly after its DataTag, so a DataTag must already be a legal
        /// XML name. Forms with no rows get no group element.
        /// </summary>
        protected void SetFormLayout(Neo.Core.ObjectContext objectContext, XmlElement root)
        {
            XmlElement formLayout = root.OwnerDocument.CreateElement("formLayout");
            root.AppendChild(formLayout);
            foreach (string dataTag in PrmApplication.FormLayoutForms)
            {
                var fs = new FetchSpecification<RelFormLayoutUserSetting>(objectContext);
                fs.Qualifier = Qualifier.Format("Type={0}", dataTag);
                fs.SortOrderings = new PropertyComparer[]
                {
                    new PropertyComparer(nameof(RelFormLayoutUserSetting.DisplayOrder)),
                    new PropertyComparer(nameof(RelFormLayoutUserSetting.Caption))
                };
                IEntityObjectList<RelFormLayoutUserSetting> formLayoutList = fs.GetObjects();
                if (formLayoutList.Count > 0)
                {
                    var dataTagRoot = root.OwnerDocument.CreateElement(cyviRix.Framework.Xml.XmlUtil.ValidXmlName(dataTag, true));
                    formLayout.AppendChild(dataTagRoot);
                    foreach (var relFormLayoutUserSettingItem in formLayoutList)
                    {
                        XmlElement formLayoutItem = root.OwnerDocument.CreateElement(relFormLayoutUserSettingItem.DataTag);
                        dataTagRoot.AppendChild(formLayoutItem);
                        formLayoutItem.SetAttribute("name", relFormLayoutUserSettingItem.FormLayout.Name);
                        formLayoutItem.SetAttribute("caption", relFormLayoutUserSettingItem.Caption);
                        formLayoutItem.SetAttribute("datatag", relFormLayoutUserSettingItem.DataTag);
                        formLayoutItem.SetAttribute("displayorder", relFormLayoutUserSettingItem.DisplayOrder.ToString());
                        formLayoutItem.SetAttribute("aqn", relFormLayoutUserSettingItem.FormLayout.UIControl.AQN);
                        if (!string.IsNullOrEmpty(relFormLayoutUserSettingItem.FormLayout.Data))
                        {
                            formLayoutItem.InnerXml = relFormLayoutUserSettingItem.FormLayout.Data;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists only active UI controls. GetUIControls and GetUIControl search these attributes,
        /// so an inactive control is never found through them.
        /// </summary>
        protected void SetUIControl(Neo.Core.ObjectContext objectContext, XmlElement root)
        {
            XmlElement uiControlElement = root.OwnerDocument.CreateElement("UIControls");
            root.AppendChild(uiControlElement);
            ListUIControlFactory fs = new ListUIControlFactory(objectContext);
            IEntityObjectList<ListUIControl> uiControlList = fs.FindAllObjects();
            foreach (ListUIControl uiControl in uiControlList)
            {
                if (!uiControl.Inactive)
                {
                    var uic = root.OwnerDocument.CreateElement("UIControl");
                    uic.SetAttribute("UIControlUid", uiControl.UIControlUid.ToString());
                    uic.SetAttribute("UIControlTypeUid", uiControl.UIControlTypeUid.ToString());
                    uic.SetAttribute("Name", uiControl.Name);
                    uic.SetAttribute("DisplayName", uiControl.DisplayName);
                    uic.SetAttribute("ConfigurationAQN", uiControl.ConfigurationAQN);
                    uic.SetAttribute("ContentSourceFieldAQN", uiControl.ContentSourceFieldsAQN);
                    uic.SetAttribute("AQN", uiControl.AQN);
                    uiControlElement.AppendChild(uic);
                }
            }
        }

        /// <summary>
        /// Chooses the UI layout source in order. First, when SaveToolbarLocally is on, it tries
        /// the local file, and a layout found there ends the method and keeps the file. Next it
        /// takes the ribbon and uiconfiguration from Settings. Failing that, it upgrades an older
        /// layout found through WindowState elements. Otherwise, when SaveToolbarLocally is off, it
        /// reads a leftover local file. An empty default fills any gap, and on every path except
        /// the early return the local file is deleted.
        /// </summary>
        protected void SetupConfiguration(XmlElement otherSettings)
        {
            if (GetOtherSettings<bool>("SaveToolbarLocally"))
            {
                var xDoc = CommonStorageLib.OpenXDocument(settingsFile);
                if (xDoc != null)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xDoc.ToString());
                    string configuration = doc.SelectSingleNode(@"/root/uiconfiguration")?.OuterXml;
                    if (!string.IsNullOrEmpty(configuration))
                    {
                        xConfiguration = XElement.Parse(configuration);
                    }

                    var ribbonNode = doc.SelectSingleNode(@"/root/MenuRibbon");
                    if (ribbonNode != null)
                    {
                        RibbonConfiguration = ribbonNode.OuterXml;
                    }
                }

                // Returning here is the only path that keeps the local file. If the file lacked a
                // layout, the method goes on to read Settings and later deletes the file.
                if (xConfiguration != null)
                {
                    return;
                }

            }

            var ribbonSettings = otherSettings?.SelectSingleNode("MenuRibbon") as XmlElement;
            if (ribbonSettings != null)
            {
                RibbonConfiguration = ribbonSettings.OuterXml;
            }

            // Store configuration settings
            XmlElement configurationElement = otherSettings?.SelectSingleNode("uiconfiguration") as XmlElement;
            if (configurationElement == null)
            {
                // Any WindowState element marks the older layout format, and each one's parent
                // element is treated as one control's saved state.
                XmlNodeList objList = otherSettings?.SelectNodes("//WindowState");
                if (objList != null && objList.Count > 0)
                {
                    // Old configuration
                    xConfiguration = new XElement("uiconfiguration");
                    // Parents are collected before any removal so the node list is not walked
                    // while the tree changes.
                    List<XmlElement> parentUI = new List<XmlElement>(objList.Count);
                    foreach (XmlElement element in objList)
                    {
                        parentUI.Add(element.ParentNode as XmlElement);
                    }
                    foreach (XmlElement parentNode in parentUI)
                    {
                        var uiElement = XElement.Parse(parentNode.OuterXml);
                        xConfiguration.Add(uiElement);
                        otherSettings.RemoveChild(parentNode);
                        // WindowState is converted to an attribute and its value read. When it is
                        // normal, ignoring case, Top, Left, Width and Height are converted the
                        // same way and WindowState is removed again.
                        var windowState = XUtil.ConvertElementToAttribute(uiElement, "WindowState");
                        if (string.Compare(windowState, "normal", true) == 0)
                        {
                            XUtil.ConvertElementToAttribute(uiElement, "Top");
                            XUtil.ConvertElementToAttribute(uiElement, "Left");
                            XUtil.ConvertElementToAttribute(uiElement, "Width");
                            XUtil.ConvertElementToAttribute(uiElement, "Height");
                            XUtil.RemoveAttribute(uiElement, "WindowState");
                        }
                        // ToolStripContainer and DockingManager hold XML as text content. That
                        // text is parsed and added back as real child elements, so the text must
                        // be well-formed XML.
                        var toolstripContainer = uiElement.Element("ToolStripContainer");
                        if (toolstripContainer != null)
                        {
                            string xml = toolstripContainer.Value;
                            toolstripContainer.Remove();
                            uiElement.Add(XElement.Parse(xml));
                        }
                        var dockingManager = uiElement.Element("DockingManager");
                        if (dockingManager != null)
                        {
                            string xml = dockingManager.Value;
                            dockingManager.Remove();
                            uiElement.Add(XElement.Parse(xml));
                        }
                    }
                }
                else
                {

                    // When layouts are not saved locally, a leftover local file is still read once
                    // here and then deleted below. Its layout moves into memory so the next Save
                    // stores it in Settings.
                    if (!GetOtherSettings<bool>("SaveToolbarLocally"))
                    {
                        var xDoc = CommonStorageLib.OpenXDocument(settingsFile);
                        if (xDoc != null)
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(xDoc.ToString());
                            string configuration = doc.SelectSingleNode(@"/root/uiconfiguration").OuterXml;
                            if (!string.IsNullOrEmpty(configuration))
                            {
                                xConfiguration = XElement.Parse(configuration);
                            }
                            var ribbonNode = doc.SelectSingleNode(@"/root/MenuRibbon");
                            if (ribbonNode != null)
                            {
                                RibbonConfiguration = ribbonNode.OuterXml;
                            }
                        }
                    }
                }
            }
            else
            {
                xConfiguration = XElement.Parse(configurationElement.OuterXml);
            }
            if (xConfiguration == null)
            {
                xConfiguration = new XElement("uiconfiguration");
            }
            // Deleting after every read means a layout file survives only on the early-return
            // path, where SaveToolbarLocally is on and the file supplied a layout.
            CommonStorageLib.Delete(settingsFile);
        }

        #endregion
        #region "IDisposable Members"
        /// <summary>
        /// Removes the four update subscriptions this class made and clears the appointment
        /// clipboard marks before flagging the object as disposed.
        /// </summary>
        public override void Dispose()
        {
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.ListUserSetting), this);
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.PracticeSettings), this);
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ListAddIn), this);
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(ListAuditEventConfiguration), this);
            ClearAppointmentClipboard();

            isDisposed = true;
        }
        #endregion
    }
}
