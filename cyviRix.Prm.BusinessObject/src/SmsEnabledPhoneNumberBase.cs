using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	// 
	// This code was generated.
	//
	// This is the base class for entity: SmsEnabledPhoneNumber
	//
	 [ExcludeFromCodeCoverage]
	public class SmsEnabledPhoneNumberBase:EntityObject<SmsEnabledPhoneNumber>
	{
		public SmsEnabledPhoneNumberBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
			// The value is read only for the side effect of evaluating IsCreated; it is not used
			// afterwards.
			bool flag = IsCreated;
		}

		#region Business Properties and Methods

		public virtual System.Guid SmsEnabledPhoneNumberUid
		{ 
			get
			{
				return (System.Guid) GetRowValue<System.Guid>("SmsEnabledPhoneNumberUid", false);
			}
			
			set
			{
				// The key setter passes true where the LastModifiedByUid setter passes false, so
				// the two are written differently by SetRowValue.
				SetRowValue<System.Guid>("SmsEnabledPhoneNumberUid", value, true);
			}
		}

		public virtual string PhoneNumber
		{ 
			get
			{
				return (string) GetRowValue<string>("PhoneNumber", true);
			}
			
			set
			{
				SetRowValue<string>("PhoneNumber", value, true);
			}
		}

		/// <summary>
		/// Determines if the phone number can be sent SMS texts from cyviRix. True = allow, False = disallow.
		/// </summary>
		public virtual bool SmsEnabled
		{ 
			get
			{
				return (bool) GetRowValue<bool>("SmsEnabled", true);
			}
			
			set
			{
				SetRowValue<bool>("SmsEnabled", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{ 
			get
			{
				return (System.Guid) GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{ 
			get
			{
				DateTime d = (DateTime)(GetRowValue<System.DateTime>("LastModifiedDate", true));
				// Stored as UTC and shown in local time; DateTime.MinValue is passed through
				// unchanged so an unset date is not shifted across time zones.
				return (d != DateTime.MinValue)? d.ToLocalTime() : d;
			}
			
			set
			{
				DateTime d = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
   				// Converted to UTC before storing, except MinValue, which would otherwise move by
   				// the local offset.
   				value = (d != DateTime.MinValue)? d.ToUniversalTime() : d;
   				SetRowValue<System.DateTime>("LastModifiedDate", value, true);
			}
		}
        #endregion
		#region Override Methods
		/// <summary>
		/// Returns true if the property has null value in database. 
		/// </summary>
		/// <param aName="propName">The property aName</param>
		/// <returns>True if the specofied property has null value in database</returns>
		public override bool IsDBNullValue( string propName )
		{
			// Row access happens under the context's read lock for this table so it does not
			// interleave with writes done under the write lock.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				// An unknown property name matches no clause and returns false rather than
				// throwing.
				return (	(propName == "SmsEnabledPhoneNumberUid" && Row["SmsEnabledPhoneNumberUid"] == DBNull.Value)    ||
	 	(propName == "PhoneNumber" && Row["PhoneNumber"] == DBNull.Value)    ||
	 	(propName == "SmsEnabled" && Row["SmsEnabled"] == DBNull.Value)    ||
	 	(propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value)    ||
	 	(propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value) 
                    );
			});
		}

		/// <summary>
		/// Retruns true if the  object is complete. Checks only not null columns.
		/// </summary>
		/// <value>True if object is complete</value>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is required in the map but not checked here.
				return ( 
				Row["SmsEnabledPhoneNumberUid"] != DBNull.Value && 
				Row["PhoneNumber"] != DBNull.Value && 
				Row["SmsEnabled"] != DBNull.Value  
				);
			}
		}
		/// <summary>
		/// Gets the value for the specified property aName
		/// </summary>
		/// <param aName="propName">The name of the property</param>
		/// <returns>The value for the specified property, null if the value is DBNull</returns>
		public override object GetProperty( string propName )
		{
			switch(propName)
			{
				case "SmsEnabledPhoneNumberUid" : return SmsEnabledPhoneNumberUid;
				// Nullable columns are tested before reading so DBNull is returned as null instead
				// of failing the typed getter.
				case "PhoneNumber" : return Row["PhoneNumber"] != DBNull.Value? PhoneNumber:null;
				case "SmsEnabled" : return Row["SmsEnabled"] != DBNull.Value? (object)SmsEnabled:null;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return Row["LastModifiedDate"] != DBNull.Value? (object)LastModifiedDate:null;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Gets the value for the specified property aName
		/// </summary>
		/// <param aName="propName">The name of the property</param>
		/// <param aName="value">Value to be set</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// A null key becomes Guid.Empty instead of DBNull.
				case "SmsEnabledPhoneNumberUid" : SmsEnabledPhoneNumberUid = (System.Guid) Convert.ChangeType( value != null ? value: System.Guid.Empty, typeof(System.Guid) ); break;
				case "PhoneNumber" :
					// Null clears the column directly under the write lock, because the typed
					// setter cannot take null.
					if (value != null) PhoneNumber = (string) Convert.ChangeType(value, typeof(string));
					else this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["PhoneNumber"] = DBNull.Value);
					break;
				case "SmsEnabled" :
					if (value != null) SmsEnabled = (bool) Convert.ChangeType(value, typeof(bool));
					else this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["SmsEnabled"] = DBNull.Value);
					break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid) Convert.ChangeType( value != null ? value: System.Guid.Empty, typeof(System.Guid) ); break;
				case "LastModifiedDate" :
					if (value != null) LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					else this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					break;
				default : base.SetProperty( propName, value); break;
			}
		}

#endregion
	}
}
