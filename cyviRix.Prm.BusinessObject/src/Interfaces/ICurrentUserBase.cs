/*
 * Defines the contract for the logged-on user's session object: identity, display preferences,
 * per-user and practice settings, licensing checks and the current AR batch. Most readers are
 * typed lookups over XML exposed through Xml and License, and several generic getters take a
 * default value. Settings, view modes and message display flags each have matching getters and
 * setters. It extends IDisposable, so whoever holds an instance owns its disposal. Init takes a
 * user uid and reports failure through its bool result plus an out message.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using cyviRix.Framework;
    using cyviRix.Framework.Context;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.NonEntityObjects;

    using Neo.Core;

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows;
    using System.Windows.Forms;
    using System.Xml;

    public interface ICurrentUserBase : IDisposable
    {
        #region Properties
        List<Guid> AccessibleBatchProcessType { get; }
        List<Guid> AccessibleFinancialCenters { get; }
        string ARBatchName { get; }
        /// <summary>
        /// ARBatchRequired is settable while ARBatchUid and ARBatchName are read-only; the batch
        /// itself changes through SetARBatch.
        /// </summary>
        bool ARBatchRequired { get; set; }
        Guid ARBatchUid { get; }
        Guid CurrentUserUid { get; }
        string CustomerName { get; }
        string CustomerNumber { get; }
        bool DisplayMetrics { get; set; }
        bool DisplayPrinterDialog { get; }
        bool EnableScreenShotOnException { get; }
        string FullName { get; }
        bool HasBatchReference { get; }
        bool LANTAVIASigLicense { get; }
        string Initials { get; }
        Guid InstantMessageStatusUid { get; }
        CurrentUserBase.UserInstantMessagerSettings InstantMessengerSettings { get; }
        bool IsProvider { get; }
        XmlElement License { get; }
        /// <summary>
        /// Colours come in back and fore pairs for list selection, patient input and required
        /// fields, so a control styled with one should take its partner too.
        /// </summary>
        Color ListSelectionBackColor { get; }
        Color ListSelectionForeColor { get; }
        string Login { get; }
        string Name { get; }
        /// <summary>
        /// OPSOption and OPSOrder are untyped ArrayLists with setters, so their element types are
        /// not checked at compile time.
        /// </summary>
        ArrayList OPSOption { get; set; }
        ArrayList OPSOrder { get; set; }
        Color PatientInputBackColor { get; }
        Color PatientInputForeColor { get; }
        Guid PrintSetUid { get; set; }
        Color RequiredFieldBackColor { get; }
        Color RequiredFieldForeColor { get; }
        Guid RxConsentFormattingTemplateUid { get; } // get the formatting template to use when printing Rx Consent after prescribing brand medication
        string StartupSound { get; }
        /// <summary>
        /// The Status_ flags have no setters, so only the implementation can change them.
        /// </summary>
        bool Status_CacheServer { get; }
        bool Status_JobEngine { get; }
        bool Status_MasterServer { get; }
        bool TryDeleteBeforeMerge { get; }
        Guid UserSettingUid { get; }
        Guid VisitSaveAddInUid { get; }
        XmlDocument Xml { get; }
        /// <summary>
        /// KdbConfigurationUid is the only nullable Guid here, so absence shows as null rather than
        /// Guid.Empty and callers must check HasValue.
        /// </summary>
        Guid? KdbConfigurationUid { get; }
        string RibbonConfiguration { get; set; }
        #endregion

        #region Methods
            /// <summary>
            /// Add-in and custom note print lookups return raw XmlElement nodes, so callers read
            /// the attributes themselves.
            /// </summary>
            XmlElement GetAddIn(CurrentUserBase.AddIn addInType);
        ARBatch GetARBatch(ObjectContext objectContext);
        bool GetAuditEventConfiguration(string name);
        ARBatch GetAutoAssignedBatchForNewSuperbillProcedure(ObjectContext objectContext, FinancialCenter financialCenter);
        List<UserSettingClinicalNoteType> GetClinicalNoteTypes(string formattingModelType = null);
        XmlElement GetCustomNotePrint(CurrentUserBase.CustomNotePrint cnp);
        /// <summary>
        /// GetElement and GetItems take the same path plus isProperty switch; the first returns one
        /// element, the second returns every match as a list.
        /// </summary>
        XmlElement GetElement(string path, bool isProperty);
        Guid GetFormattingTemplate(Guid clinicalNoteTypeUid, string modelType);
        XmlElement GetFormLayout(string formName);
        AttachmentBase.ViewModes GetGraphicNoteViewMode(Guid graphicNoteUid);
        List<XmlElement> GetItems(string path, bool isProperty);
        /// <summary>
        /// GetLicenseCount is overloaded with different result kinds: by product code it yields an
        /// int, by provider role and license it yields an XmlElement.
        /// </summary>
        int GetLicenseCount(string productCode);
        DateTime GetUsageEndDate(string productCode);
        XmlElement GetLicenseCount(ProviderBase.ProviderRoleIDs providerRole, ProviderBase.ProviderLicenses providerLicense);
        string GetLicenseKey(string productCode);
        XmlNodeList GetListMiscByListType(String sListType);

        // Loads a CurrentUserDto representation of the currently logged on user.
        CurrentUserDto GetLoggedInUser();
        bool GetMessageDispaySetting(System.Guid messageTypeUid);
        string GetMessageUserDefaults(Guid messageTypeUid, Guid messageSubTypeUid);
        /// <summary>
        /// There are three GetOtherSettings forms: a typed OtherSettingDefinition&lt;T&gt;, a bare
        /// name, and a name with a default typed as object rather than T.
        /// </summary>
        T GetOtherSettings<T>(OtherSettingDefinition<T> setting);
        T GetOtherSettings<T>(string name);
        T GetOtherSettings<T>(string name, Object defaultValue);
        XmlElement GetPatientPrints();
        T GetPracticeSetting<T>(string name);
        T GetProperty<T>(string propertyName);
        /// <summary>
        /// Unlike GetProperty&lt;T&gt;, this form takes the isProperty switch and an optional
        /// default, which is default(T) when omitted.
        /// </summary>
        T GetPropertyGeneric<T>(string propName, bool isProperty, T defaultValue = default);
        XmlElement GetRequiredFields(string name);
        string GetSetting(string settingType, string settingName);
        /// <summary>
        /// GetSetting exists untyped, returning a string, and typed with a default; the category is
        /// given either as the SettingType enum or as a string.
        /// </summary>
        T GetSetting<T>(SettingType settingType, string settingName, T defaultValue);
        T GetSetting<T>(string settingType, string settingName, T defaultValue);
        XmlElement GetSettingElement(string name);
        XmlElement GetSettingElement(SettingType settingType);
        bool HasLicense(string productCode);
        bool Init(Guid userUid, out string msg);
        bool IsContentDevelopmentPartner(string contentLicenseKey);
        bool IsDemographicsOrEnrollmentClearinghouseActive();
        bool IsePrescribingEnabled(Provider provider);
        bool IsMemberOfGroup(Guid userGroupUid);
        ListProductParameter LoadRequiredFields(ObjectContext objectContext);
        void SetARBatch(ARBatch arbatch);
        void SetDesktopControls(RelUserPRMDesktopControl[] relUserPRMDesktopControls);
        /// <summary>
        /// SetMessageDisplaySetting pairs with GetMessageDispaySetting, and SetGraphicNoteViewMode
        /// with GetGraphicNoteViewMode, each keyed by uid.
        /// </summary>
        void SetGraphicNoteViewMode(Guid graphicNoteUid, AttachmentBase.ViewModes viewMode);
        void SetMessageDisplaySetting(System.Guid messageTypeUid, bool display);
        /// <summary>
        /// The three-argument SetSetting leaves the storage form to the implementation; the
        /// asAttribute overloads let the caller choose it.
        /// </summary>
        void SetSetting(string settingType, string settingName, object value);
        void SetSetting(string settingType, string settingName, object value, bool asAttribute);
        void SetSetting(SettingType setttingType, string settingName, object value, bool asAttribute);
        /// <summary>
        /// Takes a parent window, so validation may show a dialog; contact defaults to "your
        /// reseller" and suppressMessage to false, so a silent check must pass true.
        /// </summary>
        bool ValidateLicense(string productCode, IWin32Window parent, string name, string contact = "your reseller", bool suppressMessage = false);
        bool ValidatePortal(IWin32Window parent);
        bool ValidatePersiviaAUC(IWin32Window parent);
        bool ValidateImoIntelligentProblemList(IWin32Window parent);
        int GetPersiviaAUCLicenseCount();
        int GetPersiviaAUCLicenseFTECount();
        #endregion

        /// <summary>
        /// Declared outside the Methods region, but regions are only visual, so every
        /// implementation must still supply it.
        /// </summary>
        void SetPatientMedicationHistoryFilter(Guid filterUid);
    }
}
