/*
 * Wraps one System.Data.DataRow as a typed entity object, with each column exposed as a property
 * that reads and writes through the base class helpers GetRowValue and SetRowValue. Four
 * value-type columns also get a companion "Null" property, which turns DBNull into a C# null under
 * the context's read or write lock keyed by emap.TableName. Date columns are stored in UTC and
 * returned in local time. The constructor registers four relations, and each relation is exposed
 * two ways: a plain accessor that resolves the foreign-key column, and a "Preferred" accessor.
 * GetProperty, SetProperty and IsDBNullValue dispatch by name string to the same columns. The
 * second class wraps a relation collection of these entities and returns fresh read-only, sorted
 * or filtered lists.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Base entity for the row. The typed properties, the name-based GetProperty/SetProperty
	/// switches and IsDBNullValue all address the same column names, so a column added to one place
	/// must be added to the others.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eDemographicsOutboundBase : Neo.Framework.EntityObject<eDemographicsOutbound>
	{
		# pragma warning disable 612, 618
		/// <summary>
		/// Runs for both newly created and existing rows. Only created rows receive generated
		/// defaults; the relations are registered in every case.
		/// </summary>
		public eDemographicsOutboundBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
			// Existing rows keep the values loaded with them, so the defaults below are applied
			// only when the base reports the object as created.
			if(this.IsCreated)
			{
				// The write lock is keyed by table name, so these writes are serialised with the
				// other locked accessors on rows of the same table.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A fresh Guid is assigned only when the column is still DBNull, so a key the
					// caller already put in the row is kept.
					if(Row["DemographicsOutboundUid"] == DBNull.Value)
					{
                        Row["DemographicsOutboundUid"] = Guid.NewGuid();
					}
					// The timestamp is written in UTC, which matches the LastModifiedDate setter's
					// "Ensure UTC" rule, and it is filled only when empty.
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
                        Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// These relations are looked up from the entity map by name. The relation accessors
			// below then resolve related objects through GetRelatedObject or GetObjectFromTable.
			AddRelation("Account", base.EntityMap.GetRelationInfo("Account"));
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
			AddRelation("TransmissionConfiguration", base.EntityMap.GetRelationInfo("TransmissionConfiguration"));
        }
        # pragma warning restore 612, 618

		public virtual System.Guid DemographicsOutboundUid
		{
			get
			{
				return GetRowValue<System.Guid>("DemographicsOutboundUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("DemographicsOutboundUid", value, true);
			}
		}

		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientUid", value, true);
			}
		}

		public virtual System.String PatientExternalID
		{
			get
			{
				return GetRowValue<System.String>("PatientExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("PatientExternalID", value, false);
			}
		}

		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderUid", value, false);
			}
		}

		public virtual System.Guid AccountUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AccountUid", value, true);
			}
		}

		/// <summary>
		/// Reading a DBNull column through this property returns whatever GetRowValue gives for an
		/// int. Use SubmissionNumberNull or IsDBNullValue to tell an empty column from a stored
		/// zero.
		/// </summary>
		public virtual System.Int32 SubmissionNumber
		{
			get
			{
				return GetRowValue<System.Int32>("SubmissionNumber", false);
			}
			set
			{
				SetRowValue<System.Int32>("SubmissionNumber", value, false);
			}
		}

		/// <summary>
		/// The getter checks the raw cell under a read lock and returns null for DBNull. Otherwise
		/// it delegates to SubmissionNumber. The setter writes DBNull directly for null and routes
		/// other values through the SubmissionNumber setter, so both paths share the same
		/// SetRowValue call.
		/// </summary>
		public virtual Nullable<System.Int32> SubmissionNumberNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["SubmissionNumber"];
					if(v == DBNull.Value)
					{
						return (Nullable<System.Int32>)null;
					}
					return (Nullable<System.Int32>)SubmissionNumber;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(value.HasValue == false)
					{
						Row["SubmissionNumber"] = DBNull.Value;
					}
					else
					{
						SubmissionNumber = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// The getter converts the stored UTC value to local time. DateTime.MinValue is passed
		/// through untouched as the empty marker. For example, with the machine at UTC+2, a stored
		/// 12:00 is returned as 14:00.
		/// </summary>
		public virtual System.DateTime SubmitDate
		{
			get
			{	// Stored as UTC.
				System.DateTime val = GetRowValue<System.DateTime>("SubmitDate", false);
				if(val != DateTime.MinValue)
				{
					return val.ToLocalTime();
				}
				return val;
			}
			set
			{	// Ensure UTC.
				// When the value is already a DateTime, ChangeType returns it unchanged.
				// ToUniversalTime then shifts Local and Unspecified kinds by the machine offset
				// and leaves Utc values as they are.
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// MinValue is stored unconverted so the getter still recognises it. At a negative
				// offset, ToUniversalTime would move it forward, and it would no longer equal
				// MinValue.
				SetRowValue<System.DateTime>("SubmitDate", ((val == DateTime.MinValue) ? (val):(val.ToUniversalTime())), false);
			}
		}

		/// <summary>
		/// Null maps to DBNull in both directions. Non-null values go through SubmitDate, so the
		/// local-to-UTC conversion on write and the UTC-to-local conversion on read still apply.
		/// </summary>
		public virtual Nullable<System.DateTime> SubmitDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["SubmitDate"];
					if(v == DBNull.Value)
					{
						return (Nullable<System.DateTime>)null;
					}
					return (Nullable<System.DateTime>)SubmitDate;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(value.HasValue == false)
					{
						Row["SubmitDate"] = DBNull.Value;
					}
					else
					{
						SubmitDate = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// Follows the same UTC-storage and MinValue rules as SubmitDate: converted to local time
		/// on read, converted to UTC on write, with MinValue left untouched in both directions.
		/// </summary>
		public virtual System.DateTime TransmitDate
		{
			get
			{	// Stored as UTC.
				System.DateTime val = GetRowValue<System.DateTime>("TransmitDate", false);
				if(val != DateTime.MinValue)
				{
					return val.ToLocalTime();
				}
				return val;
			}
			set
			{	// Ensure UTC.
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("TransmitDate", ((val == DateTime.MinValue) ? (val):(val.ToUniversalTime())), false);
			}
		}

		/// <summary>
		/// Nullable view of TransmitDate. DBNull is returned as null, and setting null clears the
		/// cell. Other values pass through the TransmitDate conversions.
		/// </summary>
		public virtual Nullable<System.DateTime> TransmitDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["TransmitDate"];
					if(v == DBNull.Value)
					{
						return (Nullable<System.DateTime>)null;
					}
					return (Nullable<System.DateTime>)TransmitDate;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(value.HasValue == false)
					{
						Row["TransmitDate"] = DBNull.Value;
					}
					else
					{
						TransmitDate = value.Value;
					}
				});
			}
		}

		public virtual System.String TransmitStatus
		{
			get
			{
				return GetRowValue<System.String>("TransmitStatus", false);
			}
			set
			{
				SetRowValue<System.String>("TransmitStatus", value, false);
			}
		}

		/// <summary>
		/// Returns a plain int, so an empty column cannot be told apart here. TransmitStatusIDNull
		/// reports DBNull as null.
		/// </summary>
		public virtual System.Int32 TransmitStatusID
		{
			get
			{
				return GetRowValue<System.Int32>("TransmitStatusID", false);
			}
			set
			{
				SetRowValue<System.Int32>("TransmitStatusID", value, false);
			}
		}

		/// <summary>
		/// Same read-lock and write-lock pattern as SubmissionNumberNull, applied to the
		/// TransmitStatusID column.
		/// </summary>
		public virtual Nullable<System.Int32> TransmitStatusIDNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["TransmitStatusID"];
					if(v == DBNull.Value)
					{
						return (Nullable<System.Int32>)null;
					}
					return (Nullable<System.Int32>)TransmitStatusID;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(value.HasValue == false)
					{
						Row["TransmitStatusID"] = DBNull.Value;
					}
					else
					{
						TransmitStatusID = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// The string columns have no "Null" companion. Only SetProperty with a null value, or
		/// IsDBNullValue, writes or detects DBNull for them by name.
		/// </summary>
		public virtual System.String RequestXML
		{
			get
			{
				return GetRowValue<System.String>("RequestXML", false);
			}
			set
			{
				SetRowValue<System.String>("RequestXML", value, false);
			}
		}

		public virtual System.String RequestTransaction
		{
			get
			{
				return GetRowValue<System.String>("RequestTransaction", false);
			}
			set
			{
				SetRowValue<System.String>("RequestTransaction", value, false);
			}
		}

		public virtual System.String ResponseXML
		{
			get
			{
				return GetRowValue<System.String>("ResponseXML", false);
			}
			set
			{
				SetRowValue<System.String>("ResponseXML", value, false);
			}
		}

		public virtual System.String ErrorStatus
		{
			get
			{
				return GetRowValue<System.String>("ErrorStatus", false);
			}
			set
			{
				SetRowValue<System.String>("ErrorStatus", value, false);
			}
		}

		public virtual System.String ErrorValidationXML
		{
			get
			{
				return GetRowValue<System.String>("ErrorValidationXML", false);
			}
			set
			{
				SetRowValue<System.String>("ErrorValidationXML", value, false);
			}
		}

		public virtual System.Guid TransmissionConfigurationUid
		{
			get
			{
				return GetRowValue<System.Guid>("TransmissionConfigurationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("TransmissionConfigurationUid", value, false);
			}
		}

		public virtual System.Guid TransmissionDataUid
		{
			get
			{
				return GetRowValue<System.Guid>("TransmissionDataUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("TransmissionDataUid", value, false);
			}
		}

		/// <summary>
		/// This is the only column whose getter passes true as the second argument to GetRowValue;
		/// the effect of that flag is defined by the base class. The constructor seeds this column
		/// for created rows.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{	// Stored as UTC.
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(val != DateTime.MinValue)
				{
					return val.ToLocalTime();
				}
				return val;
			}
			set
			{	// Ensure UTC.
				System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", ((val == DateTime.MinValue) ? (val):(val.ToUniversalTime())), true);
			}
		}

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
		/// The foreign key is read under the read lock, and the related object is then resolved
		/// outside it. A DBNull key yields null instead of a lookup. The setter writes the related
		/// object's AccountUid into this row's AccountUid column.
		/// </summary>
		public virtual Account Account
		{
			get
			{
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["AccountUid"]; 
				});
				return (val != DBNull.Value) ? (Account)GetRelatedObject("Account", val) : null;
			}
			set
			{
				SetRelatedObject(value, "AccountUid", "AccountUid");
			}
		}

		/// <summary>
		/// Gets Account which is preferred to be used by default instead of using Lazy Load.
		/// </summary>
		public virtual Account AccountPreferred
		{
			// Unlike Account, the whole lookup here runs inside the read lock, and the object is
			// fetched from its table with the Preferred load rule.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["AccountUid"];
					return (val != DBNull.Value) ? this.Context.GetObjectFromTable<Account>(val, (Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred)) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "AccountUid", "AccountUid");
			}
		}

		/// <summary>
		/// The key comes from the PatientUid column, but the lookup uses the relation name
		/// "Person". The setter copies the related object's PersonUid into PatientUid.
		/// </summary>
		public virtual Person Patient
		{
			get
			{
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PatientUid"]; 
				});
				return (val != DBNull.Value) ? (Person)GetRelatedObject("Person", val) : null;
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// Gets Patient which is preferred to be used by default instead of using Lazy Load.
		/// </summary>
		public virtual Person PatientPreferred
		{
			// Looks up the Person whose key equals PatientUid using the Preferred load rule, and
			// returns null when the column is DBNull.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["PatientUid"];
					return (val != DBNull.Value) ? this.Context.GetObjectFromTable<Person>(val, (Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred)) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// The Provider is found by ProviderUid. The setter takes the key from the related object's
		/// PersonUid column.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ProviderUid"]; 
				});
				return (val != DBNull.Value) ? (Provider)GetRelatedObject("Provider", val) : null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Gets Provider which is preferred to be used by default instead of using Lazy Load.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			// Loads the Provider for ProviderUid with the Preferred load rule inside the read
			// lock. A DBNull key gives null.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["ProviderUid"];
					return (val != DBNull.Value) ? this.Context.GetObjectFromTable<Provider>(val, (Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred)) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		/// <summary>
		/// Follows the Account pattern. On set, the key column has the same name on both sides.
		/// </summary>
		public virtual TransmissionConfiguration TransmissionConfiguration
		{
			get
			{
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["TransmissionConfigurationUid"]; 
				});
				return (val != DBNull.Value) ? (TransmissionConfiguration)GetRelatedObject("TransmissionConfiguration", val) : null;
			}
			set
			{
				SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
			}
		}

		/// <summary>
		/// Gets TransmissionConfiguration which is preferred to be used by default instead of using Lazy Load.
		/// </summary>
		public virtual TransmissionConfiguration TransmissionConfigurationPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["TransmissionConfigurationUid"];
					return (val != DBNull.Value) ? this.Context.GetObjectFromTable<TransmissionConfiguration>(val, (Neo.Core.ObjectContext.LoadRules)(Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred)) : null;
				});
			}
			set
			{
				SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
			}
		}

		/// <summary>
		/// Returns whether a particular property has been set to DBNull
		/// </summary>
		/// <param name="propName"></param>
		public override bool IsDBNullValue(string propName)
		{
			// Each case compares the raw cell with DBNull under the read lock. This works for
			// every column, including the Guid columns, whose typed getters cannot show emptiness.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "DemographicsOutboundUid" : return Row["DemographicsOutboundUid"] == DBNull.Value;
					case "PatientUid" : return Row["PatientUid"] == DBNull.Value;
					case "PatientExternalID" : return Row["PatientExternalID"] == DBNull.Value;
					case "ProviderUid" : return Row["ProviderUid"] == DBNull.Value;
					case "AccountUid" : return Row["AccountUid"] == DBNull.Value;
					case "SubmissionNumber" : return Row["SubmissionNumber"] == DBNull.Value;
					case "SubmitDate" : return Row["SubmitDate"] == DBNull.Value;
					case "TransmitDate" : return Row["TransmitDate"] == DBNull.Value;
					case "TransmitStatus" : return Row["TransmitStatus"] == DBNull.Value;
					case "TransmitStatusID" : return Row["TransmitStatusID"] == DBNull.Value;
					case "RequestXML" : return Row["RequestXML"] == DBNull.Value;
					case "RequestTransaction" : return Row["RequestTransaction"] == DBNull.Value;
					case "ResponseXML" : return Row["ResponseXML"] == DBNull.Value;
					case "ErrorStatus" : return Row["ErrorStatus"] == DBNull.Value;
					case "ErrorValidationXML" : return Row["ErrorValidationXML"] == DBNull.Value;
					case "TransmissionConfigurationUid" : return Row["TransmissionConfigurationUid"] == DBNull.Value;
					case "TransmissionDataUid" : return Row["TransmissionDataUid"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
				}
				// Names not in the switch, including the relation names, return false instead of
				// being passed to the base class.
				return false;
			});
		}
		
		/// <summary>
		/// Returns whether the entity has all required values set.
		/// </summary>
		public override bool IsComplete
		{
			// True only when the key, PatientUid and AccountUid are all non-DBNull. On a newly
			// created row the constructor fills only the key, so the caller must still set the
			// patient and the account.
			get
			{
				return ((Row["DemographicsOutboundUid"] != DBNull.Value) && (Row["PatientUid"] != DBNull.Value) && (Row["AccountUid"] != DBNull.Value));
			}
		}

		/// <summary>
		/// Columns with a DBNull check return null when the cell is empty, so callers can tell an
		/// empty cell from a value. The Guid columns return their typed getter result directly.
		/// Relation names return the lazily resolved related object, and unknown names go to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "DemographicsOutboundUid" : return this.DemographicsOutboundUid;
				case "PatientUid" : return this.PatientUid;
				// The DBNull test comes first, so the typed getter is used only when the cell
				// holds a value.
				case "PatientExternalID" : return (Row["PatientExternalID"] == DBNull.Value) ? null : (object)this.PatientExternalID;
				case "ProviderUid" : return this.ProviderUid;
				case "AccountUid" : return this.AccountUid;
				case "SubmissionNumber" : return (Row["SubmissionNumber"] == DBNull.Value) ? null : (object)this.SubmissionNumber;
				case "SubmitDate" : return (Row["SubmitDate"] == DBNull.Value) ? null : (object)this.SubmitDate;
				case "TransmitDate" : return (Row["TransmitDate"] == DBNull.Value) ? null : (object)this.TransmitDate;
				case "TransmitStatus" : return (Row["TransmitStatus"] == DBNull.Value) ? null : (object)this.TransmitStatus;
				case "TransmitStatusID" : return (Row["TransmitStatusID"] == DBNull.Value) ? null : (object)this.TransmitStatusID;
				case "RequestXML" : return (Row["RequestXML"] == DBNull.Value) ? null : (object)this.RequestXML;
				case "RequestTransaction" : return (Row["RequestTransaction"] == DBNull.Value) ? null : (object)this.RequestTransaction;
				case "ResponseXML" : return (Row["ResponseXML"] == DBNull.Value) ? null : (object)this.ResponseXML;
				case "ErrorStatus" : return (Row["ErrorStatus"] == DBNull.Value) ? null : (object)this.ErrorStatus;
				case "ErrorValidationXML" : return (Row["ErrorValidationXML"] == DBNull.Value) ? null : (object)this.ErrorValidationXML;
				case "TransmissionConfigurationUid" : return this.TransmissionConfigurationUid;
				case "TransmissionDataUid" : return this.TransmissionDataUid;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				case "Account" : return Account;
				case "Patient" : return Patient;
				case "Provider" : return Provider;
				case "TransmissionConfiguration" : return TransmissionConfiguration;
				default : return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A non-null value is converted with Convert.ChangeType before the typed setter runs. For
		/// example, the string "42" becomes the int 42 for SubmissionNumber. A string is not
		/// converted to a Guid this way, so Guid columns must be given Guid values.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// For every Guid column, null is stored as Guid.Empty rather than DBNull. This
				// means IsDBNullValue will report false after such a call.
				case "DemographicsOutboundUid" : DemographicsOutboundUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : Guid.Empty; break;
				case "PatientUid" : PatientUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : Guid.Empty; break;
				// For the nullable columns, null writes DBNull directly under the write lock,
				// bypassing the typed setter.
				case "PatientExternalID" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientExternalID"] = DBNull.Value); else PatientExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ProviderUid" : ProviderUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : Guid.Empty; break;
				case "AccountUid" : AccountUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : Guid.Empty; break;
				case "SubmissionNumber" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SubmissionNumber"] = DBNull.Value); else SubmissionNumber = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
				// A non-null date goes through the SubmitDate setter, so it is converted to UTC
				// before it is stored.
				case "SubmitDate" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SubmitDate"] = DBNull.Value); else SubmitDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "TransmitDate" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TransmitDate"] = DBNull.Value); else TransmitDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "TransmitStatus" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TransmitStatus"] = DBNull.Value); else TransmitStatus = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "TransmitStatusID" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TransmitStatusID"] = DBNull.Value); else TransmitStatusID = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
				case "RequestXML" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestXML"] = DBNull.Value); else RequestXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "RequestTransaction" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RequestTransaction"] = DBNull.Value); else RequestTransaction = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ResponseXML" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResponseXML"] = DBNull.Value); else ResponseXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ErrorStatus" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ErrorStatus"] = DBNull.Value); else ErrorStatus = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ErrorValidationXML" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ErrorValidationXML"] = DBNull.Value); else ErrorValidationXML = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "TransmissionConfigurationUid" : TransmissionConfigurationUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : Guid.Empty; break;
				case "TransmissionDataUid" : TransmissionDataUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : Guid.Empty; break;
				// Setting null here clears the timestamp even though the constructor seeds it. Any
				// other value is converted to UTC by the LastModifiedDate setter.
				case "LastModifiedDate" : if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastModifiedByUid" : LastModifiedByUid = (value != null) ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : Guid.Empty; break;
				// Names not handled here, including the relation names, are passed to the base
				// class.
				default : base.SetProperty(propName, value); break;
			}
		}
	}
	
	/// <summary>
	/// Typed relation collection of eDemographicsOutbound entities. Each list method builds a new
	/// list from the entity map factory and lets the base class fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eDemographicsOutboundRelation : Neo.Framework.ObjectRelationBase<eDemographicsOutbound>
	{
		/// <summary>
		/// The relation is identified by the owning entity and the relation name. The base class
		/// handles everything else.
		/// </summary>
		public eDemographicsOutboundRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
        }
		
		/// <summary>
		/// This overload also passes System.Data.Rule values for updates and deletes on to the base
		/// relation.
		/// </summary>
		public eDemographicsOutboundRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
        }
		
		/// <summary>
		/// A new list is created on every call, so the caller gets a read-only snapshot of the
		/// relation's current members.
		/// </summary>
		public Neo.Core.IEntityObjectList<eDemographicsOutbound> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<eDemographicsOutbound> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eDemographicsOutbound>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Copies the members into a new list sorted on one property in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<eDemographicsOutbound> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<eDemographicsOutbound> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eDemographicsOutbound>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Copies the members into a new list sorted on several properties, all in the same
		/// direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<eDemographicsOutbound> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<eDemographicsOutbound> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eDemographicsOutbound>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Copies the members into a new list ordered by a caller-supplied non-generic IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<eDemographicsOutbound> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<eDemographicsOutbound> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<eDemographicsOutbound>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Passes the qualifier format and parameters to the base Find and casts the result to the
		/// typed list interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<eDemographicsOutbound> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<eDemographicsOutbound>)base.Find(qualifierFormat, parameters);
		}
	}
}

#pragma warning restore 1591
