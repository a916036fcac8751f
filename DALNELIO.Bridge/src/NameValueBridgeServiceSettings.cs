using System.Collections.Generic;

namespace DALNELIO.Bridge
{
	/// <summary>
	/// A settings class for the Bridge Service library that is loaded from a Name/Value pair table. The settings
	/// will get the values from the settings and if it is not present, it will use the defaults. This can be used
	/// instead of the Configuration class if the settings are in a database or other data storage.
	/// </summary>
	public class NameValueBridgeServiceSettings : BridgeServiceSettings
	{
		/// <summary>
		/// This constructor creates a new BridgeServiceSettings class instance from a dictionary settings list.
		/// </summary>
		/// <param name="settings">A dictionary list that contains settings.</param>
		public NameValueBridgeServiceSettings(IDictionary<string, string> settings) : base()
		{
			this.FilterFirstName	= GetBoolValue(settings, "bridge.filterFirstName", this.FilterFirstName);
			this.FilterLastName		= GetBoolValue(settings, "bridge.filterLastName", this.FilterLastName);
			this.FilterName			= GetBoolValue(settings, "bridge.filterName", this.FilterName);
			this.FilterRxNumber		= GetBoolValue(settings, "bridge.filterRxNumber", this.FilterRxNumber);
			this.FilterPaths		= GetStringValue(settings, "bridge.filterPaths", this.FilterPaths);
			this.CleanPaths			= GetStringValue(settings, "bridge.cleanPaths", this.CleanPaths);
			this.PrintPhone			= GetBoolValue(settings, "bridge.printPhone", this.PrintPhone);
			this.EncryptPatientCode	= GetBoolValue(settings, "bridge.encryptPatientCode", this.EncryptPatientCode);
			
			this.HideName = GetBoolValue(settings, "bridge.hideName", this.HideName);
			this.HideRxNumber = GetBoolValue(settings, "bridge.hideRxNumber", this.HideRxNumber);
			this.HideDate = GetBoolValue(settings, "bridge.hideDate", this.HideDate);
			this.PrintNameOnMedGuide = GetBoolValue(settings, "bridge.printNameOnMedGuide", this.PrintNameOnMedGuide);
		}

		/// <summary>
		/// Returns the default when the key is absent or the value does not parse as a bool.
		/// </summary>
		private bool GetBoolValue(IDictionary<string, string> settings, string key, bool defaultValue)
		{
			if (!settings.ContainsKey(key))
			{
				return defaultValue;
			}

			string value;

			if (!settings.TryGetValue(key, out value))
			{
				return defaultValue;
			}

			bool result;

			if (bool.TryParse(value, out result))
			{
				return result;
			}

			return defaultValue;
		}

		/// <summary>
		/// Returns the stored value as is, including null or empty, whenever the key exists.
		/// </summary>
		private string GetStringValue(IDictionary<string, string> settings, string key, string defaultValue)
		{
			if (!settings.ContainsKey(key))
			{
				return defaultValue;
			}

			string value;

			if (settings.TryGetValue(key, out value))
			{
				return value;
			}

			return defaultValue;
		}
	}
}
