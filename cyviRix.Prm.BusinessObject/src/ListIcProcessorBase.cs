/*
 * Wraps one DataRow as a typed entity whose properties read and write its columns through
 * GetRowValue and SetRowValue. The constructor fills default values into a newly created row under
 * the context's write lock for this map's table. IsDBNullValue, GetProperty and SetProperty give
 * access by column name, turning DBNull into a typed null on the way out and null into DBNull on
 * the way in. LastModifiedDate is kept in UTC in the row and shown in local time through its
 * property.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	///	ListIcProcessorMap Base Class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListIcProcessorBase : EntityObject<ListIcProcessor>
	{
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aRow"></param>
        /// <param name="aContext"></param>
        public ListIcProcessorBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only when the base reports the object as newly created. Each
            // default below is written only where the column is still DBNull, so a value already
            // placed in the row is kept.
            if (IsCreated)
            {
				// The write lock is keyed by the map's table name, the same key that IsDBNullValue
				// and the null branches of SetProperty lock on. The defaults are therefore filled
				// in as one guarded step rather than interleaving with those readers and writers.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
				{
					// The three operation flags, IsPriority and Inactive all default to false.
					// Their getters read them as non-nullable Boolean, and IsComplete requires
					// them to be non-null.
					if(Row["IsSubscribeOperation"] == DBNull.Value)
						Row["IsSubscribeOperation"] = false;
					
					if(Row["IsUnsubscribeOperation"] == DBNull.Value)
						Row["IsUnsubscribeOperation"] = false;
					
					if(Row["IsDeleteOperation"] == DBNull.Value)
						Row["IsDeleteOperation"] = false;
					
					if(Row["IsPriority"] == DBNull.Value)
						Row["IsPriority"] = false;
					
					// The (short) cast keeps the stored value an Int16, the type the UserDefined
					// property reads back with GetRowValue<Int16>.
					if(Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;
					
					if(Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					
					// The timestamp is stored in UTC, matching the setter below, which converts to
					// universal time before writing, and the getter, which converts back to local
					// time.
					if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
            }
        }
        #region Properties

		/// <summary>
		/// IcProcessorUid
		/// </summary>
		public virtual Guid IcProcessorUid
		{
			get { return GetRowValue<Guid>("IcProcessorUid", false); }
			set { SetRowValue("IcProcessorUid", value, true); }
		}

		/// <summary>
		/// SendablePayload
		/// </summary>
		public virtual string SendablePayload
		{
			get { return GetRowValue<string>("SendablePayload", true); }
			set { SetRowValue("SendablePayload", value, true); }
		}

		/// <summary>
		/// ProcessingOrder
		/// </summary>
		public virtual Int32 ProcessingOrder
		{
			get { return GetRowValue<Int32>("ProcessingOrder", true); }
			set { SetRowValue("ProcessingOrder", value, true); }
		}

		/// <summary>
		/// WebApiDirectory
		/// </summary>
		public virtual string WebApiDirectory
		{
			get { return GetRowValue<string>("WebApiDirectory", false); }
			set { SetRowValue("WebApiDirectory", value, false); }
		}
		/// <summary>
		/// MessageCategory
		/// </summary>
		public virtual string MessageCategory
		{
			get { return GetRowValue<string>("MessageCategory", false); }
			set { SetRowValue("MessageCategory", value, false); }
		}

		/// <summary>
		/// MessageName
		/// </summary>
		public virtual string MessageName
		{
			get { return GetRowValue<string>("MessageName", false); }
			set { SetRowValue("MessageName", value, false); }
		}

		/// <summary>
		/// IsSubscribeOperation
		/// </summary>
		public virtual Boolean IsSubscribeOperation
		{
			get { return GetRowValue<Boolean>("IsSubscribeOperation", true); }
			set { SetRowValue("IsSubscribeOperation", value, true); }
		}

		/// <summary>
		/// IsUnsubscribeOperation
		/// </summary>
		public virtual Boolean IsUnsubscribeOperation
		{
			get { return GetRowValue<Boolean>("IsUnsubscribeOperation", true); }
			set { SetRowValue("IsUnsubscribeOperation", value, true); }
		}

		/// <summary>
		/// IsDeleteOperation
		/// </summary>
		public virtual Boolean IsDeleteOperation
		{
			get { return GetRowValue<Boolean>("IsDeleteOperation", true); }
			set { SetRowValue("IsDeleteOperation", value, true); }
		}

		/// <summary>
		/// AdditionalParameters
		/// </summary>
		public virtual string AdditionalParameters
		{
			get { return GetRowValue<string>("AdditionalParameters", false); }
			set { SetRowValue("AdditionalParameters", value, false); }
		}

		/// <summary>
		/// Notes
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue("Notes", value, false); }
		}

		/// <summary>
		/// IsPriority
		/// </summary>
		public virtual Boolean IsPriority
		{
			get { return GetRowValue<Boolean>("IsPriority", true); }
			set { SetRowValue("IsPriority", value, true); }
		}

		/// <summary>
		/// UserDefined
		/// </summary>
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue("UserDefined", value, true); }
		}

		/// <summary>
		/// Inactive
		/// </summary>
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue("Inactive", value, true); }
		}

		/// <summary>
		/// LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// A stored DateTime.MinValue is returned unchanged, so it stays MinValue in any time
			// zone. Any other value is converted to local time: a stored 12:00 UTC reads as 14:00
			// where the local offset is +02:00.
			get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue)?dt:dt.ToLocalTime(); }
			// Convert.ChangeType leaves a DateTime as it is. Every value except MinValue then goes
			// through ToUniversalTime: a Utc-kind value is unchanged, while a Local or Unspecified
			// one is treated as local. For example, 14:00 at +02:00 is stored as 12:00.
			set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", (dt == DateTime.MinValue)?dt:dt.ToUniversalTime(), true); }
		}

		/// <summary>
		/// LastModifiedByUid
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}


        #endregion

        #region Methods
        /// <summary>
        /// row[columnname] == DBNull.Value
        /// </summary>
        /// <param name="propName">Name of Table.Value</param>
        /// <returns></returns>
        public override bool IsDBNullValue(string propName)
        {
			// Reads the row under the table's read lock. A name not matched by any case returns
			// false rather than throwing, so a misspelled column name reports "not null".
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
			{
				switch(propName)
				{
					case "IcProcessorUid":
						return Row["IcProcessorUid"] == DBNull.Value;
					case "SendablePayload":
						return Row["SendablePayload"] == DBNull.Value;
					case "ProcessingOrder":
						return Row["ProcessingOrder"] == DBNull.Value;
					case "WebApiDirectory":
						return Row["WebApiDirectory"] == DBNull.Value;
					case "MessageCategory":
						return Row["MessageCategory"] == DBNull.Value;
					case "MessageName":
						return Row["MessageName"] == DBNull.Value;
					case "IsSubscribeOperation":
						return Row["IsSubscribeOperation"] == DBNull.Value;
					case "IsUnsubscribeOperation":
						return Row["IsUnsubscribeOperation"] == DBNull.Value;
					case "IsDeleteOperation":
						return Row["IsDeleteOperation"] == DBNull.Value;
					case "AdditionalParameters":
						return Row["AdditionalParameters"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "IsPriority":
						return Row["IsPriority"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					default:
						return false;
				}
			});
        }

        /// <summary>
        /// Is the object complete / all necessary fields set?
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only nine columns are checked: WebApiDirectory, MessageCategory, MessageName,
                // AdditionalParameters, Notes, LastModifiedDate and LastModifiedByUid may all be
                // DBNull on a complete object. The trailing true only closes the && chain, so a
                // new required column can be added as another line ending in &&.
                return
					Row["IcProcessorUid"] != DBNull.Value &&
					Row["SendablePayload"] != DBNull.Value &&
					Row["ProcessingOrder"] != DBNull.Value &&
					Row["IsSubscribeOperation"] != DBNull.Value &&
					Row["IsUnsubscribeOperation"] != DBNull.Value &&
					Row["IsDeleteOperation"] != DBNull.Value &&
					Row["IsPriority"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
				true;
            }
        }

        /// <summary>
        /// Fetch object property by column name
        /// </summary>
        /// <param name="propName">Column name</param>
        /// <returns></returns>
        public override object GetProperty(string propName)
        {
            // For most columns a DBNull row value comes back as a typed null: a null Int32? or
            // Boolean? boxes to a plain null reference. Otherwise the typed property supplies the
            // value. IcProcessorUid and LastModifiedByUid go straight to their properties with no
            // DBNull check. Names not handled here are passed to the base class.
            switch (propName)
            {
				case "IcProcessorUid":
					return IcProcessorUid;
				case "SendablePayload":
					return (Row["SendablePayload"] == DBNull.Value)? (string)null : SendablePayload;
				case "ProcessingOrder":
					return (Row["ProcessingOrder"] == DBNull.Value)? (Int32?)null : ProcessingOrder;
				case "WebApiDirectory":
					return (Row["WebApiDirectory"] == DBNull.Value)? (string)null : WebApiDirectory;
				case "MessageCategory":
					return (Row["MessageCategory"] == DBNull.Value)? (string)null : MessageCategory;
				case "MessageName":
					return (Row["MessageName"] == DBNull.Value)? (string)null : MessageName;
				case "IsSubscribeOperation":
					return (Row["IsSubscribeOperation"] == DBNull.Value)? (Boolean?)null : IsSubscribeOperation;
				case "IsUnsubscribeOperation":
					return (Row["IsUnsubscribeOperation"] == DBNull.Value)? (Boolean?)null : IsUnsubscribeOperation;
				case "IsDeleteOperation":
					return (Row["IsDeleteOperation"] == DBNull.Value)? (Boolean?)null : IsDeleteOperation;
				case "AdditionalParameters":
					return (Row["AdditionalParameters"] == DBNull.Value)? (string)null : AdditionalParameters;
				case "Notes":
					return (Row["Notes"] == DBNull.Value)? (string)null : Notes;
				case "IsPriority":
					return (Row["IsPriority"] == DBNull.Value)? (Boolean?)null : IsPriority;
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value)? (Int16?)null : UserDefined;
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value)? (Boolean?)null : Inactive;
				case "LastModifiedDate":
					// LastModifiedDate is read through its property, so the value returned is in
					// local time, not the UTC value stored in the row.
					return (Row["LastModifiedDate"] == DBNull.Value)? (DateTime?)null : LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Set object property by column name
        /// </summary>
        /// <param name="propName">Column name</param>
        /// <param name="value">Value</param>
        public override void SetProperty(string propName, object value)
        {
            // A null value writes DBNull straight into the row under the table's write lock and
            // bypasses the typed setter. Any other value is converted with Convert.ChangeType and
            // assigned through the property. For example, the string "5" for ProcessingOrder
            // becomes 5, while "abc" throws FormatException.
            switch (propName)
            {
				case "IcProcessorUid":
				{
                    // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType has no
                    // conversion into Guid, so only a Guid value passes through unchanged; a Guid
                    // given as a string throws InvalidCastException.
                    IcProcessorUid = (Guid)Convert.ChangeType(value == null? Guid.Empty: value, typeof(Guid));
                    break;
				}
				case "SendablePayload":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							// The lambda's value is the assigned DBNull.Value; the lock helper's
							// result is not used here.
							return Row["SendablePayload"] = DBNull.Value;
						});
					else
                        SendablePayload = (string)Convert.ChangeType(value, typeof(string));
                    break;
				}
				case "ProcessingOrder":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["ProcessingOrder"] = DBNull.Value;
						});
					else
                        ProcessingOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
                    break;
				}
				case "WebApiDirectory":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["WebApiDirectory"] = DBNull.Value;
						});
					else
                        WebApiDirectory = (string)Convert.ChangeType(value, typeof(string));
                    break;
				}
				case "MessageCategory":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["MessageCategory"] = DBNull.Value;
						});
					else
                        MessageCategory = (string)Convert.ChangeType(value, typeof(string));
                    break;
				}
				case "MessageName":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["MessageName"] = DBNull.Value;
						});
					else
                        MessageName = (string)Convert.ChangeType(value, typeof(string));
                    break;
				}
				case "IsSubscribeOperation":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["IsSubscribeOperation"] = DBNull.Value;
						});
					else
                        IsSubscribeOperation = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
				}
				case "IsUnsubscribeOperation":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["IsUnsubscribeOperation"] = DBNull.Value;
						});
					else
                        IsUnsubscribeOperation = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
				}
				case "IsDeleteOperation":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["IsDeleteOperation"] = DBNull.Value;
						});
					else
                        IsDeleteOperation = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
				}
				case "AdditionalParameters":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["AdditionalParameters"] = DBNull.Value;
						});
					else
                        AdditionalParameters = (string)Convert.ChangeType(value, typeof(string));
                    break;
				}
				case "Notes":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["Notes"] = DBNull.Value;
						});
					else
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
				}
				case "IsPriority":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["IsPriority"] = DBNull.Value;
						});
					else
                        IsPriority = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
				}
				// Conversion to Int16 is range-checked: 40000 throws OverflowException, and so
				// does any value outside -32768 to 32767.
				case "UserDefined":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["UserDefined"] = DBNull.Value;
						});
					else
                        UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
				}
				case "Inactive":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["Inactive"] = DBNull.Value;
						});
					else
                        Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
				}
				// A non-null value goes through the LastModifiedDate property setter, so it is
				// converted to UTC before it is stored. A null writes DBNull, which the
				// constructor's default does not fill in again later.
				case "LastModifiedDate":
				{
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
				}
				case "LastModifiedByUid":
				{
                    // As with IcProcessorUid, null is stored as Guid.Empty, and only an actual
                    // Guid survives the conversion.
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null? Guid.Empty: value, typeof(Guid));
                    break;
				}
				default:
                    // Names not handled above are passed to the base class unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
	}
}
