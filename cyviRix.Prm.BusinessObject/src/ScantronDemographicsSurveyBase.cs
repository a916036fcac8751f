/*
 * Maps one row of a demographics survey table onto typed properties, and lets callers read, write
 * and null-test its columns by name. When a new object is created, the constructor fills three
 * empty columns while holding the context's write lock for emap.TableName: a fresh Guid key,
 * UserDefined set to 1, and LastModifiedDate set to the current UTC time. Each typed property
 * passes its column name to the base class's GetRowValue or SetRowValue. GetProperty and
 * SetProperty switch on the same names, translate between null and DBNull, and send unknown names
 * to the base class. LastModifiedDate is held in UTC in the row and read back in local time, and
 * IsComplete depends on the key and UserDefined columns being filled.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The attribute excludes this class from code coverage measurement. Every column property is
	/// virtual, and the row-level members override the base class, so a derived type can replace
	/// any of them.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScantronDemographicsSurveyBase : EntityObject<ScantronDemographicsSurvey>
	{
			
		/// <summary>
		/// Passes the row and context to the base class. The defaults below run only when IsCreated
		/// is true, so a row that arrives with existing data is not touched here.
		/// </summary>
		public ScantronDemographicsSurveyBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Each default is written only if its column still holds DBNull. A value already
			// placed in the row before construction is therefore kept rather than overwritten.
			if (this.IsCreated)
			{
				// The three writes happen under the write lock keyed by emap.TableName.
				// IsDBNullValue takes the read lock on that key, and SetProperty's null writes
				// take the write lock on it, so a reader using that lock sees the defaults either
				// all applied or none applied.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				// A new key is what lets IsComplete return true for a freshly created object.
				// Without it, the key column would stay DBNull.
				if (Row["ScantronDemographicsSurveyUid"] == DBNull.Value) Row["ScantronDemographicsSurveyUid"] = Guid.NewGuid();
				// The value 1 is written as Int16 to match the type of the UserDefined property.
				// Together with the key, it satisfies both conditions in IsComplete.
				if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (Int16)1;
		
				// Stored as UTC, matching what the LastModifiedDate setter writes. The getter
				// converts it to local time when it is read.
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
		
				});
			}
		}
	
		

/// <summary>
/// The getter passes false and the setter passes true as the last argument to the base helpers. A
/// true flag appears only on the accessors of this key, UserDefined and LastModifiedDate, which are
/// the three columns the constructor defaults.
/// </summary>
public virtual System.Guid ScantronDemographicsSurveyUid
		{

			get
			{
				return GetRowValue<System.Guid>("ScantronDemographicsSurveyUid", false);
			}

			set
			{
				SetRowValue<System.Guid>("ScantronDemographicsSurveyUid", value, true);
			}

		}
/// <summary>
/// From here through DominantHand, each string property maps to the column of the same name and
/// passes false as the last argument on both get and set. GetProperty and SetProperty wrap these
/// accessors with explicit null and DBNull handling.
/// </summary>
public virtual string Prefix
		{

			get
			{
				return GetRowValue<string>("Prefix", false);
			}

			set
			{
				SetRowValue<string>("Prefix", value, false);
			}

		}
public virtual string FirstName
		{

			get
			{
				return GetRowValue<string>("FirstName", false);
			}

			set
			{
				SetRowValue<string>("FirstName", value, false);
			}

		}
public virtual string MiddleName
		{

			get
			{
				return GetRowValue<string>("MiddleName", false);
			}

			set
			{
				SetRowValue<string>("MiddleName", value, false);
			}

		}
public virtual string LastName
		{

			get
			{
				return GetRowValue<string>("LastName", false);
			}

			set
			{
				SetRowValue<string>("LastName", value, false);
			}

		}
public virtual string Suffix
		{

			get
			{
				return GetRowValue<string>("Suffix", false);
			}

			set
			{
				SetRowValue<string>("Suffix", value, false);
			}

		}
/// <summary>
/// Two parallel address blocks, Address1 and Address2, each with two lines plus city, state, zip
/// and country. All are plain strings, and this class applies no format rules to them.
/// </summary>
public virtual string Address1Line1
		{

			get
			{
				return GetRowValue<string>("Address1Line1", false);
			}

			set
			{
				SetRowValue<string>("Address1Line1", value, false);
			}

		}
public virtual string Address1Line2
		{

			get
			{
				return GetRowValue<string>("Address1Line2", false);
			}

			set
			{
				SetRowValue<string>("Address1Line2", value, false);
			}

		}
public virtual string Address1City
		{

			get
			{
				return GetRowValue<string>("Address1City", false);
			}

			set
			{
				SetRowValue<string>("Address1City", value, false);
			}

		}
public virtual string Address1State
		{

			get
			{
				return GetRowValue<string>("Address1State", false);
			}

			set
			{
				SetRowValue<string>("Address1State", value, false);
			}

		}
public virtual string Address1Zip
		{

			get
			{
				return GetRowValue<string>("Address1Zip", false);
			}

			set
			{
				SetRowValue<string>("Address1Zip", value, false);
			}

		}
public virtual string Address1Country
		{

			get
			{
				return GetRowValue<string>("Address1Country", false);
			}

			set
			{
				SetRowValue<string>("Address1Country", value, false);
			}

		}
public virtual string Address2Line1
		{

			get
			{
				return GetRowValue<string>("Address2Line1", false);
			}

			set
			{
				SetRowValue<string>("Address2Line1", value, false);
			}

		}
public virtual string Address2Line2
		{

			get
			{
				return GetRowValue<string>("Address2Line2", false);
			}

			set
			{
				SetRowValue<string>("Address2Line2", value, false);
			}

		}
public virtual string Address2City
		{

			get
			{
				return GetRowValue<string>("Address2City", false);
			}

			set
			{
				SetRowValue<string>("Address2City", value, false);
			}

		}
public virtual string Address2State
		{

			get
			{
				return GetRowValue<string>("Address2State", false);
			}

			set
			{
				SetRowValue<string>("Address2State", value, false);
			}

		}
public virtual string Address2Zip
		{

			get
			{
				return GetRowValue<string>("Address2Zip", false);
			}

			set
			{
				SetRowValue<string>("Address2Zip", value, false);
			}

		}
public virtual string Address2Country
		{

			get
			{
				return GetRowValue<string>("Address2Country", false);
			}

			set
			{
				SetRowValue<string>("Address2Country", value, false);
			}

		}
public virtual string MaritalStatus
		{

			get
			{
				return GetRowValue<string>("MaritalStatus", false);
			}

			set
			{
				SetRowValue<string>("MaritalStatus", value, false);
			}

		}
/// <summary>
/// Four phone number columns, each paired with a PhoneNType column further down. Phone1Type is
/// declared after Phone4Type, but declaration order has no effect because every lookup here is by
/// column name.
/// </summary>
public virtual string Phone1Number
		{

			get
			{
				return GetRowValue<string>("Phone1Number", false);
			}

			set
			{
				SetRowValue<string>("Phone1Number", value, false);
			}

		}
public virtual string Phone2Number
		{

			get
			{
				return GetRowValue<string>("Phone2Number", false);
			}

			set
			{
				SetRowValue<string>("Phone2Number", value, false);
			}

		}
public virtual string Phone3Number
		{

			get
			{
				return GetRowValue<string>("Phone3Number", false);
			}

			set
			{
				SetRowValue<string>("Phone3Number", value, false);
			}

		}
public virtual string Phone4Number
		{

			get
			{
				return GetRowValue<string>("Phone4Number", false);
			}

			set
			{
				SetRowValue<string>("Phone4Number", value, false);
			}

		}
public virtual string Phone2Type
		{

			get
			{
				return GetRowValue<string>("Phone2Type", false);
			}

			set
			{
				SetRowValue<string>("Phone2Type", value, false);
			}

		}
public virtual string Phone3Type
		{

			get
			{
				return GetRowValue<string>("Phone3Type", false);
			}

			set
			{
				SetRowValue<string>("Phone3Type", value, false);
			}

		}
public virtual string Phone4Type
		{

			get
			{
				return GetRowValue<string>("Phone4Type", false);
			}

			set
			{
				SetRowValue<string>("Phone4Type", value, false);
			}

		}
public virtual string Phone1Type
		{

			get
			{
				return GetRowValue<string>("Phone1Type", false);
			}

			set
			{
				SetRowValue<string>("Phone1Type", value, false);
			}

		}
public virtual string Email1
		{

			get
			{
				return GetRowValue<string>("Email1", false);
			}

			set
			{
				SetRowValue<string>("Email1", value, false);
			}

		}
public virtual string Email2
		{

			get
			{
				return GetRowValue<string>("Email2", false);
			}

			set
			{
				SetRowValue<string>("Email2", value, false);
			}

		}
public virtual string Language
		{

			get
			{
				return GetRowValue<string>("Language", false);
			}

			set
			{
				SetRowValue<string>("Language", value, false);
			}

		}
public virtual string Gender
		{

			get
			{
				return GetRowValue<string>("Gender", false);
			}

			set
			{
				SetRowValue<string>("Gender", value, false);
			}

		}
public virtual string Race
		{

			get
			{
				return GetRowValue<string>("Race", false);
			}

			set
			{
				SetRowValue<string>("Race", value, false);
			}

		}
public virtual string Ethnicity
		{

			get
			{
				return GetRowValue<string>("Ethnicity", false);
			}

			set
			{
				SetRowValue<string>("Ethnicity", value, false);
			}

		}
public virtual string Hispanic
		{

			get
			{
				return GetRowValue<string>("Hispanic", false);
			}

			set
			{
				SetRowValue<string>("Hispanic", value, false);
			}

		}
/// <summary>
/// Birthdate and Deathdate are string columns. Unlike LastModifiedDate, this class applies no UTC
/// or local time conversion to them, and any text is passed straight to the base helpers.
/// </summary>
public virtual string Birthdate
		{

			get
			{
				return GetRowValue<string>("Birthdate", false);
			}

			set
			{
				SetRowValue<string>("Birthdate", value, false);
			}

		}
public virtual string Deathdate
		{

			get
			{
				return GetRowValue<string>("Deathdate", false);
			}

			set
			{
				SetRowValue<string>("Deathdate", value, false);
			}

		}
public virtual string AkaFirstName
		{

			get
			{
				return GetRowValue<string>("AkaFirstName", false);
			}

			set
			{
				SetRowValue<string>("AkaFirstName", value, false);
			}

		}
public virtual string AkaLastName
		{

			get
			{
				return GetRowValue<string>("AkaLastName", false);
			}

			set
			{
				SetRowValue<string>("AkaLastName", value, false);
			}

		}
public virtual string SocialSecurityNumber
		{

			get
			{
				return GetRowValue<string>("SocialSecurityNumber", false);
			}

			set
			{
				SetRowValue<string>("SocialSecurityNumber", value, false);
			}

		}
public virtual string DriverLicenseNumber
		{

			get
			{
				return GetRowValue<string>("DriverLicenseNumber", false);
			}

			set
			{
				SetRowValue<string>("DriverLicenseNumber", value, false);
			}

		}
public virtual string DriverLicenseState
		{

			get
			{
				return GetRowValue<string>("DriverLicenseState", false);
			}

			set
			{
				SetRowValue<string>("DriverLicenseState", value, false);
			}

		}
public virtual string DominantHand
		{

			get
			{
				return GetRowValue<string>("DominantHand", false);
			}

			set
			{
				SetRowValue<string>("DominantHand", value, false);
			}

		}
/// <summary>
/// New rows get 1 here from the constructor, and IsComplete requires this column to be non-DBNull.
/// SetProperty with a null value can still reset it to DBNull, which makes IsComplete return false.
/// </summary>
public virtual Int16 UserDefined
		{

			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}

			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}

		}
/// <summary>
/// The constructor gives this column no default. SetProperty turns null into Guid.Empty and writes
/// it through this setter, so SetProperty never writes DBNull to this column directly.
/// </summary>
public virtual System.Guid LastModifiedByUid
		{

			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}

			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}

		}
/// <summary>
/// Held in UTC in the row and exposed in local time. DateTime.MinValue is passed through unchanged
/// in both directions, acting as an unset marker.
/// </summary>
public virtual System.DateTime LastModifiedDate
		{

			get
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue is returned as is, so the unset marker is never shifted by the local
				// offset. Any other value goes through ToLocalTime, which treats a Utc or
				// Unspecified kind as UTC. For example, a stored 12:00 read on a machine at UTC+2
				// comes back as 14:00.
				return (dt == DateTime.MinValue ? dt : dt.ToLocalTime());
			}

			set
			{
				// Convert.ToDateTime on a DateTime returns the same value. The time zone handling
				// happens in the next step.
				DateTime dt = Convert.ToDateTime(value);
				// ToUniversalTime treats a Local or Unspecified value as local time and leaves a
				// Utc value unchanged. For example, 14:00 set on a machine at UTC+2 is stored as
				// 12:00, and reading it through the getter on that machine gives 14:00 again.
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}

		}
	
		/// <summary>
		/// Reports whether a named column currently holds DBNull. It works under the read lock for
		/// emap.TableName, so the check does not run in the middle of the constructor's locked
		/// default writes or SetProperty's locked null writes.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				// Each case reads the raw cell and compares it to DBNull.Value. It does not use
				// the typed getter, so LastModifiedDate is checked without any time conversion.
				switch (propName)
				{
						
					case "ScantronDemographicsSurveyUid": return (this.Row["ScantronDemographicsSurveyUid"] == DBNull.Value);
					case "Prefix": return (this.Row["Prefix"] == DBNull.Value);
					case "FirstName": return (this.Row["FirstName"] == DBNull.Value);
					case "MiddleName": return (this.Row["MiddleName"] == DBNull.Value);
					case "LastName": return (this.Row["LastName"] == DBNull.Value);
					case "Suffix": return (this.Row["Suffix"] == DBNull.Value);
					case "Address1Line1": return (this.Row["Address1Line1"] == DBNull.Value);
					case "Address1Line2": return (this.Row["Address1Line2"] == DBNull.Value);
					case "Address1City": return (this.Row["Address1City"] == DBNull.Value);
					case "Address1State": return (this.Row["Address1State"] == DBNull.Value);
					case "Address1Zip": return (this.Row["Address1Zip"] == DBNull.Value);
					case "Address1Country": return (this.Row["Address1Country"] == DBNull.Value);
					case "Address2Line1": return (this.Row["Address2Line1"] == DBNull.Value);
					case "Address2Line2": return (this.Row["Address2Line2"] == DBNull.Value);
					case "Address2City": return (this.Row["Address2City"] == DBNull.Value);
					case "Address2State": return (this.Row["Address2State"] == DBNull.Value);
					case "Address2Zip": return (this.Row["Address2Zip"] == DBNull.Value);
					case "Address2Country": return (this.Row["Address2Country"] == DBNull.Value);
					case "MaritalStatus": return (this.Row["MaritalStatus"] == DBNull.Value);
					case "Phone1Number": return (this.Row["Phone1Number"] == DBNull.Value);
					case "Phone2Number": return (this.Row["Phone2Number"] == DBNull.Value);
					case "Phone3Number": return (this.Row["Phone3Number"] == DBNull.Value);
					case "Phone4Number": return (this.Row["Phone4Number"] == DBNull.Value);
					case "Phone2Type": return (this.Row["Phone2Type"] == DBNull.Value);
					case "Phone3Type": return (this.Row["Phone3Type"] == DBNull.Value);
					case "Phone4Type": return (this.Row["Phone4Type"] == DBNull.Value);
					case "Phone1Type": return (this.Row["Phone1Type"] == DBNull.Value);
					case "Email1": return (this.Row["Email1"] == DBNull.Value);
					case "Email2": return (this.Row["Email2"] == DBNull.Value);
					case "Language": return (this.Row["Language"] == DBNull.Value);
					case "Gender": return (this.Row["Gender"] == DBNull.Value);
					case "Race": return (this.Row["Race"] == DBNull.Value);
					case "Ethnicity": return (this.Row["Ethnicity"] == DBNull.Value);
					case "Hispanic": return (this.Row["Hispanic"] == DBNull.Value);
					case "Birthdate": return (this.Row["Birthdate"] == DBNull.Value);
					case "Deathdate": return (this.Row["Deathdate"] == DBNull.Value);
					case "AkaFirstName": return (this.Row["AkaFirstName"] == DBNull.Value);
					case "AkaLastName": return (this.Row["AkaLastName"] == DBNull.Value);
					case "SocialSecurityNumber": return (this.Row["SocialSecurityNumber"] == DBNull.Value);
					case "DriverLicenseNumber": return (this.Row["DriverLicenseNumber"] == DBNull.Value);
					case "DriverLicenseState": return (this.Row["DriverLicenseState"] == DBNull.Value);
					case "DominantHand": return (this.Row["DominantHand"] == DBNull.Value);
					case "UserDefined": return (this.Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid": return (this.Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (this.Row["LastModifiedDate"] == DBNull.Value);
		
					// Unknown names are reported as not null, and base.IsDBNullValue is never
					// called. GetProperty and SetProperty behave differently: they send unknown
					// names to the base class. A misspelled name here simply returns false.
					default: return false;
				}
			});
		}

		/// <summary>
		/// True only when both the key and UserDefined hold a value. A newly created object meets
		/// this after construction because the constructor fills both columns. This property reads
		/// the row directly and does not take the read lock that IsDBNullValue uses.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (this.Row["ScantronDemographicsSurveyUid"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Gets the value of a property for this EMR object.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			// Each string column returns null when its cell holds DBNull. Callers therefore get a
			// plain null rather than DBNull.Value or whatever GetRowValue would produce for an
			// empty cell.
			switch (propName)
			{
				
				// The key skips the DBNull test and returns the getter's result. Because the
				// property type is Guid, any value returned is a boxed Guid and never null.
				// LastModifiedByUid below follows the same path.
				case "ScantronDemographicsSurveyUid": return ScantronDemographicsSurveyUid;
				case "Prefix": return (Row["Prefix"] == DBNull.Value ? null : Prefix);
				case "FirstName": return (Row["FirstName"] == DBNull.Value ? null : FirstName);
				case "MiddleName": return (Row["MiddleName"] == DBNull.Value ? null : MiddleName);
				case "LastName": return (Row["LastName"] == DBNull.Value ? null : LastName);
				case "Suffix": return (Row["Suffix"] == DBNull.Value ? null : Suffix);
				case "Address1Line1": return (Row["Address1Line1"] == DBNull.Value ? null : Address1Line1);
				case "Address1Line2": return (Row["Address1Line2"] == DBNull.Value ? null : Address1Line2);
				case "Address1City": return (Row["Address1City"] == DBNull.Value ? null : Address1City);
				case "Address1State": return (Row["Address1State"] == DBNull.Value ? null : Address1State);
				case "Address1Zip": return (Row["Address1Zip"] == DBNull.Value ? null : Address1Zip);
				case "Address1Country": return (Row["Address1Country"] == DBNull.Value ? null : Address1Country);
				case "Address2Line1": return (Row["Address2Line1"] == DBNull.Value ? null : Address2Line1);
				case "Address2Line2": return (Row["Address2Line2"] == DBNull.Value ? null : Address2Line2);
				case "Address2City": return (Row["Address2City"] == DBNull.Value ? null : Address2City);
				case "Address2State": return (Row["Address2State"] == DBNull.Value ? null : Address2State);
				case "Address2Zip": return (Row["Address2Zip"] == DBNull.Value ? null : Address2Zip);
				case "Address2Country": return (Row["Address2Country"] == DBNull.Value ? null : Address2Country);
				case "MaritalStatus": return (Row["MaritalStatus"] == DBNull.Value ? null : MaritalStatus);
				case "Phone1Number": return (Row["Phone1Number"] == DBNull.Value ? null : Phone1Number);
				case "Phone2Number": return (Row["Phone2Number"] == DBNull.Value ? null : Phone2Number);
				case "Phone3Number": return (Row["Phone3Number"] == DBNull.Value ? null : Phone3Number);
				case "Phone4Number": return (Row["Phone4Number"] == DBNull.Value ? null : Phone4Number);
				case "Phone2Type": return (Row["Phone2Type"] == DBNull.Value ? null : Phone2Type);
				case "Phone3Type": return (Row["Phone3Type"] == DBNull.Value ? null : Phone3Type);
				case "Phone4Type": return (Row["Phone4Type"] == DBNull.Value ? null : Phone4Type);
				case "Phone1Type": return (Row["Phone1Type"] == DBNull.Value ? null : Phone1Type);
				case "Email1": return (Row["Email1"] == DBNull.Value ? null : Email1);
				case "Email2": return (Row["Email2"] == DBNull.Value ? null : Email2);
				case "Language": return (Row["Language"] == DBNull.Value ? null : Language);
				case "Gender": return (Row["Gender"] == DBNull.Value ? null : Gender);
				case "Race": return (Row["Race"] == DBNull.Value ? null : Race);
				case "Ethnicity": return (Row["Ethnicity"] == DBNull.Value ? null : Ethnicity);
				case "Hispanic": return (Row["Hispanic"] == DBNull.Value ? null : Hispanic);
				case "Birthdate": return (Row["Birthdate"] == DBNull.Value ? null : Birthdate);
				case "Deathdate": return (Row["Deathdate"] == DBNull.Value ? null : Deathdate);
				case "AkaFirstName": return (Row["AkaFirstName"] == DBNull.Value ? null : AkaFirstName);
				case "AkaLastName": return (Row["AkaLastName"] == DBNull.Value ? null : AkaLastName);
				case "SocialSecurityNumber": return (Row["SocialSecurityNumber"] == DBNull.Value ? null : SocialSecurityNumber);
				case "DriverLicenseNumber": return (Row["DriverLicenseNumber"] == DBNull.Value ? null : DriverLicenseNumber);
				case "DriverLicenseState": return (Row["DriverLicenseState"] == DBNull.Value ? null : DriverLicenseState);
				case "DominantHand": return (Row["DominantHand"] == DBNull.Value ? null : DominantHand);
				// The cast to object gives both branches of the conditional the common type
				// object, so an Int16 can share the expression with null. LastModifiedDate uses
				// the same cast for its DateTime.
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);
				case "LastModifiedByUid": return LastModifiedByUid;
				// Goes through the property, so a caller gets the local-time value rather than the
				// raw UTC cell, and MinValue comes back unconverted.
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
		
				// Names not matched above are answered by base.GetProperty.
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Updates the value of a property for this EMR object.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			// Each non-null value is converted with Convert.ChangeType, which uses the current
			// culture, and then written through the typed setter. How null is handled depends on
			// the column, as the cases below show.
			switch (propName)
			{
				
				// Null becomes Guid.Empty rather than DBNull and is written through the setter. A
				// value that is already a Guid passes through Convert.ChangeType unchanged; other
				// types, such as a Guid written as a string, are not parsed here.
				case "ScantronDemographicsSurveyUid": ScantronDemographicsSurveyUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				// Null writes DBNull straight into the row under the write lock and bypasses the
				// string setter. Any other value is first turned into its string form, so an int
				// 42 is stored as "42". The same pattern repeats for every string column through
				// DominantHand.
				case "Prefix": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Prefix"] = DBNull.Value; }); } else Prefix = (String)Convert.ChangeType(value, typeof(String)); break;
				case "FirstName": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["FirstName"] = DBNull.Value; }); } else FirstName = (String)Convert.ChangeType(value, typeof(String)); break;
				case "MiddleName": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MiddleName"] = DBNull.Value; }); } else MiddleName = (String)Convert.ChangeType(value, typeof(String)); break;
				case "LastName": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastName"] = DBNull.Value; }); } else LastName = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Suffix": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Suffix"] = DBNull.Value; }); } else Suffix = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address1Line1": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address1Line1"] = DBNull.Value; }); } else Address1Line1 = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address1Line2": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address1Line2"] = DBNull.Value; }); } else Address1Line2 = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address1City": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address1City"] = DBNull.Value; }); } else Address1City = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address1State": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address1State"] = DBNull.Value; }); } else Address1State = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address1Zip": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address1Zip"] = DBNull.Value; }); } else Address1Zip = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address1Country": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address1Country"] = DBNull.Value; }); } else Address1Country = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address2Line1": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address2Line1"] = DBNull.Value; }); } else Address2Line1 = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address2Line2": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address2Line2"] = DBNull.Value; }); } else Address2Line2 = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address2City": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address2City"] = DBNull.Value; }); } else Address2City = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address2State": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address2State"] = DBNull.Value; }); } else Address2State = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address2Zip": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address2Zip"] = DBNull.Value; }); } else Address2Zip = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Address2Country": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Address2Country"] = DBNull.Value; }); } else Address2Country = (String)Convert.ChangeType(value, typeof(String)); break;
				case "MaritalStatus": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MaritalStatus"] = DBNull.Value; }); } else MaritalStatus = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Phone1Number": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Phone1Number"] = DBNull.Value; }); } else Phone1Number = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Phone2Number": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Phone2Number"] = DBNull.Value; }); } else Phone2Number = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Phone3Number": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Phone3Number"] = DBNull.Value; }); } else Phone3Number = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Phone4Number": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Phone4Number"] = DBNull.Value; }); } else Phone4Number = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Phone2Type": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Phone2Type"] = DBNull.Value; }); } else Phone2Type = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Phone3Type": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Phone3Type"] = DBNull.Value; }); } else Phone3Type = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Phone4Type": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Phone4Type"] = DBNull.Value; }); } else Phone4Type = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Phone1Type": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Phone1Type"] = DBNull.Value; }); } else Phone1Type = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Email1": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Email1"] = DBNull.Value; }); } else Email1 = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Email2": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Email2"] = DBNull.Value; }); } else Email2 = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Language": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Language"] = DBNull.Value; }); } else Language = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Gender": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Gender"] = DBNull.Value; }); } else Gender = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Race": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Race"] = DBNull.Value; }); } else Race = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Ethnicity": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Ethnicity"] = DBNull.Value; }); } else Ethnicity = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Hispanic": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Hispanic"] = DBNull.Value; }); } else Hispanic = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Birthdate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Birthdate"] = DBNull.Value; }); } else Birthdate = (String)Convert.ChangeType(value, typeof(String)); break;
				case "Deathdate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Deathdate"] = DBNull.Value; }); } else Deathdate = (String)Convert.ChangeType(value, typeof(String)); break;
				case "AkaFirstName": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AkaFirstName"] = DBNull.Value; }); } else AkaFirstName = (String)Convert.ChangeType(value, typeof(String)); break;
				case "AkaLastName": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AkaLastName"] = DBNull.Value; }); } else AkaLastName = (String)Convert.ChangeType(value, typeof(String)); break;
				case "SocialSecurityNumber": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SocialSecurityNumber"] = DBNull.Value; }); } else SocialSecurityNumber = (String)Convert.ChangeType(value, typeof(String)); break;
				case "DriverLicenseNumber": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DriverLicenseNumber"] = DBNull.Value; }); } else DriverLicenseNumber = (String)Convert.ChangeType(value, typeof(String)); break;
				case "DriverLicenseState": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DriverLicenseState"] = DBNull.Value; }); } else DriverLicenseState = (String)Convert.ChangeType(value, typeof(String)); break;
				case "DominantHand": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DominantHand"] = DBNull.Value; }); } else DominantHand = (String)Convert.ChangeType(value, typeof(String)); break;
				// A non-null value is narrowed to Int16, so "3" or a long 3 both become 3. A value
				// of 70000 is outside the Int16 range and makes Convert.ChangeType throw an
				// OverflowException. Null writes DBNull, after which IsComplete returns false.
				case "UserDefined": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); } else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
				// As with the key, null is turned into Guid.Empty and written through the setter
				// rather than being written as DBNull.
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid)); break;
				// Null writes DBNull directly. The property setter converts the value to UTC and handles
				// DateTime.MinValue (the unset marker) itself, so it is not converted here.
				case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
		
				// Names not matched above are passed to base.SetProperty together with the
				// original value, unconverted.
				default: base.SetProperty(propName, value); break;
			}
		}

		
	}
}
