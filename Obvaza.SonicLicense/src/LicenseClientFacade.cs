using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Obvaza.SonicLicense
{
	/// <summary>
	/// Derived products supply Version. This class drives activation, release, maintenance and
	/// challenge code requests through LicenseClient.dll and keeps the last known authorisation
	/// state.
	/// </summary>
	public abstract class LicenseClientFacade
	{
		#region Variables

		private bool _authorized;
		private bool _isTrial;
		private bool _isOCRAllowed;
		private string _productCode;
		private string _userIdentifier;
		private string _trialMessage;
		private bool _showDebugErrors;
		/// <summary>
		/// Starts true so the licence key dialog is not offered until a real attempt has reported
		/// LC_SERVER_UNAVAILABLE.
		/// </summary>
		private bool _serverAvailable = true;
		private bool _showDialogs = true;
		
		#endregion
		#region Enums

		/// <summary>
		/// Values match the integers the native library writes through rc. They are cast straight
		/// from int, so their numbering must not change.
		/// </summary>
		public enum LCReturnCode
		{
			LC_SUCCESS = 0,
			LC_ACTIVATE_FAILED = 1,
			LC_DEACTIVATE_FAILED = 2,
			LC_INVALID_LICENSE = 3,
			LC_TRIAL_EXPIRED = 4,
			LC_TRIAL_PERIOD = 5,
			LC_NEED_LOCKOUT = 6,
			LC_SERVER_UNAVAILABLE = 7,
			LC_UNEXPECTED_XML = 8,
			LC_LICENSE_INFO_UPDATE_FAILED = 9,
			LC_CORRUPT_LICENSE_INFO = 10,
			LC_HARDWARE_CONFIGURATION_CHANGED = 11,
			LC_NO_MAINTENANCE = 12,
			LC_VERSION_MISMATCH = 13, 
			LC_PRODUCT_CODE_DNE  = 14,
			LC_PRODUCT_CODE_LOCKED = 15,
			LC_PRODUCT_CODE_INVALID = 16,
			LC_LICENSE_KEY_INVALID = 17,
			LC_UNKNOWN_ERROR = 18,
			LC_ACTIVATION_DISABLED = 19,
			LC_EXCEEDED_ACTIVATION_LIMIT = 20,
			LC_SQL_FAILURE = 21,
			LC_LICENSE_KEY_GENERATION_FAILURE = 22,
			LC_CHALLENGE_CODE_FAILED = 23
		};

		#endregion
		#region Nested classes

		/// <summary>
		/// Client handles are carried as long throughout. A zero handle is treated as failure to
		/// acquire a client.
		/// </summary>
		private delegate long AcquireLicenseClientDelegate(string productCode, string version, ref IntPtr errorMsg);
		private delegate long AcquireLicenseClientWithUserGuidDelegate(string productCode, string userGuid, string version, ref IntPtr errorMsg);
		private delegate bool AuthorizeInstanceDelegate(long lcPtr, ref int rc, ref IntPtr errorMsg);
		private delegate bool AuthorizeInstanceWithLicenseKeyDelegate(long lcPtr, string licenseKey, ref int rc, ref IntPtr errorMsg);
		private delegate bool GetChallengeCodeDelegate(long lcPtr, ref IntPtr challengeCode);
		private delegate bool GetLastExceptionDelegate(long lcPtr, ref IntPtr lastException);
		private delegate bool HasMaintenanceDelegate(long lcPtr, ref int rc, ref IntPtr errorMsg);
		private delegate bool ReleaseInstanceDelegate(long lcPtr, ref int rc, ref IntPtr errorMsg);
		private delegate long ReleaseLicenseClientDelegate(long lcPtr);
		private delegate void IsOCRAllowedDelegate(long lcPtr, ref bool isOCRAllowed);

		#endregion
		#region Static delegates

		private static AcquireLicenseClientDelegate LCAcquireLicenseClient;
		private static AcquireLicenseClientWithUserGuidDelegate LCAcquireLicenseClientWithUserGuid;
		private static ReleaseLicenseClientDelegate LCReleaseLicenseClient;
		private static GetChallengeCodeDelegate LCGetChallengeCode;
		private static AuthorizeInstanceDelegate LCAuthorizeInstance;
		private static AuthorizeInstanceWithLicenseKeyDelegate LCAuthorizeInstanceWithLicenseKey;
		private static ReleaseInstanceDelegate LCReleaseInstance;
		private static HasMaintenanceDelegate LCHasMaintenance;
		private static IsOCRAllowedDelegate LCIsOCRAllowed;
		private static GetLastExceptionDelegate LCGetLastException;

		#endregion
		#region Interrogating interfaces

		/// <summary>
		/// Your application needs to return it's version in the format
		/// 1.2.3.4 with nothing else
		/// </summary>
		public abstract string Version { get; }

		/// <summary>
		/// This is the core method that needs to be called
		/// in one way, shape or form to get the rest of
		/// the Interop class up and running.
		/// </summary>
		private static void InitializeDelegates()
		{
			// All delegates are assigned together, so checking the first one is enough to know the
			// set is ready.
			if (LCAcquireLicenseClient == null)
			{
				LCAcquireLicenseClient = new AcquireLicenseClientDelegate(
					AcquireLicenseClient);

				LCAcquireLicenseClientWithUserGuid =
					new AcquireLicenseClientWithUserGuidDelegate(
					AcquireLicenseClientWithUserGuid);

				LCReleaseLicenseClient = new ReleaseLicenseClientDelegate(
					ReleaseLicenseClient);

				LCGetChallengeCode = new GetChallengeCodeDelegate(
					GetChallengeCode);

				LCAuthorizeInstance = new AuthorizeInstanceDelegate(
					AuthorizeInstance);

				LCAuthorizeInstanceWithLicenseKey = new AuthorizeInstanceWithLicenseKeyDelegate(
					AuthorizeInstanceWithLicenseKey);

				LCReleaseInstance = new ReleaseInstanceDelegate(
					ReleaseInstance);

				LCHasMaintenance = new HasMaintenanceDelegate(
					HasMaintenance);

				LCIsOCRAllowed = new IsOCRAllowedDelegate(
					GetIsOCRAllowed);

				LCGetLastException = new GetLastExceptionDelegate(
					GetLastException);
			}
		}

		/// <summary>
		/// Determines whether or not to return information
		/// that is cool for debugging but the customer
		/// may not want to seen.  This mainly has an affect
		/// on dialogs.  Only set one time to make it stick,
		/// otherwise it will keep being blown away!
		/// </summary>
		public bool ShowDebugErrors
		{
			get
			{
				return _showDebugErrors;
			}
			set
			{
				_showDebugErrors = value;
			}
		}

		/// <summary>
		/// Decides on whether or not to show internal unmanaged messages
		/// to the user.  For example, this tells whether or not to
		/// show them the product code entry dialog, the license key
		/// entry dialog, and errors.
		/// </summary>
		public bool ShowDialogs
		{
			get
			{
				return _showDialogs;
			}
			set
			{
				_showDialogs = value;
			}
		}

		/// <summary>
		/// This is used in calling the unmanaged code
		/// after the instance is authenticated.  After
		/// you set the key you may call one of the other functions
		/// to adjust the result.
		/// </summary>
		public bool Authorized
		{
			get
			{
				return _authorized;
			}
			private set
			{
				_authorized = value;
			}
		}

		/// <summary>
		/// Tells whether the product is authorized, but it is a trial product.
		/// </summary>
		public bool IsTrial
		{
			get
			{
				return _isTrial;
			}
			private set
			{
				_isTrial = value;
			}
		}

		/// <summary>
		/// Tells whether the server came out to be available in
		/// the last activation attempt
		/// </summary>
		public bool ServerAvailable
		{
			get
			{
				return _serverAvailable;
			}
			private set
			{
				_serverAvailable = value;
			}
		}

		/// <summary>
		/// Knowing whether OCR is allowed is not a critical error.  The 
		/// reason for this is that, if in the future this function is
		/// disallowed or there's a problem realizing whether this feature
		/// is allowed, we need to be able to continue on.
		/// </summary>
		public bool IsOCRAllowed
		{
			get
			{
				// OCR is only reported when the instance is also authorised, whatever the native
				// library wrote to the field.
				return Authorized && _isOCRAllowed;
			}
			private set
			{
				_isOCRAllowed = value;
			}
		}

		/// <summary>
		/// This is used when initializing the license client, and if 
		/// not defined, the dialog will ask the customer to do it.
		/// </summary>
		public string ProductCode
		{
			get
			{
				return _productCode;
			}
			set
			{
				_productCode = value;
			}
		}

		/// <summary>
		/// This is a customer defined identifier, so you can pass
		/// an identifier to the HLM server and tie your customers
		/// to their licenses in the HLM.
		/// </summary>
		public string UserIdentifier
		{
			get
			{
				return _userIdentifier;
			}
			set
			{
				_userIdentifier = value;
			}
		}

		/// <summary>
		/// This is to tell how many days you have left in the trial period.
		/// This is not set if you don't have a trial period.
		/// </summary>
		public string TrialMessage
		{
			get
			{
				return _trialMessage;
			}
			private set
			{
				_trialMessage = value;
			}
		}

		#endregion
		#region Interface

		/// <summary>
		/// Uses the unmanaged dll to contact the HLM and check if the
		/// key pair is authorized.  Raw means the call is made directly
		/// to the HLM without using any intervening UI.
		/// </summary>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		public bool AuthorizeInstance(out LCReturnCode rc, out string errorMsg)
		{
			errorMsg = string.Empty;
			rc = LCReturnCode.LC_ACTIVATE_FAILED;
			// Version is checked before any dialog opens, because every native acquire call needs
			// it.
			if(string.IsNullOrEmpty(Version))
			{
				throw new ArgumentException("Version cannot be null or empty");
			}
			DialogResult dr = DialogResult.OK;
			// Repeats until authorised or a dialog returns something other than OK. With
			// ShowDialogs off, the break at the bottom limits this to a single pass.
			while(Authorized == false && dr == DialogResult.OK)
			{
				// if we want to show dialogs
				if(ShowDialogs == true && string.IsNullOrEmpty(ProductCode))
				{
					ProductCodeEntry pce = new ProductCodeEntry(this);
					pce.ShowDebugErrors = ShowDebugErrors;
					dr = pce.ShowDialog();
					// The result code and message are copied before Dispose so they survive the
					// form.
					errorMsg = pce.ErrorMessage;
					rc = pce.LCReturnCode;
					pce.Dispose();
				}
				else if(string.IsNullOrEmpty(ProductCode) == false)
				{
					AuthorizeInstanceRaw(out rc, out errorMsg);
				}

				// The licence key dialog only appears when the last attempt reported the server
				// unavailable. This is the offline path after a failed product code attempt.
				if(ShowDialogs == true && dr == DialogResult.OK && 
					ServerAvailable == false)
				{
					LicenseKeyEntry lke = new LicenseKeyEntry(this);
					lke.ShowDebugErrors = ShowDebugErrors;
					dr = lke.ShowDialog();
					errorMsg = lke.ErrorMessage;
					rc = lke.LCReturnCode;
					lke.Dispose();
				}

				// if we're still not authorized, and we got this far, then...
				if(ShowDialogs == true && Authorized == false && dr == DialogResult.OK)
				{
					// The hidden TopMost form is used as the owner so the warning appears above
					// other windows.
					using(Form f = new Form()) 
					{
						f.TopMost = true;
						MessageBox.Show(f, "Activation has failed.  " + errorMsg,
							"Activation", MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);
					}
					// null out the product code so the user has to type it in again!
					ProductCode = null;
				}

				if(ShowDialogs == false)
				{
					break;
				}
			}
			return Authorized;
		}

		/// <summary>
		/// This is like AuthorizeInstance but it explicitly handles license key entry.
		/// This is useful because there is no form that surfaces the license key to 
		/// manual entry yet.
		/// </summary>
		/// <param name="licenseKey">License key entered</param>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		public bool AuthorizeInstanceWithLicenseKey(string licenseKey, out LCReturnCode rc, out string errorMsg)
		{
			errorMsg = string.Empty;

			rc = LCReturnCode.LC_ACTIVATE_FAILED;

			// The out values set just above are overwritten by this call; Authorized is read
			// afterwards because the raw method updates it.
			AuthorizeInstanceWithLicenseKeyRaw(licenseKey, out rc, out errorMsg);			

			return Authorized;
		}

		/// <summary>
		/// It is important to release the instance of the application
		/// if the customer is for instance removing the product, or
		/// they are removing this product from the only PC that it can
		/// be used on.  This record in the HLM will opt them out of the
		/// license, and it will become available once again on the HLM.
		/// </summary>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		/// <remarks>You cannot change the ProductCode after releasing</remarks>
		public bool ReleaseInstance(out LCReturnCode rc, out string errorMsg)
		{
			// Unlike AuthorizeInstance, release and maintenance checks never prompt, so both
			// values must already be set.
			if(string.IsNullOrEmpty(ProductCode))
			{
				throw new ArgumentException("Product code cannot be null or empty");
			}
			if(string.IsNullOrEmpty(Version))
			{
				throw new ArgumentException("Version cannot be null or empty");
			}
			return ReleaseInstanceRaw(out rc, out errorMsg);
		}

		/// <summary>
		/// Checks to see whether the license is open to new updates.
		/// </summary>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		public bool HasMaintenance (out LCReturnCode rc, out string errorMsg)
		{
			if(string.IsNullOrEmpty(ProductCode))
			{
				throw new ArgumentException("Product code cannot be null or empty");
			}
			if(string.IsNullOrEmpty(Version))
			{
				throw new ArgumentException("Version cannot be null or empty");
			}
			return HasMaintenanceRaw(out rc, out errorMsg);
		}

		/// <summary>
		/// This is used when there is some problem handling the 'product code'.
		/// </summary>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		public string GetChallengeCode(out LCReturnCode rc, out string errorMsg)
		{
			InitializeDelegates();

			rc = LCReturnCode.LC_CHALLENGE_CODE_FAILED;
			errorMsg = string.Empty;

			try
			{
				IntPtr ccPtr = IntPtr.Zero;
				long lcPtr = LCAcquireLicenseClient(
					ProductCode, Version, ref ccPtr);

				// The same pointer first receives any error text from acquiring the client. Only
				// when that stays zero is it reused to receive the challenge code.
				if(lcPtr != 0 && ccPtr == IntPtr.Zero)
				{
					LCGetChallengeCode(lcPtr, ref ccPtr);
					// Success is reported whatever LCGetChallengeCode returns. The result is
					// whatever string ccPtr points to afterwards.
					rc = LCReturnCode.LC_SUCCESS;
					string outStr = Marshal.PtrToStringUni(ccPtr);
					FreeString(ccPtr);
					return outStr;
				}
				else if (lcPtr == 0)
				{
					errorMsg = "Unable to acquire license client";
				}
				else
				{
					string outStr = Marshal.PtrToStringUni(ccPtr);
					FreeString(ccPtr);
					errorMsg = outStr;
				}
			}
			catch (Exception e)
			{
				errorMsg = e.GetType().ToString() + "\n";
				errorMsg += e.Message;
			}
			// Every failure path returns an empty string; the reason is in errorMsg and rc.
			return "";
		}

		/// <summary>
		/// Used when the dialog indicates something is wrong, this
		/// gives the last exception returned from 
		/// the unmanaged code.
		/// </summary>
		/// <returns></returns>
		public string GetLastException()
		{
			InitializeDelegates();
			
			try
			{
				if(!string.IsNullOrEmpty(ProductCode))
				{
					IntPtr ccPtr = IntPtr.Zero;
					long lcPtr = LCAcquireLicenseClient(
						ProductCode, Version, ref ccPtr);

					// As in GetChallengeCode, a non-zero pointer after acquiring means error text
					// rather than the last exception.
					if(lcPtr != 0 && ccPtr == IntPtr.Zero)
					{
						LCGetLastException(lcPtr, ref ccPtr);
						string outStr = Marshal.PtrToStringUni(ccPtr);
						FreeString(ccPtr);
						return outStr;
					}
					else if(lcPtr == 0)
					{
						return "Unable to acquire license client";
					}
					else
					{
						string outStr = Marshal.PtrToStringUni(ccPtr);
						FreeString(ccPtr);
						return outStr;
					}
				}
				else
				{
					// Without a product code no client can be acquired, so a fixed message is
					// returned instead.
					return "Exception, but product code is empty";
				}
			}
			catch (Exception e)
			{
				return e.GetType().ToString() + "\n" + e.Message;
			}
		}

		#endregion
		#region Interop calls to the unmanaged code

		/// <summary>
		/// Uses the unmanaged dll to contact the HLM and check if the
		/// key pair is authorized.  Raw means the call is made directly
		/// to the HLM without using any intervening UI.
		/// </summary>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		internal bool AuthorizeInstanceRaw(out LCReturnCode rc, out string errorMsg)
		{
			InitializeDelegates();
			errorMsg = string.Empty;
			rc = LCReturnCode.LC_ACTIVATE_FAILED;
			
			bool authorized = false;

			try
			{
				if(string.IsNullOrEmpty(ProductCode))
				{
					errorMsg = "Product code may not be empty";
					rc = LCReturnCode.LC_ACTIVATE_FAILED;
				}
				else if(string.IsNullOrEmpty(Version))
				{
					errorMsg = "Version may not be empty";
					rc = LCReturnCode.LC_ACTIVATE_FAILED;
				}
				// in the case that we want to use the identifier of who
				// the user is in accessing the HLM
				else if(!string.IsNullOrEmpty(UserIdentifier))
				{
					IntPtr errorPtr = IntPtr.Zero;
					long lcPtr = LCAcquireLicenseClientWithUserGuid(
						ProductCode, UserIdentifier, Version, ref errorPtr);

					// A zero handle means acquisition failed. A non-zero errorPtr means the
					// library returned error text, which is read and freed in the last branch.
					if(lcPtr != 0 && errorPtr == IntPtr.Zero)
					{
						// The preset value is passed in and out. If the native call leaves it
						// untouched, rc reads LC_ACTIVATE_FAILED.
						int lcrc = (int)LCReturnCode.LC_ACTIVATE_FAILED;
						authorized = LCAuthorizeInstance(
							lcPtr, ref lcrc, ref errorPtr);
						rc = (LCReturnCode)lcrc;
						// Each native string is converted to managed text before FreeString
						// releases the unmanaged copy. Reversing these two lines would read freed
						// memory.
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
					else if(lcPtr == 0)
					{
						errorMsg = "Unable to acquire license client";
					}
					else
					{
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
				}
				// finally the normal case
				else
				{
					IntPtr errorPtr = IntPtr.Zero;
					long lcPtr = LCAcquireLicenseClient(
						ProductCode, Version, ref errorPtr);

					if(lcPtr != 0 && errorPtr == IntPtr.Zero)
					{
						int lcrc = (int)LCReturnCode.LC_ACTIVATE_FAILED;
						authorized = LCAuthorizeInstance(
							lcPtr, ref lcrc, ref errorPtr);
						rc = (LCReturnCode)lcrc;
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
					else if(lcPtr == 0)
					{
						errorMsg = "Unable to acquire license client";
					}
					else
					{
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
				}
			}
			catch (Exception e)
			{
				errorMsg = e.GetType().ToString() + "\n";
				errorMsg += e.Message;
				// An exception returns before the state updates below, so Authorized,
				// ServerAvailable and the OCR flag keep their previous values.
				return authorized;
			}

			// figure out if the server available is true
			ServerAvailable = true;

			// Authorized and IsTrial are only ever set true here, never cleared. A later failing
			// call leaves an earlier success in place; only ReleaseInstanceRaw clears Authorized.
			if(rc == LCReturnCode.LC_SUCCESS)
			{
				Authorized = true;
			}
			else if(rc == LCReturnCode.LC_TRIAL_PERIOD)
			{
				Authorized = true;
				IsTrial = true;
				// For a trial the native message holds the trial text, so errorMsg doubles as
				// TrialMessage.
				TrialMessage = errorMsg;
			}
			else if(rc == LCReturnCode.LC_SERVER_UNAVAILABLE)
			{
				ServerAvailable = false;
			}

			// find the value of 'OCR is allowed'.
			try
			{
				// The OCR query always acquires a client without UserIdentifier, even when the
				// authorisation above used one. A failure here is swallowed so the OCR lookup can
				// never turn an authorisation into an error.
				IntPtr errorPtr = System.IntPtr.Zero;
				long lcPtr = LCAcquireLicenseClient(
					ProductCode, Version, ref errorPtr);
				if(lcPtr != 0 && errorPtr == System.IntPtr.Zero)
				{
					// Writes the backing field directly because the property setter is private and
					// a property cannot be passed by ref. The public getter still ANDs it with
					// Authorized.
					LCIsOCRAllowed(lcPtr, ref this._isOCRAllowed);
				}
			}
			catch
			{
				// don't need to handle exception here, but more confusing if
				// we let an exception get thrown!
			}

			return Authorized;
		}

		/// <summary>
		/// Uses the unmanaged dll to contact the HLM and check if the
		/// key pair is authorized.  Raw means the call is made directly
		/// to the HLM without using any intervening UI.
		/// </summary>
		/// <param name="licenseKey">License key entered manually by user</param>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		internal bool AuthorizeInstanceWithLicenseKeyRaw(string licenseKey, out LCReturnCode rc, out string errorMsg)
		{
			InitializeDelegates();
			errorMsg = string.Empty;
			rc = LCReturnCode.LC_ACTIVATE_FAILED;

			bool authorized = false;

			try
			{
				if(string.IsNullOrEmpty(ProductCode))
				{
					errorMsg = "Product code may not be empty";
					rc = LCReturnCode.LC_ACTIVATE_FAILED;
				}
				else if(string.IsNullOrEmpty(Version))
				{
					errorMsg = "Version may not be empty";
					rc = LCReturnCode.LC_ACTIVATE_FAILED;
				}
				else 
				{
					IntPtr errorPtr = IntPtr.Zero;
					long lcPtr = 0;

					// UserIdentifier chooses which acquire call is used, so the server can tie the
					// activation to that identifier.
					if(string.IsNullOrEmpty(UserIdentifier))
					{
						lcPtr = LCAcquireLicenseClient(
							ProductCode, Version, ref errorPtr);
					}
					else
					{
						lcPtr = LCAcquireLicenseClientWithUserGuid(
							ProductCode, UserIdentifier, Version, ref errorPtr);
					}

					if(lcPtr != 0 && errorPtr == IntPtr.Zero)
					{
						int lcrc = (int)LCReturnCode.LC_ACTIVATE_FAILED;
						authorized = LCAuthorizeInstanceWithLicenseKey(
							lcPtr, licenseKey, ref lcrc, ref errorPtr);
						rc = (LCReturnCode)lcrc;
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
					else if(lcPtr == 0)
					{
						errorMsg = "Unable to acquire license client";
					}
					else
					{
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
				}
			}
			catch (Exception e)
			{
				errorMsg = e.GetType().ToString() + "\n";
				errorMsg += e.Message;
				return authorized;
			}

			// figure out if the server available is true
			ServerAvailable = true;

			if(rc == LCReturnCode.LC_SUCCESS)
			{
				Authorized = true;
			}
			else if(rc == LCReturnCode.LC_TRIAL_PERIOD)
			{
				Authorized = true;
				IsTrial = true;
				TrialMessage = errorMsg;
			}
			else if(rc == LCReturnCode.LC_SERVER_UNAVAILABLE)
			{
				ServerAvailable = false;
			}

			// get is ocr allowed
			try
			{
				// Same OCR lookup as in AuthorizeInstanceRaw. It ignores UserIdentifier, and any
				// failure is swallowed.
				IntPtr errorPtr = System.IntPtr.Zero;
				long lcPtr = LCAcquireLicenseClient(
					ProductCode, Version, ref errorPtr);
				if(lcPtr != 0 && errorPtr == System.IntPtr.Zero)
				{
					LCIsOCRAllowed(lcPtr, ref this._isOCRAllowed);
				}
			}
			catch
			{
				// don't need to handle exception here, but more confusing if
				// we let an exception get thrown!
			}

			return Authorized;
		}

		/// <summary>
		/// Uses the unmanaged dll to contact the HLM and release an instance.
		/// Raw means the call is made directly to the HLM without using any
		/// intervening UI.
		/// </summary>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		internal bool ReleaseInstanceRaw(out LCReturnCode rc, out string errorMsg)
		{
			InitializeDelegates();
			errorMsg = string.Empty;
			rc = LCReturnCode.LC_DEACTIVATE_FAILED;
			
			bool authorized = false;

			try
			{
				if(string.IsNullOrEmpty(ProductCode))
				{
					errorMsg = "Product code may not be empty";
					rc = LCReturnCode.LC_DEACTIVATE_FAILED;
				}
				else if(string.IsNullOrEmpty(Version))
				{
					errorMsg = "Version may not be empty";
					rc = LCReturnCode.LC_DEACTIVATE_FAILED;
				}
				// in the case that we want to use the identifier of who
				// the user is in accessing the HLM
				else if(!string.IsNullOrEmpty(UserIdentifier))
				{
					IntPtr errorPtr = IntPtr.Zero;
					long lcPtr = LCAcquireLicenseClientWithUserGuid(
						ProductCode, UserIdentifier, Version, ref errorPtr);

					if(lcPtr != 0 && errorPtr == IntPtr.Zero)
					{
						int lcrc = (int)LCReturnCode.LC_ACTIVATE_FAILED;
						authorized = LCReleaseInstance(
							lcPtr, ref lcrc, ref errorPtr);
						rc = (LCReturnCode)lcrc;
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
					else if(lcPtr == 0)
					{
						errorMsg = "Unable to acquire license client";
					}
					else
					{
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
				}
				// finally the normal case
				else
				{
					IntPtr errorPtr = IntPtr.Zero;
					long lcPtr = LCAcquireLicenseClient(
						ProductCode, Version, ref errorPtr);

					if(lcPtr != 0 && errorPtr == IntPtr.Zero)
					{
						int lcrc = (int)LCReturnCode.LC_ACTIVATE_FAILED;
						authorized = LCReleaseInstance(
							lcPtr, ref lcrc, ref errorPtr);
						rc = (LCReturnCode)lcrc;
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
					else if(lcPtr == 0)
					{
						errorMsg = "Unable to acquire license client";
					}
					else
					{
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
				}

				// Authorized is cleared after any release attempt that did not throw, whether or
				// not the server accepted it.
				Authorized = false;
			}
			catch (Exception e)
			{
				errorMsg = e.GetType().ToString() + "\n";
				errorMsg += e.Message;
				return authorized;
			}

			// figure out if the server available is true
			ServerAvailable = true;

			if(rc == LCReturnCode.LC_SERVER_UNAVAILABLE)
			{
				ServerAvailable = false;
			}

			// Success is judged from rc alone, not from the bool the native call returned.
			return (rc == LCReturnCode.LC_SUCCESS);
		}

		/// <summary>
		/// Uses the unmanaged dll to contact the HLM and find out
		/// if the key pair is open to new updates or not.  If 
		/// yes, there is more maintenance available.
		/// </summary>
		/// <param name="rc">Out variable for the return code from the server</param>
		/// <param name="errorMsg">Out variable for the error message returned</param>
		/// <returns></returns>
		internal bool HasMaintenanceRaw(out LCReturnCode rc, out string errorMsg)
		{
			InitializeDelegates();
			errorMsg = string.Empty;
			rc = LCReturnCode.LC_DEACTIVATE_FAILED;
			
			bool authorized = false;

			try
			{
				if(string.IsNullOrEmpty(ProductCode))
				{
					errorMsg = "Product code may not be empty";
					rc = LCReturnCode.LC_DEACTIVATE_FAILED;
				}
				else if(string.IsNullOrEmpty(Version))
				{
					errorMsg = "Version may not be empty";
					rc = LCReturnCode.LC_DEACTIVATE_FAILED;
				}
				// in the case that we want to use the identifier of who
				// the user is in accessing the HLM
				else if(!string.IsNullOrEmpty(UserIdentifier))
				{
					IntPtr errorPtr = IntPtr.Zero;
					long lcPtr = LCAcquireLicenseClientWithUserGuid(
						ProductCode, UserIdentifier, Version, ref errorPtr);

					if(lcPtr != 0 && errorPtr == IntPtr.Zero)
					{
						int lcrc = (int)LCReturnCode.LC_ACTIVATE_FAILED;
						authorized = LCHasMaintenance(
							lcPtr, ref lcrc, ref errorPtr);
						rc = (LCReturnCode)lcrc;
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
					else if(lcPtr == 0)
					{
						errorMsg = "Unable to acquire license client";
					}
					else
					{
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
				}
				// finally the normal case
				else
				{
					IntPtr errorPtr = IntPtr.Zero;
					long lcPtr = LCAcquireLicenseClient(
						ProductCode, Version, ref errorPtr);

					if(lcPtr != 0 && errorPtr == IntPtr.Zero)
					{
						int lcrc = (int)LCReturnCode.LC_ACTIVATE_FAILED;
						authorized = LCHasMaintenance(
							lcPtr, ref lcrc, ref errorPtr);
						rc = (LCReturnCode)lcrc;
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
					else if(lcPtr == 0)
					{
						errorMsg = "Unable to acquire license client";
					}
					else
					{
						string outStr = Marshal.PtrToStringUni(errorPtr);
						FreeString(errorPtr);
						errorMsg = outStr;
					}
				}
			}
			catch (Exception e)
			{
				errorMsg = e.GetType().ToString() + "\n";
				errorMsg += e.Message;
				return authorized;
			}

			// figure out if the server available is true
			ServerAvailable = true;

			if(rc == LCReturnCode.LC_SERVER_UNAVAILABLE)
			{
				ServerAvailable = false;
			}

			// As with release, only rc decides the result, so LC_NO_MAINTENANCE and other codes
			// give false.
			return (rc == LCReturnCode.LC_SUCCESS);
		}
		#endregion
		#region DLL imports

		// Wraps calls to the actual LicenseClient.dll
		//
		// Call FreeString once you have converted the IntPtr
		// returned by many of these functions to a string in C#
		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern long AcquireLicenseClient (
			[In()]string productCode,
			[In()]string version,
			[Out()][In()]ref IntPtr errorMsg);

		/// <summary>
		/// Every string parameter and returned pointer is UTF-16, matching PtrToStringUni on the
		/// managed side.
		/// </summary>
		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern long AcquireLicenseClientWithUserGuid (
			[In()]string productCode,
			[In()]string userGuid,
			[In()]string version,
			[Out()][In()]ref IntPtr errorMsg);

		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern long ReleaseLicenseClient(
			[In()]long lcPtr);

		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern bool GetChallengeCode(
			[In()]long lcPtr,
			[Out()][In()]ref IntPtr challengeCode);

		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern bool AuthorizeInstance(
			[In()]long lcPtr,
			[Out()][In()]ref int rc,
			[Out()][In()]ref IntPtr errorMsg);

		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern bool AuthorizeInstanceWithLicenseKey(
			[In()]long lcPtr,
			[In()]string licenseKey,
			[Out()][In()]ref int rc,
			[Out()][In()]ref IntPtr errorMsg);

		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern bool ReleaseInstance(
			[In()]long lcPtr,
			[Out()][In()]ref int rc,
			[Out()][In()]ref IntPtr errorMsg);

		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern bool HasMaintenance(
			[In()]long lcPtr,
			[Out()][In()]ref int rc,
			[Out()][In()]ref IntPtr errorMsg);

		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern void GetIsOCRAllowed(
			[In()]long lcPtr,
			[Out()][In()]ref bool isOCRAllowed);

		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern bool GetLastException(
			[In()]long lcPtr,
			[Out()][In()]ref IntPtr lastException); 

		/// <summary>
		/// This function is used internally to release the
		/// string that has been allocated by an external dll.
		/// </summary>
		/// <param name="str">String to release</param>
		/// <returns>Whether it was successful or not</returns>
		[DllImport(@"LicenseClient.dll", CharSet = CharSet.Unicode)]
		static private extern bool FreeString(
			[In()] IntPtr str);
		#endregion
	}
}
