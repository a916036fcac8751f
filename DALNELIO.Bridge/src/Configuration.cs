using System.Configuration;

namespace DALNELIO.Bridge
{
	/// <summary>
	/// Handles the configuration for the Bridge, Cache, and Rules Engine.  This reads key/value pairs from the
	/// app.config file.
	/// </summary>
	public class Configuration
	{
		private static object 		_initializeLock = new object();		// Synchronization
		private static bool			_isInitialized = false;				// Flag indicating whether the class has been initialized

		// RulesEngine Keys
		public const string			RULESENGINE_SERVER = "rulesengine.server"; // The server name or IP address of the rules engine
		public const string			RULESENGINE_CONNECTTIMEOUT = "rulesengine.connectTimeout"; // The number of milliseconds to wait for a connection to the rules engine 
		public const string			RULESENGINE_READTIMEOUT = "rulesengine.readTimeout"; // The number of milliseconds to wait for a response to a request for a report

		// Bridge Keys
		public const string			BRIDGE_ENCRYPTPATIENTCODE = "bridge.encryptPatientCode"; //(bool)
		public const string			BRIDGE_FILTERFIRSTNAME = "bridge.filterFirstName"; //(bool)
		public const string			BRIDGE_FILTERLASTNAME = "bridge.filterLastName"; //(bool)
		public const string			BRIDGE_FILTERNAME = "bridge.filterName"; //(bool)
		public const string			BRIDGE_FILTERRXNUMBER = "bridge.filterRxNumber"; //(bool)
		public const string			BRIDGE_FILTERPATHS = "bridge.filterPaths"; //(string)
		public const string			BRIDGE_CLEANPATHS = "bridge.cleanPaths"; //(string)
		public const string			BRIDGE_PRINTPHONE = "bridge.printPhone"; //(bool)
		public const string			BRIDGE_PRINTNAMEONMEDGUIDE = "bridge.printNameOnMedGuide"; //(bool)
		public const string			BRIDGE_HIDENAME = "bridge.hideName"; //(bool)
		public const string			BRIDGE_HIDERXNUMBER = "bridge.hideRxNumber"; //(bool)
		public const string			BRIDGE_HIDEDATE = "bridge.hideDate"; //(bool)
		public const string			BRIDGE_CADUCEUSIMAGESRC = "bridge.caduceusImageSrc"; //(string path)
		public const string			BRIDGE_CADUCEUSIMAGEWIDTH = "bridge.caduceusImageWidth"; //(int)
		public const string			BRIDGE_CADUCEUSIMAGEHEIGHT = "bridge.caduceusImageHeight"; //(int)
		public const string			BRIDGE_CONCATENATEOUTPUT = "bridge.concatenateOutput"; //(bool)

		// Cache Keys
		public const string			CACHE_SERVER = "cache.server";
		public const string			CACHE_PORTALID = "cache.portalID";
		public const string			CACHE_PATH = "cache.path";
		public const string			CACHE_STARTDAY = "cache.startDay";
		public const string			CACHE_STARTTIME = "cache.startTime";
		public const string			CACHE_PERIOD = "cache.period";
		public const string			CACHE_FORMATS = "cache.formats";
		public const string			CACHE_PRINT_FORMAT = "cache.printFormat";
		public const string			CACHE_WEB_FORMAT = "cache.webFormat";
		public const string			CACHE_IMMEDIATEUPDATE = "cache.immediateUpdate";
		public const string			CACHE_CONNECTTIMEOUT = "cache.connectTimeout";
		public const string			CACHE_READTIMEOUT = "cache.readTimeout";

		// PCL Keys
		public const string			PCL_HEADER	= "pcl.header";		// A PCL header that will be applied after the formfeed
		public const string			PCL_TRAILER = "pcl.trailer";	// A PCL trailer that will be appended at the end of the PCL output
		public const string			PCL_DISCLAIMER = "pcl.disclaimer"; // The text of the disclaimer
		public const string			PCL_DISCLAIMERMODE = "pcl.disclaimerMode"; // (string) Whether the disclaimer is on the left, right or centered

		// HL7 Keys
		public const string			HL7_FORMAT = "hl7.format";
		public const string			HL7_SOURCE = "hl7.source";
		public const string			HL7_PORTALID = "hl7.portalID";
		public const string			HL7_PORT = "hl7.port";
		public const string			HL7_OUTPUTPATH = "hl7.outputPath";

		// Logging Keys
		public const string			LOG_LEVEL = "log.level";

		/// <summary>
		/// Not referenced by any lookup here; all values come from AppSettings.
		/// </summary>
		private const string		bridgePropertyFile = "/bridge.properties";

		private Configuration() { }

		/// <summary>
		/// Only sets a flag under the lock; the accessors read AppSettings directly each time and
		/// do not depend on it.
		/// </summary>
		private static void Initialize()
		{
			lock (_initializeLock)
			{
				if (_isInitialized) return;

				_isInitialized = true;
			}
		}

		// Get the string value for a given key from the AppSettings, or the default value if it is not set
		private static string Get(string key, string defaultValue)
		{
			// Check to see if the value is set in AppSettings
			string value = System.Configuration.ConfigurationManager.AppSettings[key];
			
			// Only a missing key falls back; an empty value is returned as is.
			if (value == null)
			{
				return defaultValue;
			}

			return value;
		}
		
		// Get the value for a given key from the AppSettings.
		public static string GetProperty(string key)
		{
			Initialize();
			return Get(key, null);
		}
		
		// Use the value for a given key with a default value.
		public static string GetProperty(string key, string defaultValue)
		{
			Initialize();
			return Get(key, defaultValue);
		}

		// Use the value for a given key as an integer. If the value cannot be parsed to an integer, a -1 will be returned.
		public static int GetPropertyInt(string key)
		{
			Initialize();
			return GetPropertyInt(key, -1);
		}

		// Use the value for a given key as an integer with a default value. If the value cannot be parsed to an integer, the default value will be returned.
		public static int GetPropertyInt(string key, int defaultValue)
		{
			Initialize();

			string str = Get(key, null);

			if (str == null)
			{
				return defaultValue;
			}

			int value;

			// TryParse uses the current culture for integer parsing; values such as "1,000" fall
			// back to the default.
			if (!int.TryParse(str, out value))
			{
				return defaultValue;
			}

			return value;
		}

		// Use the value for a given key as a bool. If the value cannot be parsed to a bool, false will be returned.
		public static bool GetPropertyBool(string key)
		{
			Initialize();

			return GetPropertyBool(key, false);
		}

		// Use the value for a given key as a bool with a default value. If the value cannot be parsed to a bool, the default value will be returned.
		public static bool GetPropertyBool(string key, bool defaultValue)
		{
			Initialize();

			string str = Get(key, null);

			if (str == null)
			{
				return defaultValue;
			}

			bool value;

			// Accepts only "true" or "false" in any case, with surrounding whitespace allowed; "1"
			// or "yes" fall back to the default.
			if (!bool.TryParse(str, out value))
			{
				return defaultValue;
			}

			return value;
		}
	}
}
