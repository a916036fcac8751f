/*
 * Wraps one DataRow of a prescriber-directory table as an entity object. Each column is exposed as
 * a typed virtual property built on the base GetRowValue and SetRowValue helpers. IsDBNullValue,
 * GetProperty and SetProperty let callers reach the same columns by name through switches that
 * route back to those properties. DBNull checks and null writes take Context.EntityObjectLock
 * keyed by emap.TableName, so all of these paths work on one row under one per-table lock.
 * DateTime columns are stored in UTC and returned in local time. A newly created row gets
 * LastDownloadedDate defaulted before any property is read.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The attribute keeps this class out of code-coverage results. The generic base supplies Row,
	/// Context, emap, IsCreated, GetRowValue and SetRowValue, which every member below relies on.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSSureScriptsPrescriberDirectoryBase: EntityObject<eRxWSSureScriptsPrescriberDirectory>
	{
		#region Base
		/// <summary>
		/// The base constructor runs before this body, so Row, Context and IsCreated are already
		/// set when the default below is applied. The row passed in is the one every property reads
		/// and writes from then on; nothing here copies it.
		/// </summary>
		public eRxWSSureScriptsPrescriberDirectoryBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a row the base reports as created gets the default. For any other row,
			// LastDownloadedDate is left exactly as the row holds it, including DBNull. The check
			// and the write share one write lock on the table so another thread cannot interleave
			// between them.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				// Because the column is tested for DBNull first, a value already placed in the row
				// by the caller wins over the default. The default is written straight to the row
				// as DateTime.UtcNow, bypassing the LastDownloadedDate setter. Since it is already
				// UTC, the getter later shifts it to local time exactly like a value stored
				// through the setter. For example, in a zone at UTC+2, a default of 08:00 UTC
				// reads back as 10:00.
				if (Row["LastDownloadedDate"] == System.DBNull.Value)
					Row["LastDownloadedDate"] = DateTime.UtcNow;
				});

		}
		#endregion
		#region Properties
		/// <summary>
		/// String columns all follow this shape: the getter and setter pass the column name and a
		/// flag straight to the base helpers. What the row holds for DBNull is decided there, not
		/// here. To tell a missing value apart from a stored one, use IsDBNullValue or GetProperty
		/// rather than this getter.
		/// </summary>
		public virtual string SPI
		{
			get
			{
				// The flag is true for this column. The same true flag appears on every column
				// that IsComplete requires, and LastModifiedDate also passes true.
				return GetRowValue<string>("SPI", true
			);
			}
			set
			{
				// The string is handed to SetRowValue as given. To write DBNull, callers go
				// through SetProperty with null, which writes the row directly under the write
				// lock instead of calling this setter.
				SetRowValue<string>("SPI", value
, true			);
			}
		}
		public virtual string DEA
		{
			get
			{
				return GetRowValue<string>("DEA", true
			);
			}
			set
			{
				SetRowValue<string>("DEA", value
, true			);
			}
		}
		/// <summary>
		/// StateLicenseNumber is the first column read with a false flag. Columns with a false
		/// flag, like this one, are never checked by IsComplete, so a row can be complete while
		/// this column is DBNull.
		/// </summary>
		public virtual string StateLicenseNumber
		{
			get
			{
				// The getter uses the same flag value as the setter below. The read and write
				// sides of each property are kept in step in this way throughout the class.
				return GetRowValue<string>("StateLicenseNumber", false
			);
			}
			set
			{
				SetRowValue<string>("StateLicenseNumber", value
, false			);
			}
		}
		/// <summary>
		/// This column passes true and is one of the seventeen that IsComplete insists are
		/// non-DBNull.
		/// </summary>
		public virtual string SpecialtyCodePrimary
		{
			get
			{
				return GetRowValue<string>("SpecialtyCodePrimary", true
			);
			}
			set
			{
				SetRowValue<string>("SpecialtyCodePrimary", value
, true			);
			}
		}
		public virtual string PrefixName
		{
			get
			{
				return GetRowValue<string>("PrefixName", false
			);
			}
			set
			{
				SetRowValue<string>("PrefixName", value
, false			);
			}
		}
		/// <summary>
		/// LastName and FirstName both pass true and both must hold values for IsComplete.
		/// MiddleName, PrefixName and SuffixName pass false and do not count toward completeness.
		/// </summary>
		public virtual string LastName
		{
			get
			{
				return GetRowValue<string>("LastName", true
			);
			}
			set
			{
				SetRowValue<string>("LastName", value
, true			);
			}
		}
		public virtual string FirstName
		{
			get
			{
				return GetRowValue<string>("FirstName", true
			);
			}
			set
			{
				SetRowValue<string>("FirstName", value
, true			);
			}
		}
		public virtual string MiddleName
		{
			get
			{
				return GetRowValue<string>("MiddleName", false
			);
			}
			set
			{
				SetRowValue<string>("MiddleName", value
, false			);
			}
		}
		public virtual string SuffixName
		{
			get
			{
				return GetRowValue<string>("SuffixName", false
			);
			}
			set
			{
				SetRowValue<string>("SuffixName", value
, false			);
			}
		}
		public virtual string ClinicName
		{
			get
			{
				return GetRowValue<string>("ClinicName", false
			);
			}
			set
			{
				SetRowValue<string>("ClinicName", value
, false			);
			}
		}
		/// <summary>
		/// AddressLine1, City, State and Zip are required by IsComplete, while AddressLine2 is not.
		/// Zip is kept as a string, so any leading zeros in a value set through this property are
		/// preserved as given.
		/// </summary>
		public virtual string AddressLine1
		{
			get
			{
				return GetRowValue<string>("AddressLine1", true
			);
			}
			set
			{
				SetRowValue<string>("AddressLine1", value
, true			);
			}
		}
		public virtual string AddressLine2
		{
			get
			{
				return GetRowValue<string>("AddressLine2", false
			);
			}
			set
			{
				SetRowValue<string>("AddressLine2", value
, false			);
			}
		}
		public virtual string City
		{
			get
			{
				return GetRowValue<string>("City", true
			);
			}
			set
			{
				SetRowValue<string>("City", value
, true			);
			}
		}
		public virtual string State
		{
			get
			{
				return GetRowValue<string>("State", true
			);
			}
			set
			{
				SetRowValue<string>("State", value
, true			);
			}
		}
		public virtual string Zip
		{
			get
			{
				return GetRowValue<string>("Zip", true
			);
			}
			set
			{
				SetRowValue<string>("Zip", value
, true			);
			}
		}
		/// <summary>
		/// PhonePrimary and Fax pass true and are required for completeness. The alternate phones
		/// and Email below pass false and are not required.
		/// </summary>
		public virtual string PhonePrimary
		{
			get
			{
				return GetRowValue<string>("PhonePrimary", true
			);
			}
			set
			{
				SetRowValue<string>("PhonePrimary", value
, true			);
			}
		}
		public virtual string Fax
		{
			get
			{
				return GetRowValue<string>("Fax", true
			);
			}
			set
			{
				SetRowValue<string>("Fax", value
, true			);
			}
		}
		public virtual string Email
		{
			get
			{
				return GetRowValue<string>("Email", false
			);
			}
			set
			{
				SetRowValue<string>("Email", value
, false			);
			}
		}
		public virtual string PhoneAlt1
		{
			get
			{
				return GetRowValue<string>("PhoneAlt1", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt1", value
, false			);
			}
		}
		/// <summary>
		/// Each alternate phone has its own qualifier column. These are independent row columns:
		/// setting PhoneAlt1 does not touch PhoneAlt1Qualifier, and nothing in this class requires
		/// the two to be set together.
		/// </summary>
		public virtual string PhoneAlt1Qualifier
		{
			get
			{
				return GetRowValue<string>("PhoneAlt1Qualifier", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt1Qualifier", value
, false			);
			}
		}
		public virtual string PhoneAlt2
		{
			get
			{
				return GetRowValue<string>("PhoneAlt2", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt2", value
, false			);
			}
		}
		public virtual string PhoneAlt2Qualifier
		{
			get
			{
				return GetRowValue<string>("PhoneAlt2Qualifier", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt2Qualifier", value
, false			);
			}
		}
		public virtual string PhoneAlt3
		{
			get
			{
				return GetRowValue<string>("PhoneAlt3", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt3", value
, false			);
			}
		}
		public virtual string PhoneAlt3Qualifier
		{
			get
			{
				return GetRowValue<string>("PhoneAlt3Qualifier", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt3Qualifier", value
, false			);
			}
		}
		public virtual string PhoneAlt4
		{
			get
			{
				return GetRowValue<string>("PhoneAlt4", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt4", value
, false			);
			}
		}
		public virtual string PhoneAlt4Qualifier
		{
			get
			{
				return GetRowValue<string>("PhoneAlt4Qualifier", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt4Qualifier", value
, false			);
			}
		}
		public virtual string PhoneAlt5
		{
			get
			{
				return GetRowValue<string>("PhoneAlt5", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt5", value
, false			);
			}
		}
		public virtual string PhoneAlt5Qualifier
		{
			get
			{
				return GetRowValue<string>("PhoneAlt5Qualifier", false
			);
			}
			set
			{
				SetRowValue<string>("PhoneAlt5Qualifier", value
, false			);
			}
		}
		/// <summary>
		/// This is one of four DateTime columns: ActiveStartTime, ActiveEndTime, LastModifiedDate
		/// and LastDownloadedDate. All four store UTC in the row and present local time to callers.
		/// DateTime.MinValue is the one value passed through unconverted in both directions.
		/// </summary>
		public virtual System.DateTime ActiveStartTime
		{
			get
			{
				// A DBNull column comes back as whatever GetRowValue yields for DateTime. The
				// comparison below then decides whether that value is shifted.
				var v = GetRowValue<System.DateTime>("ActiveStartTime", true);
				// Any stored value other than MinValue is converted with ToLocalTime. A value
				// whose Kind is Unspecified is treated as UTC by that call. For example, a stored
				// 14:00 read in a zone at UTC−5 returns 09:00. MinValue is returned unchanged so
				// it is not shifted below the DateTime range.
				return v != DateTime.MinValue ? v.ToLocalTime() : v;
			}
			set
			{
				// The value is already a DateTime, so this cast changes nothing. It only gives the
				// local a name for the sentinel test.
				var v = (System.DateTime) value;
				// Values other than MinValue go through ToUniversalTime. That call treats Kind
				// Local and Kind Unspecified as local time and leaves Kind Utc as is, so passing
				// an already-UTC value does not shift it twice. For example, 10:00 local at UTC+2
				// is stored as 08:00.
				SetRowValue<System.DateTime>("ActiveStartTime", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// This uses the same UTC-storage and MinValue rule as ActiveStartTime. Nothing in this
		/// class compares the two, so an end earlier than the start is accepted here.
		/// </summary>
		public virtual System.DateTime ActiveEndTime
		{
			get
			{
				var v = GetRowValue<System.DateTime>("ActiveEndTime", true);
				return v != DateTime.MinValue ? v.ToLocalTime() : v;
			}
			set
			{
				var v = (System.DateTime) value;
				SetRowValue<System.DateTime>("ActiveEndTime", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
		public virtual string ServiceLevel
		{
			get
			{
				return GetRowValue<string>("ServiceLevel", true
			);
			}
			set
			{
				SetRowValue<string>("ServiceLevel", value
, true			);
			}
		}
		public virtual string PartnerAccount
		{
			get
			{
				return GetRowValue<string>("PartnerAccount", true
			);
			}
			set
			{
				SetRowValue<string>("PartnerAccount", value
, true			);
			}
		}
		/// <summary>
		/// LastModifiedDate passes true to the helpers but is not among the columns IsComplete
		/// checks. This class never updates it on its own; it changes only when a caller sets it.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var v = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return v != DateTime.MinValue ? v.ToLocalTime() : v;
			}
			set
			{
				var v = (System.DateTime) value;
				SetRowValue<System.DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
		public virtual string RecordChange
		{
			get
			{
				return GetRowValue<string>("RecordChange", false
			);
			}
			set
			{
				SetRowValue<string>("RecordChange", value
, false			);
			}
		}
		public virtual string OldServiceLevel
		{
			get
			{
				return GetRowValue<string>("OldServiceLevel", false
			);
			}
			set
			{
				SetRowValue<string>("OldServiceLevel", value
, false			);
			}
		}
		public virtual string TextServiceLevel
		{
			get
			{
				return GetRowValue<string>("TextServiceLevel", false
			);
			}
			set
			{
				SetRowValue<string>("TextServiceLevel", value
, false			);
			}
		}
		public virtual string TextServiceLevelChange
		{
			get
			{
				return GetRowValue<string>("TextServiceLevelChange", false
			);
			}
			set
			{
				SetRowValue<string>("TextServiceLevelChange", value
, false			);
			}
		}
		/// <summary>
		/// Version is a string column required by IsComplete. Nothing in this class compares or
		/// increments it.
		/// </summary>
		public virtual string Version
		{
			get
			{
				return GetRowValue<string>("Version", true
			);
			}
			set
			{
				SetRowValue<string>("Version", value
, true			);
			}
		}
		/// <summary>
		/// NPI and the identifier columns that follow pass false and are not needed for
		/// completeness. Each is stored as the string given.
		/// </summary>
		public virtual string NPI
		{
			get
			{
				return GetRowValue<string>("NPI", false
			);
			}
			set
			{
				SetRowValue<string>("NPI", value
, false			);
			}
		}
		public virtual string NPILocation
		{
			get
			{
				return GetRowValue<string>("NPILocation", false
			);
			}
			set
			{
				SetRowValue<string>("NPILocation", value
, false			);
			}
		}
		public virtual string SpecialtyType1
		{
			get
			{
				return GetRowValue<string>("SpecialtyType1", false
			);
			}
			set
			{
				SetRowValue<string>("SpecialtyType1", value
, false			);
			}
		}
		public virtual string SpecialtyType2
		{
			get
			{
				return GetRowValue<string>("SpecialtyType2", false
			);
			}
			set
			{
				SetRowValue<string>("SpecialtyType2", value
, false			);
			}
		}
		public virtual string SpecialtyType3
		{
			get
			{
				return GetRowValue<string>("SpecialtyType3", false
			);
			}
			set
			{
				SetRowValue<string>("SpecialtyType3", value
, false			);
			}
		}
		public virtual string SpecialtyType4
		{
			get
			{
				return GetRowValue<string>("SpecialtyType4", false
			);
			}
			set
			{
				SetRowValue<string>("SpecialtyType4", value
, false			);
			}
		}
		public virtual string FileID
		{
			get
			{
				return GetRowValue<string>("FileID", false
			);
			}
			set
			{
				SetRowValue<string>("FileID", value
, false			);
			}
		}
		public virtual string MedicareNumber
		{
			get
			{
				return GetRowValue<string>("MedicareNumber", false
			);
			}
			set
			{
				SetRowValue<string>("MedicareNumber", value
, false			);
			}
		}
		public virtual string MedicaidNumber
		{
			get
			{
				return GetRowValue<string>("MedicaidNumber", false
			);
			}
			set
			{
				SetRowValue<string>("MedicaidNumber", value
, false			);
			}
		}
		public virtual string DentistLicenseNumber
		{
			get
			{
				return GetRowValue<string>("DentistLicenseNumber", false
			);
			}
			set
			{
				SetRowValue<string>("DentistLicenseNumber", value
, false			);
			}
		}
		public virtual string UPIN
		{
			get
			{
				return GetRowValue<string>("UPIN", false
			);
			}
			set
			{
				SetRowValue<string>("UPIN", value
, false			);
			}
		}
		public virtual string PPONumber
		{
			get
			{
				return GetRowValue<string>("PPONumber", false
			);
			}
			set
			{
				SetRowValue<string>("PPONumber", value
, false			);
			}
		}
		public virtual string SocialSecurity
		{
			get
			{
				return GetRowValue<string>("SocialSecurity", false
			);
			}
			set
			{
				SetRowValue<string>("SocialSecurity", value
, false			);
			}
		}
		public virtual string PriorAuthorization
		{
			get
			{
				return GetRowValue<string>("PriorAuthorization", false
			);
			}
			set
			{
				SetRowValue<string>("PriorAuthorization", value
, false			);
			}
		}
		public virtual string MutuallyDefined
		{
			get
			{
				return GetRowValue<string>("MutuallyDefined", false
			);
			}
			set
			{
				SetRowValue<string>("MutuallyDefined", value
, false			);
			}
		}
		public virtual string InStoreNCPDPID
		{
			get
			{
				return GetRowValue<string>("InStoreNCPDPID", false
			);
			}
			set
			{
				SetRowValue<string>("InStoreNCPDPID", value
, false			);
			}
		}
		public virtual string ReferenceNumberAlt1
		{
			get
			{
				return GetRowValue<string>("ReferenceNumberAlt1", false
			);
			}
			set
			{
				SetRowValue<string>("ReferenceNumberAlt1", value
, false			);
			}
		}
		public virtual string ReferenceNumberAlt1Qualifier
		{
			get
			{
				return GetRowValue<string>("ReferenceNumberAlt1Qualifier", false
			);
			}
			set
			{
				SetRowValue<string>("ReferenceNumberAlt1Qualifier", value
, false			);
			}
		}
		/// <summary>
		/// SpecialtyID is the only integer column. Its getter cannot return null, so when the
		/// column may be DBNull, read SpecialtyIDNull instead, which checks the row first.
		/// </summary>
		public virtual int SpecialtyID
		{
			get
			{
				return GetRowValue<int>("SpecialtyID", false
			);
			}
			set
			{
				// This setter always writes a number. Clearing the column back to DBNull is done
				// through SpecialtyIDNull or SetProperty with null.
				SetRowValue<int>("SpecialtyID", value
, false			);
			}
		}
		/// <summary>
		/// This is the nullable view of SpecialtyID. A DBNull column maps to null, and any stored
		/// number maps to that number. Both directions work under the table lock for
		/// emap.TableName.
		/// </summary>
		public virtual int? SpecialtyIDNull
		{
			get
			{
				// The DBNull test and the typed read run inside one read lock. A writer therefore
				// cannot clear the column between the check and the read of SpecialtyID.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var v = Row["SpecialtyID"];
					// The typed property is read only once the column is known to hold a value.
					// For example, a row holding 7 returns 7, and a DBNull row returns null
					// without calling GetRowValue.
					return v == DBNull.Value ? (int?)null : (int?)SpecialtyID;
				});
			}
			set
			{
				// The write lock covers both branches, so clearing the column and setting a number
				// are each done while holding it.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				// Null writes DBNull straight to the row. Any other value is unboxed and sent
				// through the SpecialtyID setter. For example, setting 12 stores 12, and setting
				// null makes IsDBNullValue("SpecialtyID") true.
				if (value == null)
					Row["SpecialtyID"] = DBNull.Value;
				else
					SpecialtyID = (int)value;
				});

			}
		}
		/// <summary>
		/// This is the column the constructor defaults for created rows. It follows the same
		/// local/UTC rule as the other DateTime properties, and IsComplete requires it.
		/// </summary>
		public virtual System.DateTime LastDownloadedDate
		{
			get
			{
				var v = GetRowValue<System.DateTime>("LastDownloadedDate", true);
				return v != DateTime.MinValue ? v.ToLocalTime() : v;
			}
			set
			{
				var v = (System.DateTime) value;
				// A value set here replaces the constructor default. MinValue is stored as is, and
				// any other value is stored as UTC.
				SetRowValue<System.DateTime>("LastDownloadedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
		#endregion
		#region Misc
		/// <summary>
		/// Reports whether a named column currently holds DBNull, checked under the table's read
		/// lock. Each case reads the row directly instead of the typed property, so no default or
		/// conversion from GetRowValue can hide a DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				// The switch only recognizes the exact property names below, and matching is
				// case-sensitive. Adding a column to this class means adding a case here, in
				// GetProperty and in SetProperty. It also belongs in IsComplete if the column is
				// required.
				switch (propName)
				{
					case "SPI":
						return Row["SPI"] == System.DBNull.Value;
					case "DEA":
						return Row["DEA"] == System.DBNull.Value;
					case "StateLicenseNumber":
						return Row["StateLicenseNumber"] == System.DBNull.Value;
					case "SpecialtyCodePrimary":
						return Row["SpecialtyCodePrimary"] == System.DBNull.Value;
					case "PrefixName":
						return Row["PrefixName"] == System.DBNull.Value;
					case "LastName":
						return Row["LastName"] == System.DBNull.Value;
					case "FirstName":
						return Row["FirstName"] == System.DBNull.Value;
					case "MiddleName":
						return Row["MiddleName"] == System.DBNull.Value;
					case "SuffixName":
						return Row["SuffixName"] == System.DBNull.Value;
					case "ClinicName":
						return Row["ClinicName"] == System.DBNull.Value;
					case "AddressLine1":
						return Row["AddressLine1"] == System.DBNull.Value;
					case "AddressLine2":
						return Row["AddressLine2"] == System.DBNull.Value;
					case "City":
						return Row["City"] == System.DBNull.Value;
					case "State":
						return Row["State"] == System.DBNull.Value;
					case "Zip":
						return Row["Zip"] == System.DBNull.Value;
					case "PhonePrimary":
						return Row["PhonePrimary"] == System.DBNull.Value;
					case "Fax":
						return Row["Fax"] == System.DBNull.Value;
					case "Email":
						return Row["Email"] == System.DBNull.Value;
					case "PhoneAlt1":
						return Row["PhoneAlt1"] == System.DBNull.Value;
					case "PhoneAlt1Qualifier":
						return Row["PhoneAlt1Qualifier"] == System.DBNull.Value;
					case "PhoneAlt2":
						return Row["PhoneAlt2"] == System.DBNull.Value;
					case "PhoneAlt2Qualifier":
						return Row["PhoneAlt2Qualifier"] == System.DBNull.Value;
					case "PhoneAlt3":
						return Row["PhoneAlt3"] == System.DBNull.Value;
					case "PhoneAlt3Qualifier":
						return Row["PhoneAlt3Qualifier"] == System.DBNull.Value;
					case "PhoneAlt4":
						return Row["PhoneAlt4"] == System.DBNull.Value;
					case "PhoneAlt4Qualifier":
						return Row["PhoneAlt4Qualifier"] == System.DBNull.Value;
					case "PhoneAlt5":
						return Row["PhoneAlt5"] == System.DBNull.Value;
					case "PhoneAlt5Qualifier":
						return Row["PhoneAlt5Qualifier"] == System.DBNull.Value;
					case "ActiveStartTime":
						return Row["ActiveStartTime"] == System.DBNull.Value;
					case "ActiveEndTime":
						return Row["ActiveEndTime"] == System.DBNull.Value;
					case "ServiceLevel":
						return Row["ServiceLevel"] == System.DBNull.Value;
					case "PartnerAccount":
						return Row["PartnerAccount"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "RecordChange":
						return Row["RecordChange"] == System.DBNull.Value;
					case "OldServiceLevel":
						return Row["OldServiceLevel"] == System.DBNull.Value;
					case "TextServiceLevel":
						return Row["TextServiceLevel"] == System.DBNull.Value;
					case "TextServiceLevelChange":
						return Row["TextServiceLevelChange"] == System.DBNull.Value;
					case "Version":
						return Row["Version"] == System.DBNull.Value;
					case "NPI":
						return Row["NPI"] == System.DBNull.Value;
					case "NPILocation":
						return Row["NPILocation"] == System.DBNull.Value;
					case "SpecialtyType1":
						return Row["SpecialtyType1"] == System.DBNull.Value;
					case "SpecialtyType2":
						return Row["SpecialtyType2"] == System.DBNull.Value;
					case "SpecialtyType3":
						return Row["SpecialtyType3"] == System.DBNull.Value;
					case "SpecialtyType4":
						return Row["SpecialtyType4"] == System.DBNull.Value;
					case "FileID":
						return Row["FileID"] == System.DBNull.Value;
					case "MedicareNumber":
						return Row["MedicareNumber"] == System.DBNull.Value;
					case "MedicaidNumber":
						return Row["MedicaidNumber"] == System.DBNull.Value;
					case "DentistLicenseNumber":
						return Row["DentistLicenseNumber"] == System.DBNull.Value;
					case "UPIN":
						return Row["UPIN"] == System.DBNull.Value;
					case "PPONumber":
						return Row["PPONumber"] == System.DBNull.Value;
					case "SocialSecurity":
						return Row["SocialSecurity"] == System.DBNull.Value;
					case "PriorAuthorization":
						return Row["PriorAuthorization"] == System.DBNull.Value;
					case "MutuallyDefined":
						return Row["MutuallyDefined"] == System.DBNull.Value;
					case "InStoreNCPDPID":
						return Row["InStoreNCPDPID"] == System.DBNull.Value;
					case "ReferenceNumberAlt1":
						return Row["ReferenceNumberAlt1"] == System.DBNull.Value;
					case "ReferenceNumberAlt1Qualifier":
						return Row["ReferenceNumberAlt1Qualifier"] == System.DBNull.Value;
					case "SpecialtyID":
						return Row["SpecialtyID"] == System.DBNull.Value;
					case "LastDownloadedDate":
						return Row["LastDownloadedDate"] == System.DBNull.Value;
					// An unrecognized name returns false rather than calling the base. A
					// misspelled name such as "Npi" therefore reports "not null" instead of
					// failing.
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// A row is complete only when every one of the seventeen columns listed holds a value. The
		/// other columns may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The && chain stops at the first DBNull. For example, a row missing only Fax
				// returns false without testing ActiveStartTime or anything after it. The tests
				// read Row directly, so an empty string counts as present; only DBNull counts as
				// missing.
				return
					Row["SPI"] != System.DBNull.Value
					&& Row["DEA"] != System.DBNull.Value
					&& Row["SpecialtyCodePrimary"] != System.DBNull.Value
					&& Row["LastName"] != System.DBNull.Value
					&& Row["FirstName"] != System.DBNull.Value
					&& Row["AddressLine1"] != System.DBNull.Value
					&& Row["City"] != System.DBNull.Value
					&& Row["State"] != System.DBNull.Value
					&& Row["Zip"] != System.DBNull.Value
					&& Row["PhonePrimary"] != System.DBNull.Value
					&& Row["Fax"] != System.DBNull.Value
					&& Row["ActiveStartTime"] != System.DBNull.Value
					&& Row["ActiveEndTime"] != System.DBNull.Value
					&& Row["ServiceLevel"] != System.DBNull.Value
					&& Row["PartnerAccount"] != System.DBNull.Value
					&& Row["Version"] != System.DBNull.Value
					&& Row["LastDownloadedDate"] != System.DBNull.Value
				;
			}
		}
		/// <summary>
		/// Returns a named column as an object. DBNull becomes null, and anything else becomes the
		/// typed property's value. Callers get one uniform null for missing data whatever the
		/// column's type.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			// Each case tests the row for DBNull before calling the typed getter. This is what
			// lets callers get null for a missing SpecialtyID or DateTime instead of the value
			// GetRowValue would produce.
			switch (propName)
			{
				case "SPI":
					return Row["SPI"] == System.DBNull.Value ? (object)null : (object)SPI;
				case "DEA":
					return Row["DEA"] == System.DBNull.Value ? (object)null : (object)DEA;
				case "StateLicenseNumber":
					return Row["StateLicenseNumber"] == System.DBNull.Value ? (object)null : (object)StateLicenseNumber;
				case "SpecialtyCodePrimary":
					return Row["SpecialtyCodePrimary"] == System.DBNull.Value ? (object)null : (object)SpecialtyCodePrimary;
				case "PrefixName":
					return Row["PrefixName"] == System.DBNull.Value ? (object)null : (object)PrefixName;
				case "LastName":
					return Row["LastName"] == System.DBNull.Value ? (object)null : (object)LastName;
				case "FirstName":
					return Row["FirstName"] == System.DBNull.Value ? (object)null : (object)FirstName;
				case "MiddleName":
					return Row["MiddleName"] == System.DBNull.Value ? (object)null : (object)MiddleName;
				case "SuffixName":
					return Row["SuffixName"] == System.DBNull.Value ? (object)null : (object)SuffixName;
				case "ClinicName":
					return Row["ClinicName"] == System.DBNull.Value ? (object)null : (object)ClinicName;
				case "AddressLine1":
					return Row["AddressLine1"] == System.DBNull.Value ? (object)null : (object)AddressLine1;
				case "AddressLine2":
					return Row["AddressLine2"] == System.DBNull.Value ? (object)null : (object)AddressLine2;
				case "City":
					return Row["City"] == System.DBNull.Value ? (object)null : (object)City;
				case "State":
					return Row["State"] == System.DBNull.Value ? (object)null : (object)State;
				case "Zip":
					return Row["Zip"] == System.DBNull.Value ? (object)null : (object)Zip;
				case "PhonePrimary":
					return Row["PhonePrimary"] == System.DBNull.Value ? (object)null : (object)PhonePrimary;
				case "Fax":
					return Row["Fax"] == System.DBNull.Value ? (object)null : (object)Fax;
				case "Email":
					return Row["Email"] == System.DBNull.Value ? (object)null : (object)Email;
				case "PhoneAlt1":
					return Row["PhoneAlt1"] == System.DBNull.Value ? (object)null : (object)PhoneAlt1;
				case "PhoneAlt1Qualifier":
					return Row["PhoneAlt1Qualifier"] == System.DBNull.Value ? (object)null : (object)PhoneAlt1Qualifier;
				case "PhoneAlt2":
					return Row["PhoneAlt2"] == System.DBNull.Value ? (object)null : (object)PhoneAlt2;
				case "PhoneAlt2Qualifier":
					return Row["PhoneAlt2Qualifier"] == System.DBNull.Value ? (object)null : (object)PhoneAlt2Qualifier;
				case "PhoneAlt3":
					return Row["PhoneAlt3"] == System.DBNull.Value ? (object)null : (object)PhoneAlt3;
				case "PhoneAlt3Qualifier":
					return Row["PhoneAlt3Qualifier"] == System.DBNull.Value ? (object)null : (object)PhoneAlt3Qualifier;
				case "PhoneAlt4":
					return Row["PhoneAlt4"] == System.DBNull.Value ? (object)null : (object)PhoneAlt4;
				case "PhoneAlt4Qualifier":
					return Row["PhoneAlt4Qualifier"] == System.DBNull.Value ? (object)null : (object)PhoneAlt4Qualifier;
				case "PhoneAlt5":
					return Row["PhoneAlt5"] == System.DBNull.Value ? (object)null : (object)PhoneAlt5;
				case "PhoneAlt5Qualifier":
					return Row["PhoneAlt5Qualifier"] == System.DBNull.Value ? (object)null : (object)PhoneAlt5Qualifier;
				case "ActiveStartTime":
					// DateTime cases go through the properties, so the boxed value is in local
					// time. A column stored as 08:00 UTC comes back as 10:00 in a zone at UTC+2.
					return Row["ActiveStartTime"] == System.DBNull.Value ? (object)null : (object)ActiveStartTime;
				case "ActiveEndTime":
					return Row["ActiveEndTime"] == System.DBNull.Value ? (object)null : (object)ActiveEndTime;
				case "ServiceLevel":
					return Row["ServiceLevel"] == System.DBNull.Value ? (object)null : (object)ServiceLevel;
				case "PartnerAccount":
					return Row["PartnerAccount"] == System.DBNull.Value ? (object)null : (object)PartnerAccount;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? (object)null : (object)LastModifiedDate;
				case "RecordChange":
					return Row["RecordChange"] == System.DBNull.Value ? (object)null : (object)RecordChange;
				case "OldServiceLevel":
					return Row["OldServiceLevel"] == System.DBNull.Value ? (object)null : (object)OldServiceLevel;
				case "TextServiceLevel":
					return Row["TextServiceLevel"] == System.DBNull.Value ? (object)null : (object)TextServiceLevel;
				case "TextServiceLevelChange":
					return Row["TextServiceLevelChange"] == System.DBNull.Value ? (object)null : (object)TextServiceLevelChange;
				case "Version":
					return Row["Version"] == System.DBNull.Value ? (object)null : (object)Version;
				case "NPI":
					return Row["NPI"] == System.DBNull.Value ? (object)null : (object)NPI;
				case "NPILocation":
					return Row["NPILocation"] == System.DBNull.Value ? (object)null : (object)NPILocation;
				case "SpecialtyType1":
					return Row["SpecialtyType1"] == System.DBNull.Value ? (object)null : (object)SpecialtyType1;
				case "SpecialtyType2":
					return Row["SpecialtyType2"] == System.DBNull.Value ? (object)null : (object)SpecialtyType2;
				case "SpecialtyType3":
					return Row["SpecialtyType3"] == System.DBNull.Value ? (object)null : (object)SpecialtyType3;
				case "SpecialtyType4":
					return Row["SpecialtyType4"] == System.DBNull.Value ? (object)null : (object)SpecialtyType4;
				case "FileID":
					return Row["FileID"] == System.DBNull.Value ? (object)null : (object)FileID;
				case "MedicareNumber":
					return Row["MedicareNumber"] == System.DBNull.Value ? (object)null : (object)MedicareNumber;
				case "MedicaidNumber":
					return Row["MedicaidNumber"] == System.DBNull.Value ? (object)null : (object)MedicaidNumber;
				case "DentistLicenseNumber":
					return Row["DentistLicenseNumber"] == System.DBNull.Value ? (object)null : (object)DentistLicenseNumber;
				case "UPIN":
					return Row["UPIN"] == System.DBNull.Value ? (object)null : (object)UPIN;
				case "PPONumber":
					return Row["PPONumber"] == System.DBNull.Value ? (object)null : (object)PPONumber;
				case "SocialSecurity":
					return Row["SocialSecurity"] == System.DBNull.Value ? (object)null : (object)SocialSecurity;
				case "PriorAuthorization":
					return Row["PriorAuthorization"] == System.DBNull.Value ? (object)null : (object)PriorAuthorization;
				case "MutuallyDefined":
					return Row["MutuallyDefined"] == System.DBNull.Value ? (object)null : (object)MutuallyDefined;
				case "InStoreNCPDPID":
					return Row["InStoreNCPDPID"] == System.DBNull.Value ? (object)null : (object)InStoreNCPDPID;
				case "ReferenceNumberAlt1":
					return Row["ReferenceNumberAlt1"] == System.DBNull.Value ? (object)null : (object)ReferenceNumberAlt1;
				case "ReferenceNumberAlt1Qualifier":
					return Row["ReferenceNumberAlt1Qualifier"] == System.DBNull.Value ? (object)null : (object)ReferenceNumberAlt1Qualifier;
				case "SpecialtyID":
					// SpecialtyID is boxed as an int when present. Callers unboxing it need int,
					// not long or the nullable view.
					return Row["SpecialtyID"] == System.DBNull.Value ? (object)null : (object)SpecialtyID;
				case "LastDownloadedDate":
					return Row["LastDownloadedDate"] == System.DBNull.Value ? (object)null : (object)LastDownloadedDate;
				// Names this class does not handle are passed to the base implementation, unlike
				// IsDBNullValue, which answers false for them.
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets a named column from an untyped value. Null clears the column to DBNull, and any
		/// other value is converted to the column's type and written through its typed setter.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch (propName)
			{
					// Every case repeats the same two paths for its own column. A change to the
					// null or conversion rule must be made in each case to keep them consistent.
					case "SPI":
						// The null path writes DBNull straight to the row under the write lock,
						// because the typed setters have no way to store DBNull themselves.
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SPI"] = System.DBNull.Value);
						else
							SPI = (System.String) Convert.ChangeType(value, typeof(System.String));
						// Each case ends with break, so exactly one column is written per call.
						break;
					case "DEA":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DEA"] = System.DBNull.Value);
						else
							DEA = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					// Convert.ChangeType turns any IConvertible input into a string. For example,
					// the integer 42 becomes "42". A value that does not implement IConvertible
					// throws InvalidCastException.
					case "StateLicenseNumber":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StateLicenseNumber"] = System.DBNull.Value);
						else
							StateLicenseNumber = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "SpecialtyCodePrimary":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecialtyCodePrimary"] = System.DBNull.Value);
						else
							SpecialtyCodePrimary = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PrefixName":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrefixName"] = System.DBNull.Value);
						else
							PrefixName = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "LastName":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastName"] = System.DBNull.Value);
						else
							LastName = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "FirstName":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FirstName"] = System.DBNull.Value);
						else
							FirstName = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "MiddleName":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MiddleName"] = System.DBNull.Value);
						else
							MiddleName = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "SuffixName":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SuffixName"] = System.DBNull.Value);
						else
							SuffixName = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "ClinicName":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClinicName"] = System.DBNull.Value);
						else
							ClinicName = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "AddressLine1":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AddressLine1"] = System.DBNull.Value);
						else
							AddressLine1 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "AddressLine2":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AddressLine2"] = System.DBNull.Value);
						else
							AddressLine2 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "City":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["City"] = System.DBNull.Value);
						else
							City = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "State":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["State"] = System.DBNull.Value);
						else
							State = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "Zip":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Zip"] = System.DBNull.Value);
						else
							Zip = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhonePrimary":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhonePrimary"] = System.DBNull.Value);
						else
							PhonePrimary = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "Fax":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Fax"] = System.DBNull.Value);
						else
							Fax = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "Email":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Email"] = System.DBNull.Value);
						else
							Email = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt1":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt1"] = System.DBNull.Value);
						else
							PhoneAlt1 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt1Qualifier":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt1Qualifier"] = System.DBNull.Value);
						else
							PhoneAlt1Qualifier = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt2":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt2"] = System.DBNull.Value);
						else
							PhoneAlt2 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt2Qualifier":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt2Qualifier"] = System.DBNull.Value);
						else
							PhoneAlt2Qualifier = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt3":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt3"] = System.DBNull.Value);
						else
							PhoneAlt3 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt3Qualifier":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt3Qualifier"] = System.DBNull.Value);
						else
							PhoneAlt3Qualifier = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt4":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt4"] = System.DBNull.Value);
						else
							PhoneAlt4 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt4Qualifier":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt4Qualifier"] = System.DBNull.Value);
						else
							PhoneAlt4Qualifier = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt5":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt5"] = System.DBNull.Value);
						else
							PhoneAlt5 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PhoneAlt5Qualifier":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneAlt5Qualifier"] = System.DBNull.Value);
						else
							PhoneAlt5Qualifier = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					// The DateTime is converted to UTC here, so its Kind becomes Utc. The property
					// setter's own ToUniversalTime then leaves it unchanged, so it is not shifted
					// twice. A string with no offset is parsed as local time first. For example,
					// "09:00" at UTC+2 is stored as 07:00.
					case "ActiveStartTime":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveStartTime"] = System.DBNull.Value);
						else
							ActiveStartTime = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
						// After this write, GetProperty("ActiveStartTime") returns the value in
						// local time again, not the UTC form that was stored.
						break;
					case "ActiveEndTime":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveEndTime"] = System.DBNull.Value);
						else
							ActiveEndTime = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
						break;
					case "ServiceLevel":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ServiceLevel"] = System.DBNull.Value);
						else
							ServiceLevel = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PartnerAccount":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PartnerAccount"] = System.DBNull.Value);
						else
							PartnerAccount = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					// LastModifiedDate uses the same conversion as the other DateTime cases. Only
					// an explicit call like this one, or the property setter, changes it.
					case "LastModifiedDate":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
						else
							LastModifiedDate = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
						break;
					case "RecordChange":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecordChange"] = System.DBNull.Value);
						else
							RecordChange = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "OldServiceLevel":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OldServiceLevel"] = System.DBNull.Value);
						else
							OldServiceLevel = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "TextServiceLevel":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TextServiceLevel"] = System.DBNull.Value);
						else
							TextServiceLevel = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "TextServiceLevelChange":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TextServiceLevelChange"] = System.DBNull.Value);
						else
							TextServiceLevelChange = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "Version":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Version"] = System.DBNull.Value);
						else
							Version = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "NPI":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NPI"] = System.DBNull.Value);
						else
							NPI = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "NPILocation":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NPILocation"] = System.DBNull.Value);
						else
							NPILocation = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "SpecialtyType1":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecialtyType1"] = System.DBNull.Value);
						else
							SpecialtyType1 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "SpecialtyType2":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecialtyType2"] = System.DBNull.Value);
						else
							SpecialtyType2 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "SpecialtyType3":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecialtyType3"] = System.DBNull.Value);
						else
							SpecialtyType3 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "SpecialtyType4":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecialtyType4"] = System.DBNull.Value);
						else
							SpecialtyType4 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "FileID":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FileID"] = System.DBNull.Value);
						else
							FileID = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "MedicareNumber":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MedicareNumber"] = System.DBNull.Value);
						else
							MedicareNumber = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "MedicaidNumber":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MedicaidNumber"] = System.DBNull.Value);
						else
							MedicaidNumber = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "DentistLicenseNumber":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DentistLicenseNumber"] = System.DBNull.Value);
						else
							DentistLicenseNumber = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "UPIN":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UPIN"] = System.DBNull.Value);
						else
							UPIN = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PPONumber":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PPONumber"] = System.DBNull.Value);
						else
							PPONumber = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					// This is a plain string column like its neighbors; the value is converted and
					// stored as given.
					case "SocialSecurity":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SocialSecurity"] = System.DBNull.Value);
						else
							SocialSecurity = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "PriorAuthorization":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PriorAuthorization"] = System.DBNull.Value);
						else
							PriorAuthorization = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "MutuallyDefined":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MutuallyDefined"] = System.DBNull.Value);
						else
							MutuallyDefined = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "InStoreNCPDPID":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InStoreNCPDPID"] = System.DBNull.Value);
						else
							InStoreNCPDPID = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "ReferenceNumberAlt1":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReferenceNumberAlt1"] = System.DBNull.Value);
						else
							ReferenceNumberAlt1 = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					case "ReferenceNumberAlt1Qualifier":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReferenceNumberAlt1Qualifier"] = System.DBNull.Value);
						else
							ReferenceNumberAlt1Qualifier = (System.String) Convert.ChangeType(value, typeof(System.String));
						break;
					// The value goes through Convert.ChangeType to Int32. For example, the string
					// "7" becomes 7 and the long 12 becomes 12. Text such as "abc" throws
					// FormatException, and a number outside the Int32 range throws
					// OverflowException, before the row is touched.
					case "SpecialtyID":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecialtyID"] = System.DBNull.Value);
						else
							SpecialtyID = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
						// On success the SpecialtyID setter writes the number, and SpecialtyIDNull
						// reads it back as a non-null value.
						break;
					// This DateTime case takes the same path as the other date columns. A value
					// set here overrides the default the constructor gave a created row.
					case "LastDownloadedDate":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastDownloadedDate"] = System.DBNull.Value);
						else
							LastDownloadedDate = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
						break;
				// Unknown names are handed to the base SetProperty. That keeps any base-defined
				// names settable, while this class's own columns never reach it.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
