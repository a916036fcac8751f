/*
 * Serializable parameter classes: a base carrying device settings, the parent common settings and
 * settings-security data, and two subclasses that add patient, report or device details.
 */
using System;
using System.Collections.Generic;


namespace JallaRex
{
    [Serializable]
    public class XBAPParametersBase
    {
        public DevicePlugin.DeviceSettings DeviceSettings { get; set; }
        public CommonSettings ParentCommonSettings { get; set; }
        /// <summary>
        /// These two are public fields, not properties, and hold the SettingsConfig entries and
        /// their string keys as separate lists.
        /// </summary>
        public List<SettingsConfig> SettingsSecurity;
        public List<string> SettingsSecurityKeys;
    }

    [Serializable]
    public class XBAPReviewParameters : XBAPParametersBase
    {
        public string ReportId { get; set; }
        public PatientInfo PatInfo { get; set; }
    }

    [Serializable]
    public class XBAPTestParameters : XBAPParametersBase
    {
        public PatientInfo PatInfo { get; set; }
        public ReportInfo RepInfo { get; set; }
        public string DeviceId { get; set; }
    }
}
