using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;
using System.Xaml;
using System.Windows;
using System.Collections;
using System.Text;
using Melvoria.Utilities;
using Melvoria.Utilities.IQLogUtility;
using Melvoria.Utilities.LicenseManager;
using JallaRex.Properties;
using JallaRex.WebApiHelpers;

namespace JallaRex
{
	/// <summary>
	/// Base class for device plugins. Name, icon, description, manufacturer, ID and category each
	/// return an explicitly set value first, and otherwise fall back to the plugin's
	/// ResourceManager.
	/// </summary>
	public abstract class DevicePlugin: IDevicePlugin
	{
		/// <summary>
		/// This is the library's own resource set. Icon falls back to its "DefaultPluginIcon" when
		/// the plugin's resources have no "PluginIcon".
		/// </summary>
		static ResourceManager _MyRes = (ResourceManager)global::JallaRex.Properties.Resources.ResourceManager;

		public DevicePlugin()
		{
			this.DeviceConnectState = PluginConnectState.Unknown;
		}

		public DeviceInfo MyDeviceInfo { get; set; }

		#region Delegates and Events
			/// <summary>
			/// The bool returned by the ReportReady and EndTest handlers is passed back to the
			/// plugin. With several subscribers, only the last handler's result is returned.
			/// </summary>
			public delegate bool ReportReady(DevicePlugin d);
			public event ReportReady evReportReady;

			public delegate bool EndTest(DevicePlugin d);
			public event EndTest evEndTest;

			public delegate void ConnectStateChange(DevicePlugin d, PluginConnectState connectState);
			public event ConnectStateChange evDeviceConnectStateChange;

			public delegate void EndCalibration();
			public event EndCalibration evEndCalibration;

			public delegate void CalibrationReportReady(DevicePlugin d);
			public event CalibrationReportReady evCalibrationReportReady;

			/// <summary>
			/// Only one value comes back from this request. If nobody subscribes,
			/// OnRequestMostRecentCalibration returns null.
			/// </summary>
			public delegate CalibrationReport RequestMostRecentCalibrationReport(Guid pluginID, string strHardwareID);

			/// <summary>
			/// Requests the most recent calibration report.
			/// </summary>
			/// <param name="pluginID">The plugin ID.</param>
			/// <param name="strHardwareID">The string hardware ID.</param>
			public event RequestMostRecentCalibrationReport evRequestMostRecentCalibrationReport;

			public delegate ListProvider GetListProviderDelegate(string listname);
			public GetListProviderDelegate GetListProviderFunc;
		#endregion

		public PluginContext Context { get; set; }

		/// <summary>
		/// This is true only when the runtime type itself declares the method. An override in an
		/// intermediate base class counts as not overridden. GetMethod also throws if the name is
		/// overloaded.
		/// </summary>
		private bool IsOverridden(string methodname)
		{
			return this.GetType().GetMethod(methodname).DeclaringType == this.GetType();
		}

		/// <summary>
		/// DiscreteData must be rebuilt from the report's tagged properties before subscribers see
		/// the report, so handlers read current XML. With no subscriber the method still serializes
		/// and returns true.
		/// </summary>
		protected bool OnReportReady(DevicePlugin d)
		{
			// d.DeviceReport must be non-null here, or the assignment below throws.
			DeviceReport devRpt = d.DeviceReport;

			Dictionary<string, DiscreteDatum> discreteData = d.GetDiscreteData();

			// Serialize the IsDiscreteData attributes into the devRpt.DiscreteData XML field
			devRpt.DiscreteData = DiscreteDatum.WriteDiscreteDataXML(discreteData);

			return evReportReady == null ? true : evReportReady(d);
		}

		protected bool OnTestEnded(DevicePlugin d)
		{
			return evEndTest == null ? true : evEndTest(d);
		}

		protected void OnDeviceConnectStateChange(DevicePlugin d, PluginConnectState connectState)
		{
			evDeviceConnectStateChange?.Invoke(d, connectState);
		}

		protected void OnCalibrationReportReady(DevicePlugin d)
		{
			if (evCalibrationReportReady != null)
				evCalibrationReportReady(d);
		}

		protected void OnCalibrationEnded()
		{
			if (evEndCalibration != null)
				evEndCalibration();
		}

		protected CalibrationReport OnRequestMostRecentCalibration(Guid pluginID, string strHardwareID)
		{
			// With no subscriber this returns null, so callers must treat null as "no report
			// available".
			return evRequestMostRecentCalibrationReport != null
				? evRequestMostRecentCalibrationReport(pluginID, strHardwareID)
				: null;
		}

		#region Calibrate History
		public event Func<Guid, string, int, IdentifiableCalibrationReport[]> OnGetTopNCalibrationReports;

		public event Func<Guid, string, DateTime?, DateTime?, Func<byte[], DateTime?>, IdentifiableCalibrationReport[]> OnGetCalibrationReportsWithDateRange;

		public event Func<Guid, IdentifiableCalibrationReport[]> OnGetMostRecentCalibrationReportOfEachSensor;

		public event Func<Guid, string, string, IdentifiableCalibrationReport> OnGetCalibrationReportByIdentifier;

		/// <summary>
		/// Each calibration-history request below returns null when the host has not subscribed,
		/// not an empty array.
		/// </summary>
		protected IdentifiableCalibrationReport OnRequestCalibrationReportByIdentifier(Guid pluginID, string strHardwareID, string identifier)
		{
			return (OnGetCalibrationReportByIdentifier == null ? null :
													OnGetCalibrationReportByIdentifier(pluginID, strHardwareID, identifier));
		}

		protected IdentifiableCalibrationReport[] OnRequestTopNCalibrationReports(string hardwareId, int numberOfReports)
		{
			return (OnGetTopNCalibrationReports == null ? null :
														OnGetTopNCalibrationReports(this.PluginId, hardwareId, numberOfReports));
		}

		protected IdentifiableCalibrationReport[] OnRequestCalibrationReportsWithDateRange(string hardwareId, DateTime? startDate, DateTime? endDate, Func<byte[], DateTime?> dateExtractor)
		{
			return (OnGetCalibrationReportsWithDateRange == null ?  null :
																	OnGetCalibrationReportsWithDateRange(this.PluginId, hardwareId, startDate, endDate, dateExtractor));
		}

		protected IdentifiableCalibrationReport[] OnRequestMostRecentCalibrationReportOfEachSensor()
		{
			return (OnGetMostRecentCalibrationReportOfEachSensor == null ?  null :
																			OnGetMostRecentCalibrationReportOfEachSensor(this.PluginId));
		}

		#endregion

		public UserRoles UserRoles { get; set; } = new UserRoles();

		/// <summary>
		/// Returns true if at least one EU has subscribed to the ReportReady event
		/// </summary>
		public bool ReportReadySubscribed
		{
			get { return evReportReady != null; }
		}

		/// <summary>
		/// Returns true if at least one EU has subscribed to the EndTest event
		/// </summary>
		public bool EndTestSubscribed
		{
			get { return evEndTest != null; }
		}

		public PluginStorageManager SettingsManager { get; set; }

		public ReportManager NativeReportManager { get; set; }


		private Guid _PluginId = Guid.Empty;
		private Dictionary<string, DevicePluginLicense> _CheckedOutLicenses;
		/// <summary>
		/// This loads the stored settings for this plugin Name and the current site and user. As a
		/// side effect, it replaces CommonSettings with the stored copy while keeping the current
		/// Parent. It returns null when nothing is stored.
		/// </summary>
		public T GetSettings<T>(string FileName = null) where T : class
		{
			DeviceSettings DevSettings = SettingsManager.Get<DeviceSettings>(Name, null, CommonSettings.Site, CommonSettings.CurrentUser, FileName);
			if (DevSettings != null)
			{
				// Parent is copied across before the swap so the loaded settings stay attached to
				// the same parent chain.
				DevSettings.CommonSettings.Parent = CommonSettings.Parent;
				CommonSettings = DevSettings.CommonSettings;
				return TypeExtensions.Deserialize<T>(DevSettings.SettingsXml);
			}

			return null;
		}

		/// <summary>
		/// This works like GetSettings&lt;T&gt; but returns the raw settings bytes. Any exception
		/// is swallowed and reported as null, the same as "no settings stored".
		/// </summary>
		public byte[] GetSettings(string FileName = null)
		{
			try
			{
				DeviceSettings DevSettings = SettingsManager.Get<DeviceSettings>(Name, null, CommonSettings.Site, CommonSettings.CurrentUser, FileName);
				if (DevSettings != null)
				{
					DevSettings.CommonSettings.Parent = CommonSettings.Parent;
					CommonSettings = DevSettings.CommonSettings;
					return DevSettings.SettingsXml;
				}
			}
			catch { }

			return null;
		}

		public ListProvider GetListProvider(string listname)
		{
			if (GetListProviderFunc == null)
				return null;

			return GetListProviderFunc(listname);
		}

		public Object Parameters { get; set; }

		#region Devices Manager Installed Component properties

		private ResourceManager _ResourceManager;
		/// <summary>Resource manager that provides access to plugin's strings and images</summary>
		public virtual ResourceManager ResourceManager
		{
			get { return _ResourceManager; }
			set { _ResourceManager = value; }
		}

		private string _Name;
		/// <summary>Name of plugin</summary>
		public virtual string Name
		{
			// The resource lookup runs on every get, because the result is not cached into _Name.
			// Without a ResourceManager the runtime type name is used.
			get
			{
				if (_Name != null)
					return _Name;

				try
				{
					return _ResourceManager == null ? this.GetType().Name : _ResourceManager.GetString("PluginName");
				}
				catch (Exception ex)
				{
					ExceptionUtility.HandleThrow(ex, ExceptionPolicies.Report);
					return null;
				}
			}
			set
			{
				_Name = value;
			}
		}

		private Image _Icon;
		/// <summary>Plugin icon</summary>
		[XmlIgnore]
		[JsonIgnore]
		public virtual Image Icon
		{
			get
			{
				if (_Icon != null)
					return _Icon;

				try
				{
					Icon I = null;
					if (_ResourceManager != null)
					{
						I = (System.Drawing.Icon)_ResourceManager.GetObject("PluginIcon");
					}
					if (I == null)
					{
						I = (System.Drawing.Icon)_MyRes.GetObject("DefaultPluginIcon");
					}

					return I.ToBitmap();
				}
				catch (Exception ex)
				{
					ExceptionUtility.HandleThrow(ex, ExceptionPolicies.Report);
					return null;
				}
			}
			set
			{
				_Icon = value;
			}
		}

		private string _Description;
		/// <summary>Short description of plugin</summary>
		public virtual string Description
		{
			get
			{
				if (_Description != null)
					return _Description;

				try
				{
					return _ResourceManager == null ? string.Empty : _ResourceManager.GetString("PluginDescription");
				}
				catch (Exception ex)
				{
					ExceptionUtility.HandleThrow(ex, ExceptionPolicies.Report);
					return null;
				}
			}
			set
			{
				_Description = value;
			}
		}

		private string _Manufacturer;
		/// <summary>Plugin's manufacturer name</summary>
		public virtual string Manufacturer
		{
			get
			{
				if (_Manufacturer != null)
					return _Manufacturer;

				try
				{
					return _ResourceManager == null ? string.Empty : _ResourceManager.GetString("Manufacturer");
				}
				catch (Exception ex)
				{
					ExceptionUtility.HandleThrow(ex, ExceptionPolicies.Report);
					return null;
				}
			}
			set
			{
				_Manufacturer = value;
			}
		}

		/// <summary>
		/// Identifier of the unique plugin.
		/// </summary>
		public virtual Guid PluginId
		{
			// The resource "PluginId" must be a GUID string. If the lookup fails or the entry is
			// missing, the getter returns Guid.Empty.
			get
			{
				if (_PluginId != Guid.Empty)
					return _PluginId;

				if (_ResourceManager != null)
				{
					string strPluginId = string.Empty;
					try
					{
						strPluginId = _ResourceManager.GetString("PluginId");
					}
					catch (Exception ex)
					{
						ExceptionUtility.HandleThrow(ex, ExceptionPolicies.Report);
					}
					return string.IsNullOrEmpty(strPluginId) ? System.Guid.Empty : new Guid(strPluginId);
				}
				return System.Guid.Empty;
			}
			set
			{
				_PluginId = value;
			}
		}

		private DeviceCategory _Category;
		/// <summary>The device category (from DevicesCategories.xml) that this plugin acquires data for</summary>
		public virtual DeviceCategory Category
		{
			get
			{
				if (_Category != null)
					return _Category;

				if (_ResourceManager == null)
					return DeviceCategory.GetDeviceCategory("");
				try
				{
					// "PluginCategory" must parse as a GUID. A bad value is reported and yields
					// null.
					return DeviceCategory.GetDeviceCategory(new Guid(_ResourceManager.GetString("PluginCategory")));
				}
				catch (Exception ex)
				{
					ExceptionUtility.HandleThrow(ex, ExceptionPolicies.Report);
					return null;
				}
			}
			set
			{
				_Category = value;
			}
		}

		private string _PlugInVersionNumber;
		/// <summary>Plugin version number</summary>
		public virtual string PlugInVersionNumber
		{
			// This always returns the version of the assembly that defines the concrete plugin
			// type. A value stored through the setter is never read back here.
			get
			{
				return GetType().Assembly.GetName().Version.ToString();
			}
			set
			{
				_PlugInVersionNumber = value;
			}
		}

		#endregion

		#region IDevicePlugin Members
		public PluginStorageManager CalibrationManager;

		[DefaultValue(null)]
		public virtual DeviceReport DeviceReport { get; set; }

		public virtual PluginConnectState DeviceConnectState { get; set; }

		public CommonSettings CommonSettings { get; set; }

		/// <summary>The plugin has a new-style UserControl for real-time test</summary>
		public virtual Boolean HasNewTestUserControl
		{
			get { return false; }
		}

		/// <summary>The plugin has a new-style UserControl for web</summary>
		public virtual Boolean HasNewTestWebControl
		{
			get { return false; }
		}

		/// <summary>The plugin has a new-style UserControl for Windows</summary>
		public virtual Boolean HasNewTestWPFControl
		{
			get { return false; }
		}

		/// <summary>The plugin has a new-style UserControl for real-time report review</summary>
		public virtual Boolean HasReportReviewUserControl
		{
			get { return false; }
		}

		/// <summary>The plugin has a new-style UserControl for web</summary>
		public virtual Boolean HasReportReviewWebControl
		{
			get { return false; }
		}

		/// <summary>The plugin has a new-style UserControl for Windows</summary>
		public virtual Boolean HasReportReviewWPFControl
		{
			get { return false; }
		}

		/// <summary>The plugin supports Stat testing</summary>
		public virtual Boolean SupportStat
		{
			get
			{
				// This and the native web properties below throw NullReferenceException until
				// MyDeviceInfo has been set.
				return MyDeviceInfo.SupportsStat;
			}
		}

		/// <summary>The plugin supports Calibration</summary>
		public virtual Boolean SupportCalibrate
		{
			get
			{
				return MyDeviceInfo.SupportsCalibrate;
			}
		}

		/// <summary>The plugin supports settings</summary>
		public virtual Boolean SupportSettings
		{
			get
			{
				return MyDeviceInfo.SupportsSettingsEdit;
			}
		}

		/// <summary>The name of the web server we use when using the plugin's native HTML</summary>
		public virtual string NativeWebServerName
		{
			get
			{
				return MyDeviceInfo.NativeWebServerName;
			}
		}

		/// <summary>The name of the web site we use when using the plugin's native HTML</summary>
		public virtual string NativeWebSiteName
		{
			get
			{
				return MyDeviceInfo.NativeWebSiteName;
			}
		}

		/// <summary>The name of the web page we use when using the plugin's native HTML for ReportReview</summary>
		public virtual string NativeWebPageReportReview
		{
			get
			{
				return MyDeviceInfo.NativeWebPageReportReview;
			}
		}

		/// <summary>The name of the web page we use when using the plugin's native HTML for StartTest</summary>
		public virtual string NativeWebPageStartTest
		{
			get
			{
				return MyDeviceInfo.NativeWebPageStartTest;
			}
		}

		/// <summary>The name of the web page we use when using the plugin's native HTML for StartCalibration</summary>
		public virtual string NativeWebPageStartCalibration
		{
			get
			{
				return MyDeviceInfo.NativeWebPageStartCalibration;
			}
		}


		/// <summary>The name of the web page we use when using the plugin's native HTML for StartSettings</summary>
		public virtual string NativeWebPageStartSettings
		{
			get
			{
				return MyDeviceInfo.NativeWebPageStartSettings;
			}
		}

		public virtual IWebApiHelper Helper { get; set; }

		[DefaultValue(null)]
		public virtual CalibrationReport CalibrationReport { get; set; }


		public Dictionary<string, SettingsConfig> SettingsSecurity { get; set; }


		public virtual DeviceReport OnReportLoaded(DeviceReport report)
		{
			return report;
		}

		/// <summary>
		/// The dictionary is built once per report and cached on DeviceReport.DiscreteDataDict.
		/// Later changes to the tagged properties are not picked up until that cache is cleared. It
		/// returns null when there is no report.
		/// </summary>
		public virtual Dictionary<string, DiscreteDatum> GetDiscreteData()
		{
			if (DeviceReport == null)
				return null;

			if (DeviceReport.DiscreteDataDict == null)
			{
				// If it hasn't been created yet, find all the properties with an attribute of type 'IsDiscreteData' and serialize them
				DeviceReport.DiscreteDataDict = new Dictionary<string, DiscreteDatum>();

				foreach (PropertyInfo pi in DeviceReport.GetType().GetProperties())
				{
					// loop thru attributes
					//
					// GetCustomAttributes(bool inherit)
					// Returns an array of custom attributes applied to this assembly.
					// Inherit - If true, specifies to also search the ancestors of this assembly for custom attributes.
					IEnumerable<object> attrs = pi.GetCustomAttributes(true);
					foreach (object attr in attrs)
					{
						IsDiscreteData dd = attr as IsDiscreteData;
						if (dd != null)
						{
							// current device report property is tagged as containing discrete data...
							object propVal = pi.GetValue(DeviceReport);
							// A null property becomes an empty string, and any other value is
							// stored through ToString().
							DiscreteDatum dat = new DiscreteDatum(dd, (propVal == null ? string.Empty : propVal.ToString()));

							// sanity checks and fixups
							if (dat.Name == null)
								dat.Name = pi.Name;

							if (dat.Code == null)
								dat.Code = pi.Name;

							// cache this datum keyed on its Code
							DeviceReport.DiscreteDataDict.Add(dat.Code, dat);
						}
					}
				}
			}

			return DeviceReport.DiscreteDataDict;
		}


		public virtual PluginResult SaveDiscreteData(DeviceReport devRpt, Dictionary<string, DiscreteDatum> dicDiscreteData)
		{
			return PluginResult.Failure;
		}


		public virtual PluginResult StartCalibration()
		{
			throw new NotImplementedException();
		}


		/// <summary>
		/// This packs CommonSettings together with the plugin's ISettings data into one blob. The
		/// store's return code 0 means success; anything else maps to Failure.
		/// </summary>
		public virtual PluginResult SaveSettings(string FileName = null)
		{
			DeviceSettings DevSettings = new DeviceSettings();
			DevSettings.CommonSettings = CommonSettings;
			ISettings MySettings = this as ISettings;
			byte[] Data = TypeExtensions.ConsolidateSettings(DevSettings, MySettings);

			return (SettingsManager.Save(Name, null, Data, CommonSettings.Site, CommonSettings.CurrentUser, FileName, false) == 0? PluginResult.Success:PluginResult.Failure);
		}

		public virtual PluginResult SaveSettings(byte[] settingsData, string FileName = null)
		{
			byte[] Data = TypeExtensions.ConsolidateSettings(settingsData, CommonSettings);
			return (SettingsManager.Save(Name, null, Data, CommonSettings.Site, CommonSettings.CurrentUser, FileName, false) == 0 ? PluginResult.Success : PluginResult.Failure);
		}

		#endregion


		public virtual PluginResult ConnectionStatusUpdate()
		{
			throw new NotImplementedException();
		}

		#region Prerequisites
		public delegate bool InstallPrerequisiteDelegate(Guid pluginId, string strPreqName, string strSetupProg,
														string strCmdArgs);
		public event InstallPrerequisiteDelegate evInstallPrerequisite;

		/// <summary>
		/// Installs the prerequisite.
		/// </summary>
		/// <param name="pluginId">The plugin id.</param>
		/// <param name="strPreqName">Name of the string preq.</param>
		/// <param name="strSetupProg">The string setup prog.</param>
		/// <param name="strCmdArgs">The string command arguments.</param>
		protected bool OnInstallPrerequisite(Guid pluginId, string strPreqName, string strSetupProg, string strCmdArgs)
		{
			// With no subscriber, this returns false, so the prerequisite counts as not installed.
			bool bInstall = false;
			if (evInstallPrerequisite != null)
			{
				bInstall = evInstallPrerequisite(pluginId, strPreqName, strSetupProg, strCmdArgs);
			}
			return bInstall;
		}
		#endregion

		public virtual void Abort(bool save) { }

		public virtual PluginResult StartTest(PatientInfo patientInfo, ReportInfo reportInfo)
		{
			throw new NotImplementedException();
		}

		public virtual PluginResult StartStat()
		{
			throw new NotImplementedException();
		}

		public virtual object StartTestWithControl(PatientInfo patientInfo, ReportInfo reportInfo, ControlType ctrlType)
		{
			return null;
		}

		public virtual PluginResult ReportReview(PatientInfo patInfo, DeviceReport devRpt, ReportInfo reportInfo, ReportManager reportManager, Boolean readOnly)
		{
			throw new NotImplementedException();
		}

		public virtual object ReportReviewWithControl(PatientInfo patInfo, DeviceReport devRpt, ReportInfo reportInfo, ControlType ctrlType, ReportManager reportManager)
		{
			return null;
		}

		public virtual PluginResult CompareReports(PatientInfo patInfo, List<string> reportList, ReportManager reportManager, ReportInfo reportInfo, Boolean readOnly)
		{
			throw new NotImplementedException();
		}

		public virtual DeviceReport ImportReport(byte[] report)
		{
			return null;
		}

		public virtual DeviceReport StorePatientInfo(DeviceReport rep, PatientInfo patInfo)
		{
			return rep;
		}

		#region licensing constants and variables
		/// <summary>
		/// This tracks one FLEXnet licence object per feature name, together with whether checkout
		/// succeeded.
		/// </summary>
		internal class DevicePluginLicense
		{
			public FLEXnetLicense License { get; set; }
			public bool IsLicenseCheckedOut { get; set; }
		}
		#endregion

		[Serializable]
		public class DeviceSettings
		{
			public CommonSettings CommonSettings { get; set; }
			public byte[] SettingsXml { get; set; }
		}

		#region Licensing methods
		/// <summary>
		/// InitializeLicense must be called before any licence method, because they all use
		/// _CheckedOutLicenses and would throw on null.
		/// </summary>
		public void InitializeLicense()
		{
			_CheckedOutLicenses = new Dictionary<string, DevicePluginLicense>();
			ShowLicenseUI = true;
		}

		public bool ShowLicenseUI
		{
			set { FLEXnetLicense.ShowUI = value; }
		}

		/// <summary>
		/// Check out a license
		/// </summary>
		/// <param name="strEmergencyLicenseDirectory">The directory where to store and search for emergency license file</param>
		/// <param name="licenseInfo">The license info (CheckOutLicenseInfo) container object</param>
		/// <returns>True if successful; otherwise false</returns>
		public bool CheckOutLicense(string strEmergencyLicenseDirectory, CheckOutLicenseInfo licenseInfo)
		{
			// In demo mode, and for the "Spiro_GOLD" feature, licensing is bypassed entirely and
			// success is reported.
			if (CommonSettings.DemoMode || licenseInfo.FeatureName == "Spiro_GOLD")
				return true;

			DevicePluginLicense devPluginLicense = !_CheckedOutLicenses.ContainsKey(licenseInfo.FeatureName)
													? new DevicePluginLicense { IsLicenseCheckedOut = false, License = new FLEXnetLicense() }
													: _CheckedOutLicenses[licenseInfo.FeatureName];

			// A feature that is already checked out returns true at once, without touching FLEXnet
			// again.
			if (!devPluginLicense.IsLicenseCheckedOut)
			{
				// have to switch working directory for loading/using FLEXlm DLLs
				//
				string strOldWorkingDirectory = Directory.GetCurrentDirectory();
				IQLog.LogInformation("Inside CheckOutLicense(): Old Working Directory = " + strOldWorkingDirectory);
				// The current directory is process-wide. It is switched to this assembly's folder
				// for FLEXnet and put back afterwards. If anything in between throws, the old
				// directory is not restored.
				Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
				IQLog.LogInformation("Inside CheckOutLicense(): Set new working directory to " + Directory.GetCurrentDirectory());

				if (FLEXnetLicense.Initialize())
				{
					devPluginLicense.IsLicenseCheckedOut = devPluginLicense.License.CheckOutLicense(licenseInfo.FeatureName, licenseInfo.FeatureVersion,
																									licenseInfo.EmergencyFeatureName, licenseInfo.EmergencyFeatureVersion,
																									licenseInfo.IsEmergencyLicenseGranted,
																									strEmergencyLicenseDirectory ?? "");
					IQLog.LogInformation("Inside CheckOutLicense() " + (devPluginLicense.IsLicenseCheckedOut ? "succeeded" : "failed"));

					// An entry is cached only after Initialize succeeds, and it is cached even
					// when checkout failed. A later call with the same feature therefore retries
					// with the same licence object.
					if (!_CheckedOutLicenses.ContainsKey(licenseInfo.FeatureName))
						_CheckedOutLicenses.Add(licenseInfo.FeatureName, devPluginLicense);
				}

				// log messages after this...
				string[] msgs = GetLogMessages().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string msg in msgs)
				{
					IQLog.LogInformation(msg, IQLogSeverity.Information, IQLogPriority.VeryHigh);
				}

				Directory.SetCurrentDirectory(strOldWorkingDirectory);
				IQLog.LogInformation("Inside CheckOutLicense(): Restore working directory to " + Directory.GetCurrentDirectory());
			}
			return devPluginLicense.IsLicenseCheckedOut;
		}

		/// <summary>
		/// Check in a license. Pass in the same featureName as was used in the CheckOutLicense() call
		/// </summary>
		/// <param name="featureName">Feature name as in the CheckOutLicense() call</param>
		public bool CheckInLicense(string featureName)
		{


			// Licences are released only for features recorded in the cache. It returns false when
			// the feature is unknown.
			if (CommonSettings.DemoMode || featureName == "Spiro_GOLD")
				return true;

			if (_CheckedOutLicenses.ContainsKey(featureName))
			{
				_CheckedOutLicenses[featureName].License.CheckInLicense();
				_CheckedOutLicenses.Remove(featureName);

				IQLog.LogInformation("Inside CheckInLicense() gets called");
				return true;
			}

			IQLog.LogInformation("Inside CheckInLicense() - " + featureName + " license is not checked out.");
			return false;
		}

		/// <summary>
		/// Use this function when you need to check license status only
		/// Checking license requires dealing with platform-specific settings. This function provides a uniform interface across all platforms.
		/// </summary>
		/// <param name="featureName">Feature name to check out</param>
		/// <param name="featureVersion">Desired version for that feature</param>
		/// <returns>LicenseStatus enumerations</returns>
		public LicenseStatus GetLicenseStatus(string featureName, string featureVersion = "1.0")
		{
			if (CommonSettings.DemoMode || featureName == "Spiro_GOLD")
				return LicenseStatus.LicenseFound;

			// Only a successful checkout short-circuits to LicenseFound. Otherwise the status is
			// queried fresh through FLEXnet.
			DevicePluginLicense devPluginLicense = !_CheckedOutLicenses.ContainsKey(featureName)
													? new DevicePluginLicense { IsLicenseCheckedOut = false, License = new FLEXnetLicense() }
													: _CheckedOutLicenses[featureName];

			if (devPluginLicense.IsLicenseCheckedOut)
				return LicenseStatus.LicenseFound;

			// default status
			LicenseStatus licStatus = LicenseStatus.Unknown;

			// have to switch working directory for loading/using FLEXlm DLLs
			//
			string strOldWorkingDirectory = Directory.GetCurrentDirectory();
			IQLog.LogInformation("Inside GetLicenseStatus(): Old Working Directory = " + strOldWorkingDirectory);
			Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
			IQLog.LogInformation("Inside GetLicenseStatus(): Set new working directory to " + Directory.GetCurrentDirectory());

			if (FLEXnetLicense.Initialize())
			{
				licStatus = devPluginLicense.License.GetLicenseStatus(featureName, featureVersion);

				IQLog.LogInformation($"Inside GetLicenseStatus(): license status =  {licStatus}");

				// The object used for the status query is cached. Its IsLicenseCheckedOut stays
				// false, so a later CheckOutLicense will still perform a real checkout.
				if (!_CheckedOutLicenses.ContainsKey(featureName))
					_CheckedOutLicenses.Add(featureName, devPluginLicense);
			}

			// log messages after this...
			string[] msgs =
				GetLogMessages().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

			foreach (string msg in msgs)
				IQLog.LogInformation(msg, IQLogSeverity.Information, IQLogPriority.VeryHigh);


			Directory.SetCurrentDirectory(strOldWorkingDirectory);
			IQLog.LogInformation("Inside GetLicenseStatus(): Restore working directory to " + Directory.GetCurrentDirectory());

			return licStatus;
		}

		public string GetLogMessages()
		{
			return FLEXnetLicense.GetLogMessages();
		}

		public string GetLastError()
		{
			return FLEXnetLicense.GetLastError();
		}

		#endregion
	}
}
