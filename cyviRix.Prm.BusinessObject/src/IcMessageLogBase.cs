/*
 * Wraps one DataRow of the IcMessageLog table as a typed entity whose properties read and write
 * their columns through GetRowValue and SetRowValue. Dates are stored in the row as UTC and
 * returned as local time, with DateTime.MinValue passed through unconverted in both directions.
 * The Null companion properties and IsDBNullValue check the row for DBNull inside the context's
 * lock for this table, and hand non-null values on to the typed properties. GetProperty and
 * SetProperty give generic callers access by name, turning DBNull into null and null back into
 * DBNull. A newly created row gets a fresh Guid key in the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Reflection;
using Neo.Framework;
using Neo.Core;

#region OAGenerated 

namespace cyviRix.Prm.BusinessObject
{
	#region IcMessageLogBase Class

	/// <summary>
	/// IIcMessageLog object.
	/// [Developers:  Do not change this class, please modify the IcMessageLog class.]
	/// </summary>
	/// <remarks>
	/// This object represents the properties and methods of a IcMessageLog.
    /// <para>
    /// Location - cyviRix.Prm
    /// </para>
    /// </remarks>
	[ExcludeFromCodeCoverage]
	public class IcMessageLogBase: EntityObject<IcMessageLog>
	{
		#region Constructors
		/// <summary>
		/// Constructs a IcMessageLog object.
        /// Sets freshness to New.
		/// </summary>
        /// <param name="aRow"></param>
        /// <param name="aContext"></param>
		public IcMessageLogBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			// A key is assigned only when IsCreated is true and the key column is still DBNull, so
			// a key already present in the row is kept.
			if (this.IsCreated)
			{
                // The check and the assignment both run inside this table's write lock, so no
                // other lock holder can see or change the key between them.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // Guid.NewGuid gives each created object its own key before any caller reads
                    // IcMessageLogUid.
                    if (base.Row["IcMessageLogUid"] == DBNull.Value) base.Row["IcMessageLogUid"] = Guid.NewGuid();;
                });
			}
		}
		#endregion

		#region Public Properties

			#region IcMessageLogUid
		/// <summary>
		/// IcMessageLogUid
		/// </summary>
		public virtual System.Guid IcMessageLogUid
		{
			get
			{
				return GetRowValue<System.Guid>("IcMessageLogUid", false);
            }
			set
			{
				SetRowValue<System.Guid>("IcMessageLogUid", value, true);
            }
		}

		#endregion
			#region MessageObjectId
		/// <summary>
		/// MessageObjectId
		/// </summary>
		public virtual System.Guid MessageObjectId
		{
			get
			{
				return GetRowValue<System.Guid>("MessageObjectId", false);
            }
			set
			{
				SetRowValue<System.Guid>("MessageObjectId", value, false);
            }
		}

		#endregion
			#region SentDateTime
		/// <summary>
		/// SentDateTime
		/// </summary>
		public virtual System.DateTime SentDateTime
		{
			get
			{
				// The row holds UTC, and the value is converted to local time on the way out. For
				// example, in a UTC+2 zone a stored 10:00 comes back as 12:00. DateTime.MinValue
				// is returned unchanged so that an unset value is not shifted by the local offset.
				DateTime datetime = GetRowValue<System.DateTime>("SentDateTime", true);
                return datetime == DateTime.MinValue ? datetime : datetime.ToLocalTime();
            }
			set
			{
				// Convert.ChangeType leaves a DateTime as it is. The value is then stored as UTC,
				// with an Unspecified or Local kind treated as local time: a caller in UTC+2 who
				// sets 12:00 stores 10:00. A value of kind Utc is kept, and MinValue is stored
				// unconverted so that it reads back as MinValue.
				DateTime datetime = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("SentDateTime", datetime == DateTime.MinValue ? datetime : datetime.ToUniversalTime(), true);
            }
		}

		#endregion
			#region RawSend
		/// <summary>
		/// RawSend
		/// </summary>
		public virtual System.String RawSend
		{
			get
			{
				return GetRowValue<System.String>("RawSend", true);
            }
			set
			{
				SetRowValue<System.String>("RawSend", value, true);
            }
		}

		#endregion
			#region RepliedDateTime
		/// <summary>
		/// RepliedDateTime
		/// </summary>
		public virtual System.DateTime RepliedDateTime
		{
			get
			{
				// Uses the same UTC-to-local conversion and the same MinValue exception as
				// SentDateTime.
				DateTime datetime = GetRowValue<System.DateTime>("RepliedDateTime", false);
                return datetime == DateTime.MinValue ? datetime : datetime.ToLocalTime();
            }
			set
			{
				// Stored as UTC, with the same MinValue exception as SentDateTime.
				DateTime datetime = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("RepliedDateTime", datetime == DateTime.MinValue ? datetime : datetime.ToUniversalTime(), false);
            }
		}

		#endregion
	
		#region RepliedDateTimeNull
		/// <summary>
		/// RepliedDateTime
		/// </summary>
		public virtual System.Nullable<System.DateTime> RepliedDateTimeNull
		{
			get
			{
                // Reports null when the column holds DBNull; otherwise returns the local-time
                // value from RepliedDateTime. The DBNull check and the read happen under a single
                // read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object nullValue = base.Row["RepliedDateTime"];
				    // The raw row value is only used to choose between null and the value from the
				    // typed getter, which applies the time conversion.
				    return nullValue == DBNull.Value ? (System.Nullable<System.DateTime>) null : RepliedDateTime;
                });
			}
			set
			{
                // A null value writes DBNull directly. A real value goes through RepliedDateTime,
                // so it is converted to UTC like any other write.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // check for null
                    if (!value.HasValue)
                    {
                        base.Row["RepliedDateTime"] = DBNull.Value;
                    }
                    else
                    {
                        RepliedDateTime = value.Value;
                    }
                });
            }
		}
		#endregion
	
		#region HttpStatusCode
		/// <summary>
		/// HttpStatusCode
		/// </summary>
		public virtual int HttpStatusCode
		{
			get
			{
				return GetRowValue<System.Int32>("HttpStatusCode", false);
            }
			set
			{
				SetRowValue<System.Int32>("HttpStatusCode", value, false);
            }
		}

		#endregion
	
		#region HttpStatusCodeNull
		/// <summary>
		/// HttpStatusCode
		/// </summary>
		public virtual System.Nullable<System.Int32> HttpStatusCodeNull
		{
			get
			{
                // Follows the same pattern as RepliedDateTimeNull: DBNull maps to null, and
                // otherwise the typed HttpStatusCode value is wrapped in the nullable.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object nullValue = base.Row["HttpStatusCode"];
				    return nullValue == DBNull.Value ? (System.Nullable<System.Int32>) null : HttpStatusCode;
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // check for null
                    if (!value.HasValue)
                    {
                        base.Row["HttpStatusCode"] = DBNull.Value;
                    }
                    else
                    {
                        HttpStatusCode = value.Value;
                    }
                });
            }
		}
		#endregion
	
		#region RawReturn
		/// <summary>
		/// RawReturn
		/// </summary>
		public virtual System.String RawReturn
		{
			get
			{
				return GetRowValue<System.String>("RawReturn", false);
            }
			set
			{
				SetRowValue<System.String>("RawReturn", value, false);
            }
		}

		#endregion
			#region WebApiDirectory
		/// <summary>
		/// WebApiDirectory
		/// </summary>
		public virtual System.String WebApiDirectory
		{
			get
			{
				return GetRowValue<System.String>("WebApiDirectory", false);
            }
			set
			{
				SetRowValue<System.String>("WebApiDirectory", value, false);
            }
		}

		#endregion
			#region MessageCategory
		/// <summary>
		/// MessageCategory
		/// </summary>
		public virtual System.String MessageCategory
		{
			get
			{
				return GetRowValue<System.String>("MessageCategory", false);
            }
			set
			{
				SetRowValue<System.String>("MessageCategory", value, false);
            }
		}

		#endregion
			#region MessageName
		/// <summary>
		/// MessageName
		/// </summary>
		public virtual System.String MessageName
		{
			get
			{
				return GetRowValue<System.String>("MessageName", false);
            }
			set
			{
				SetRowValue<System.String>("MessageName", value, false);
            }
		}

		#endregion
	
		#region CallsLeftPerMinute
		/// <summary>
		/// CallsLeftPerMinute
		/// </summary>
		public virtual int CallsLeftPerMinute
		{
			get
			{
				return GetRowValue<System.Int32>("CallsLeftPerMinute", false);
            }
			set
			{
				SetRowValue<System.Int32>("CallsLeftPerMinute", value, false);
            }
		}

		#endregion
	
		#region CallsLeftPerMinuteNull
		/// <summary>
		/// CallsLeftPerMinute
		/// </summary>
		public virtual System.Nullable<System.Int32> CallsLeftPerMinuteNull
		{
			get
			{
                // Follows the same read and write pattern. The plain CallsLeftPerMinute getter
                // returns whatever GetRowValue yields for DBNull, while this variant reports a
                // missing value as null.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object nullValue = base.Row["CallsLeftPerMinute"];
				    return nullValue == DBNull.Value ? (System.Nullable<System.Int32>) null : CallsLeftPerMinute;
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // check for null
                    if (!value.HasValue)
                    {
                        base.Row["CallsLeftPerMinute"] = DBNull.Value;
                    }
                    else
                    {
                        CallsLeftPerMinute = value.Value;
                    }
                });
            }
		}
		#endregion
	
		#region DiagnosticMessage
		/// <summary>
		/// DiagnosticMessage
		/// </summary>
		public virtual System.String DiagnosticMessage
		{
			get
			{
				return GetRowValue<System.String>("DiagnosticMessage", false);
            }
			set
			{
				SetRowValue<System.String>("DiagnosticMessage", value, false);
            }
		}

		#endregion
	
		#region SuccessfullyTransmitted
		/// <summary>
		/// SuccessfullyTransmitted
		/// </summary>
		public virtual System.Boolean SuccessfullyTransmitted
		{
			get
			{
				return GetRowValue<System.Boolean>("SuccessfullyTransmitted", false);
            }
			set
			{
				SetRowValue<System.Boolean>("SuccessfullyTransmitted", value, false);
            }
		}

		#endregion
	
		#region SuccessfullyTransmittedNull
		/// <summary>
		/// SuccessfullyTransmitted
		/// </summary>
		public virtual System.Nullable<System.Boolean> SuccessfullyTransmittedNull
		{
			get
			{
                // Follows the same pattern for the flag: null here means the column holds DBNull,
                // not false.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object nullValue = base.Row["SuccessfullyTransmitted"];
				    return nullValue == DBNull.Value ? (System.Nullable<System.Boolean>) null : SuccessfullyTransmitted;
                });
			}
			set
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // check for null
                    if (!value.HasValue)
                    {
                        base.Row["SuccessfullyTransmitted"] = DBNull.Value;
                    }
                    else
                    {
                        SuccessfullyTransmitted = value.Value;
                    }
                });
            }
		}
		#endregion
	
		#endregion
		#region IsDBNullValue
		/// <summary>
		/// IsDBNullValue
		/// </summary>
		/// <param name="propName"></param>
		public override bool IsDBNullValue(string propName)
		{
			// Checks a single column for DBNull under the table's read lock. A name outside the
			// thirteen columns returns false here, whereas GetProperty and SetProperty pass
			// unknown names to the base class.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch(propName)
				{
				case "IcMessageLogUid": 
					return base.Row["IcMessageLogUid"] == DBNull.Value;
				case "MessageObjectId": 
					return base.Row["MessageObjectId"] == DBNull.Value;
				case "SentDateTime": 
					return base.Row["SentDateTime"] == DBNull.Value;
				case "RawSend": 
					return base.Row["RawSend"] == DBNull.Value;
				case "RepliedDateTime": 
					return base.Row["RepliedDateTime"] == DBNull.Value;
				case "HttpStatusCode": 
					return base.Row["HttpStatusCode"] == DBNull.Value;
				case "RawReturn": 
					return base.Row["RawReturn"] == DBNull.Value;
				case "WebApiDirectory": 
					return base.Row["WebApiDirectory"] == DBNull.Value;
				case "MessageCategory": 
					return base.Row["MessageCategory"] == DBNull.Value;
				case "MessageName": 
					return base.Row["MessageName"] == DBNull.Value;
				case "CallsLeftPerMinute": 
					return base.Row["CallsLeftPerMinute"] == DBNull.Value;
				case "DiagnosticMessage": 
					return base.Row["DiagnosticMessage"] == DBNull.Value;
				case "SuccessfullyTransmitted": 
					return base.Row["SuccessfullyTransmitted"] == DBNull.Value;
				default: return false;
				}
			});
		}
		#endregion
		#region Complete
		/// <summary>
		/// IsComplete
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// The object is complete only when the key, SentDateTime and RawSend are all
				// non-null; every other column may be left as DBNull.
				return base.Row["IcMessageLogUid"] != DBNull.Value
					&& base.Row["SentDateTime"] != DBNull.Value
					&& base.Row["RawSend"] != DBNull.Value;
			}
		}
		#endregion
        #region GetProperty Method
        /// <summary>
        /// Get property based on given properly name
        /// </summary>
		/// <param name="propName"></param>
        public override object GetProperty(string propName)
        {
			// Reads a property by name for generic callers. Columns holding DBNull come back as
			// null. Other values come from the typed properties, so dates are already in local
			// time and numbers and flags are boxed.
			switch(propName)
			{
			// The two Guid columns skip the DBNull check and go straight to their typed getters.
			case "IcMessageLogUid": 
				return IcMessageLogUid;
			case "MessageObjectId": 
				return MessageObjectId;
			case "SentDateTime": 
				if (base.Row["SentDateTime"] == DBNull.Value) return null;
				else return SentDateTime;
			case "RawSend": 
				if (base.Row["RawSend"] == DBNull.Value) return null;
				else return RawSend;
			case "RepliedDateTime": 
				if (base.Row["RepliedDateTime"] == DBNull.Value) return null;
				else return RepliedDateTime;
			case "HttpStatusCode": 
				if (base.Row["HttpStatusCode"] == DBNull.Value) return null;
				else return HttpStatusCode;
			case "RawReturn": 
				if (base.Row["RawReturn"] == DBNull.Value) return null;
				else return RawReturn;
			case "WebApiDirectory": 
				if (base.Row["WebApiDirectory"] == DBNull.Value) return null;
				else return WebApiDirectory;
			case "MessageCategory": 
				if (base.Row["MessageCategory"] == DBNull.Value) return null;
				else return MessageCategory;
			case "MessageName": 
				if (base.Row["MessageName"] == DBNull.Value) return null;
				else return MessageName;
			case "CallsLeftPerMinute": 
				if (base.Row["CallsLeftPerMinute"] == DBNull.Value) return null;
				else return CallsLeftPerMinute;
			case "DiagnosticMessage": 
				if (base.Row["DiagnosticMessage"] == DBNull.Value) return null;
				else return DiagnosticMessage;
			case "SuccessfullyTransmitted": 
				if (base.Row["SuccessfullyTransmitted"] == DBNull.Value) return null;
				else return SuccessfullyTransmitted;
			default: 
				// Names this class does not know are passed to the EntityObject base class.
				return base.GetProperty(propName);
			}
        }
        #endregion
        #region SetProperty Method
        /// <summary>
        /// Set the value of the given property. 
        /// Setting some properties may have side effects depending on the data base implementation. 
        /// For example, setting a property that corresponds to a foreign key may change the corresponding foreign object. 
        /// The same is true for setting a primary key of an object that is already loaded into the database context.
        /// </summary>
        /// <param name="propName">The name of the property. It is recommended to use the provided constants from the XmlMap class.</param>
        /// <param name="value">The value to set.</param>
        /// <remarks>
        /// See also IOAPropertyMap.
        /// OAPropertyNames
        /// </remarks>
        public override void SetProperty(string propName, object value)
        {
			// Writes a property by name for generic callers. Non-null values are converted with
			// Convert.ChangeType and assigned through the typed properties, so dates still go
			// through the UTC conversion. For HttpStatusCode, "200" becomes 200, while "abc" makes
			// Convert.ChangeType throw.
			switch(propName)
			{
			case "IcMessageLogUid": 
				// For the two Guid columns, null becomes Guid.Empty rather than DBNull, so this
				// method never writes DBNull to them.
				IcMessageLogUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				break;
			case "MessageObjectId": 
				MessageObjectId = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
				break;
			case "SentDateTime": 
				// For every other column, null writes DBNull straight to the row under the table's
				// write lock, bypassing the typed setter and its conversion.
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["SentDateTime"] = DBNull.Value; } );
				else SentDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "RawSend": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["RawSend"] = DBNull.Value; } );
				else RawSend = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "RepliedDateTime": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["RepliedDateTime"] = DBNull.Value; } );
				else RepliedDateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "HttpStatusCode": 
				// A numeric value of another type, such as a long 404, is narrowed to Int32 by
				// Convert.ChangeType; a value outside the Int32 range raises an OverflowException.
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["HttpStatusCode"] = DBNull.Value; } );
				else HttpStatusCode = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
				break;
			case "RawReturn": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["RawReturn"] = DBNull.Value; } );
				else RawReturn = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "WebApiDirectory": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["WebApiDirectory"] = DBNull.Value; } );
				else WebApiDirectory = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "MessageCategory": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["MessageCategory"] = DBNull.Value; } );
				else MessageCategory = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "MessageName": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["MessageName"] = DBNull.Value; } );
				else MessageName = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "CallsLeftPerMinute": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["CallsLeftPerMinute"] = DBNull.Value; } );
				else CallsLeftPerMinute = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
				break;
			case "DiagnosticMessage": 
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["DiagnosticMessage"] = DBNull.Value; } );
				else DiagnosticMessage = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "SuccessfullyTransmitted": 
				// A string such as "True" or "false" converts to the matching Boolean; any other
				// string makes Convert.ChangeType throw.
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["SuccessfullyTransmitted"] = DBNull.Value; } );
				else SuccessfullyTransmitted = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			default:
				// Names this class does not know are passed to the base class.
				base.SetProperty(propName, value);
				break;
			}
        }
		#endregion 
	} // IcMessageLog
	#endregion
} //namespace

#endregion
