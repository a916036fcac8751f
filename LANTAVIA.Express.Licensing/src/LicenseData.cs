/*
 * Holds the state of one license: its key, a product type, a byte of product flags, a detection
 * flag word, optional expiry dates and registration details. Boolean properties each test one bit
 * of the product flag byte. The activation and trial-expiry checks combine those bits with the
 * stored activation state or the trial date. Setters for the dates, the detection flags and
 * activation are internal, so only code in this assembly fills them in after construction.
 */
namespace LANTAVIA.Express.Licensing
{
	using System;

	public sealed class LicenseData
	{
		/// <summary>
		/// Each constant is one bit of the product flag byte. For example, a flags byte of 6
		/// (binary 110) means activation is required and OCR is enabled, but the license is not a
		/// trial.
		/// </summary>
		const int TrialFlag = 1 << 0;
		const int ActivationFlag = 1 << 1;
		const int OCRFlag = 1 << 2;
		const int RegistrationRequiredFlag = 1 << 3;
		const int SignatureEnabledFlag = 1 << 4;

		DateTime? _DetectionUpdateExpirationDate;
		DateTime? _SoftwareUpdateExpirationDate;
		DateTime? _ExpirationData;

		long _DetectionTypeFlag;

		string  _Key;
		byte    _ProductFlags;
		byte    _ProductType;
		bool    _IsActivated;

		RegistrationInformation _Registration;

		public static LicenseData InvalidLicense
		{
			// Builds a new instance on each read with an empty key, so IsValidKey is false and
			// ProductType reads 0.
			get { return new LicenseData( string.Empty, 0, 0, 0 ); }
		}

		internal LicenseData( string key, byte productType, byte productFlag, long DetectionFlags )
		{
			_Key			= key;
			_ProductType	= productType;
			_ProductFlags	= productFlag;
            _DetectionTypeFlag = DetectionFlags;
            
			_IsActivated	= false;
		}

		internal byte ProductFlags
		{
			get { return _ProductFlags; }
		}

		public RegistrationInformation Registration
		{
			get { return _Registration; }
			set { _Registration = value; }
		}

		public DateTime? DetectionUpdateExpirationDate
		{
			get { return _DetectionUpdateExpirationDate; }
			internal set { _DetectionUpdateExpirationDate = value; }
		}

		public DateTime? SoftwareUpdateExpirationDate
		{
			get { return _SoftwareUpdateExpirationDate; }
			internal set { _SoftwareUpdateExpirationDate = value; }
		}

		public DateTime? TrialExpirationDate
		{
			get { return _ExpirationData; }
			internal set { _ExpirationData = value; }
		}

		public long DetectionTypeFlag
		{
			get { return _DetectionTypeFlag; }
			internal set { _DetectionTypeFlag = value; }
		}

		public bool RequiresActivation
		{
			get { return ( ProductFlags & ActivationFlag ) == ActivationFlag;}
		}

		public bool OCREnabled
		{
		    get { return ( ProductFlags & OCRFlag ) == OCRFlag; }
		}

		public bool IsTrial
		{
			get { return ( ProductFlags & TrialFlag ) == TrialFlag;}
		}

		public bool RegistrationRequired
		{
			get { return ( ProductFlags & RegistrationRequiredFlag ) == RegistrationRequiredFlag; }
		}

		public string LicenseKey
		{
			get { return _Key; }
		}

		public byte ProductType
		{
			get 
			{
				// Reports 0 whenever the key is null or empty, whatever type was passed to the
				// constructor.
				if ( string.IsNullOrEmpty( _Key ) )
					return 0;

				return _ProductType;
			}
		}

		public bool IsValidKey
		{
			get { return !string.IsNullOrEmpty( _Key ); }
		}

		public bool IsActivated
		{
			// A license whose activation bit is clear always counts as activated; only when that
			// bit is set does the stored activation state decide.
			get { return !RequiresActivation || _IsActivated; }
			internal set { _IsActivated = value; }
		}

		public bool IsSignatureEnabled
		{
			get { return ( ProductFlags & SignatureEnabledFlag ) == SignatureEnabledFlag; }
		}

		public bool IsTrialExpired
		{
			// Only trials with a date set can expire, compared against local time and inclusive of
			// the exact moment. A trial with no date never expires.
			get { return IsTrial && ( TrialExpirationDate.HasValue && TrialExpirationDate.Value <= DateTime.Now ); }
		}
	}
}
