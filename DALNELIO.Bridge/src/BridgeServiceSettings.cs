using System;

namespace DALNELIO.Bridge
{
	/// <summary>
	/// A settings class for the Bridge Service library.
	/// </summary>
	public class BridgeServiceSettings
	{
		public bool EncryptPatientCode { get; set; } // encryptPatientCode (bool)
		
		public bool FilterFirstName { get; set; } // filterFirstName (bool)
		
		public bool FilterLastName { get; set; } // filterLastName (bool)
		
		public bool FilterName { get; set; } // filterName (bool)
		
		public bool FilterRxNumber { get; set; } // filterRxNumber (bool)
		
		public string FilterPaths { get; set; } // filterPaths (string)
		
		public string CleanPaths { get; set; } // cleanPaths (string)
		
		public bool PrintPhone { get; set; } // printPhone (bool)
		
		public bool HideName { get; set; } // hideName (bool)
		
		public bool HideRxNumber { get; set; } // hideRxNumber (bool)
		
		public bool HideDate { get; set; } // hideDate (bool)

		public bool PrintNameOnMedGuide { get; set; } // printNameOnMedGuide (bool)
		
		public bool ConcatenateOutput { get; set; } // concatenateOutput (bool)

		/// <summary>
		/// Defaults used when a subclass finds no value for a key: all name and Rx number filtering
		/// on, nothing hidden, the name printed on med guides, paths empty.
		/// </summary>
		public BridgeServiceSettings()
		{
			this.PrintPhone = false;
			this.EncryptPatientCode = false;

			this.FilterFirstName	= true;
			this.FilterLastName		= true;
			this.FilterName			= true;
			this.FilterRxNumber		= true;
			this.FilterPaths		= String.Empty;
			this.CleanPaths			= String.Empty;

			this.HideName = false;
			this.HideRxNumber = false;
			this.HideDate = false;
			this.PrintNameOnMedGuide = true;

			this.ConcatenateOutput = false;
		}
	}
}
