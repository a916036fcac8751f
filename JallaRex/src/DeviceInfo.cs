/*
 * Describes one device plugin: its identity, display data, supported features and control kinds,
 * native web page names, and two callbacks. Every setter is internal, so code outside the assembly
 * can only read these values. ConnectState starts as Unknown and becomes NotSupported whenever
 * HasConnection is set to false.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;


namespace JallaRex
{
    public class DeviceInfo
    {
        /// <summary>
        /// This is a backing field rather than an auto-property because its setter also changes
        /// ConnectState.
        /// </summary>
        bool _hasConnection;

        internal DeviceInfo()
        {
            // The state stays Unknown until the HasConnection setter or other code in the assembly
            // changes it.
            this.ConnectState = PluginConnectState.Unknown;
        }

        public Guid DeviceId { get; internal set; }
        public string DeviceName { get; internal set; }
        public PluginConnectState ConnectState { get; internal set; }
        public Image DeviceIcon { get; internal set; }
        public string DeviceDescription { get; internal set; }
        public string Manufacturer { get; internal set; }
        public DeviceCategory DeviceCategory { get; internal set; }
        public string VersionNumber { get; internal set; }
        public string AssemblyName { get; internal set; }
        public string ClassName { get; internal set; }
        public bool HasConnection
        {
            get { return this._hasConnection; }
            internal set 
            { 
                this._hasConnection = value;
                // This reads back the value just stored, so setting true leaves ConnectState as it
                // was, including a NotSupported left by an earlier false.
                if (!HasConnection)
                {
                    this.ConnectState = PluginConnectState.NotSupported;
                }
            }
        }
        /// <summary>
        /// Default settings are exposed as a read-only view of string name/value pairs.
        /// </summary>
        public ReadOnlyDictionary<string, string> DefaultSettings { get; internal set; }
        public bool SupportsTest { get; internal set; }
        public bool SupportsStat { get; internal set; }
        public bool SupportsTestWPFControl { get; internal set; }
        public bool SupportsTestWinFormsControl { get; internal set; }
        public bool SupportsTestWebControl { get; internal set; }
        public bool SupportsCalibrate { get; internal set; }
        public bool SupportsCalibrateWPFControl { get; internal set; }
        public bool SupportsCalibrateWinFormsControl { get; internal set; }
        public bool SupportsCalibrateWebControl { get; internal set; }
        public bool SupportsSettingsEdit { get; internal set; }
        public bool SupportsSettingsEditWPFControl { get; internal set; }
        public bool SupportsSettingsEditWinFormsControl { get; internal set; }
        public bool SupportsSettingsEditWebControl { get; internal set; }
        public bool SupportsCompare { get; internal set; }
        public string PluginFolder { get; internal set; }
        public string NativeWebServerName { get; internal set; }
        public string NativeWebSiteName { get; internal set; }
        public string NativeWebPageReportReview { get; internal set; }
        public string NativeWebPageStartTest { get; internal set; }
        public string NativeWebPageStartCalibration { get; internal set; }
        public string NativeWebPageStartSettings { get; internal set; }
        /// <summary>
        /// These are fields of delegate types declared in DevicePlugin, not properties, and only
        /// code in the assembly can assign or invoke them.
        /// </summary>
        internal DevicePlugin.ReportReady ReportReadyFunc;
        internal DevicePlugin.EndTest EndTestFunc;
    }
}
