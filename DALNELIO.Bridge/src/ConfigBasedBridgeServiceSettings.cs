/*
 * Builds bridge settings by starting from the base-class defaults and then overriding each one
 * from AppSettings through Configuration. Each read passes the current value as its default, so a
 * key that is missing, or a value that bool.TryParse rejects, leaves the base default in place.
 */
namespace DALNELIO.Bridge
{
	/// <summary>
	/// A settings class for the Bridge Service library. These settings are loaded from the Configuration class.
	/// </summary>
	public class ConfigBasedBridgeServiceSettings : BridgeServiceSettings
	{
		public ConfigBasedBridgeServiceSettings() : base()
		{
			LoadAppSettings();
		}

		/// <summary>
		/// Runs after the base constructor, so each property already holds its default; for
		/// example, with no bridge.filterName key, FilterName stays true.
		/// </summary>
		private void LoadAppSettings()
		{
			this.FilterFirstName	= Configuration.GetPropertyBool("bridge.filterFirstName", this.FilterFirstName);
			this.FilterLastName		= Configuration.GetPropertyBool("bridge.filterLastName", this.FilterLastName);
			this.FilterName			= Configuration.GetPropertyBool("bridge.filterName", this.FilterName);
			this.FilterRxNumber		= Configuration.GetPropertyBool("bridge.filterRxNumber", this.FilterRxNumber);
			this.FilterPaths		= Configuration.GetProperty("bridge.filterPaths", this.FilterPaths);
			this.CleanPaths			= Configuration.GetProperty("bridge.cleanPaths", this.CleanPaths);
			this.PrintPhone			= Configuration.GetPropertyBool("bridge.printPhone", this.PrintPhone);
			this.EncryptPatientCode	= Configuration.GetPropertyBool("bridge.encryptPatientCode", this.EncryptPatientCode);
			
			this.HideName = Configuration.GetPropertyBool("bridge.hideName", HideName);
			this.HideRxNumber = Configuration.GetPropertyBool("bridge.hideRxNumber", HideRxNumber);
			this.HideDate = Configuration.GetPropertyBool("bridge.hideDate", HideDate);
			this.PrintNameOnMedGuide = Configuration.GetPropertyBool("bridge.printNameOnMedGuide", PrintNameOnMedGuide);

			this.ConcatenateOutput = Configuration.GetPropertyBool("bridge.concatenateOutput", ConcatenateOutput);
		}
	}
}
