/*
 * Row-backed base class for ListSpecialProgramReason entities: each property reads or writes one
 * column of its DataRow, with per-table locks taken from the context by table name. A newly
 * created row gets its key, Inactive, UserDefined and LastModifiedDate filled in if still DBNull.
 * The constructor also creates and registers one relation, SuperbillUBSpecialProgramReason, that
 * links the entity to SuperbillUB objects. Dates are stored in UTC and returned in local time, and
 * the dynamic GetProperty and SetProperty switches turn DBNull and null into each other for the
 * nullable columns.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using Directives

	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	#endregion

	#region Base Object Class

	[ExcludeFromCodeCoverage]
	public class ListSpecialProgramReasonBase : EntityObject<ListSpecialProgramReason>
	{
		#region Constructors
		
		/// <summary>
		/// Created once in the constructor and exposed read-only through the
		/// SuperbillUBSpecialProgramReason property.
		/// </summary>
		private readonly SuperbillUBRelation _SuperbillUBSpecialProgramReason;
		/// <summary>
		/// Defaults are applied only when IsCreated is true and only to columns still DBNull, under
		/// the table's write lock. A new row with only Name set gets a new Guid key, Inactive
		/// false, UserDefined 1 and the current UTC time.
		/// </summary>
		public ListSpecialProgramReasonBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// initialize attributes
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    if (Row["SpecialProgramReasonUid"] == DBNull.Value)
                    {
                            Row["SpecialProgramReasonUid"] = System.Guid.NewGuid();
                    }
                    if (Row["Inactive"] == DBNull.Value)
                    {
                            Row["Inactive"] = false;
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                            Row["UserDefined"] = 1;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                            // UTC, because the LastModifiedDate getter converts the stored value
                            // to local time.
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    
                });
            }
			// Built after the defaults, with Rule.None for both update and delete. The same name
			// string is used to look up the relation info in AddRelation, so the two must match.
			_SuperbillUBSpecialProgramReason = new SuperbillUBRelation(this, "SuperbillUBSpecialProgramReason", Rule.None, Rule.None);
			AddRelation<SuperbillUB>("SuperbillUBSpecialProgramReason", EntityMap.GetRelationInfo("SuperbillUBSpecialProgramReason"), _SuperbillUBSpecialProgramReason);
		}
		
		#endregion


		#region Public Properties

        public virtual Guid SpecialProgramReasonUid
        {
            get
            {
                return GetRowValue<Guid>("SpecialProgramReasonUid", false);
            }
            set
            {
                SetRowValue<Guid>("SpecialProgramReasonUid", value, true);
            }
        }
        public virtual String ExternalID
        {
            get
            {
                return GetRowValue<String>("ExternalID", false);
            }
            set
            {
                SetRowValue<String>("ExternalID", value, false);
            }
        }
        public virtual Boolean Inactive
        {
            get
            {
                return GetRowValue<Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<Boolean>("Inactive", value, true);
            }
        }
        public virtual String Name
        {
            get
            {
                return GetRowValue<String>("Name", true);
            }
            set
            {
                SetRowValue<String>("Name", value, true);
            }
        }
        public virtual String Notes
        {
            get
            {
                return GetRowValue<String>("Notes", false);
            }
            set
            {
                SetRowValue<String>("Notes", value, false);
            }
        }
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
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// The stored value is UTC and is read back as local time, while DateTime.MinValue is left
        /// unconverted both ways. For example, 08:00 UTC read at UTC−5 gives 03:00.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                    DateTime dateTimeValue = GetRowValue<DateTime>("LastModifiedDate", true);
                    if (dateTimeValue != DateTime.MinValue)
                        return dateTimeValue.ToLocalTime();
                    return dateTimeValue;
            }
            set
            {
                DateTime dateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats Unspecified kind as local and leaves a Utc value
                // unchanged.
                SetRowValue<DateTime>("LastModifiedDate", (dateTime==DateTime.MinValue) ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }

		#endregion

		#region Relations
		
		/// <summary>
		/// Returns the relation object made in the constructor rather than a new one per access.
		/// </summary>
		public SuperbillUBRelation SuperbillUBSpecialProgramReason
		{
			get { return _SuperbillUBSpecialProgramReason; }
		}
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Checked under the table's read lock; names outside the eight columns give false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
						{								
							return propName switch
							{
								"SpecialProgramReasonUid" => Row["SpecialProgramReasonUid"] == DBNull.Value,
								"ExternalID" => Row["ExternalID"] == DBNull.Value,
								"Inactive" => Row["Inactive"] == DBNull.Value,
								"Name" => Row["Name"] == DBNull.Value,
								"Notes" => Row["Notes"] == DBNull.Value,
								"UserDefined" => Row["UserDefined"] == DBNull.Value,
								"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
								"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
								_ => (bool)false
							};
						});
		
		}
		
		/// <summary>
		/// Requires the key, Inactive, Name and UserDefined columns; the other four may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
                return (Row["SpecialProgramReasonUid"] != DBNull.Value) 
                && (Row["Inactive"] != DBNull.Value) 
                && (Row["Name"] != DBNull.Value) 
                && (Row["UserDefined"] != DBNull.Value);
			}
		}			

		#endregion

			#region Property Get/Set Helpers
		
		/// <summary>
		/// Nullable columns map DBNull to a null reference; the two Guid columns return their
		/// property value directly, and unknown names go to the base class.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch(propName)
			{
                case "SpecialProgramReasonUid":
                    return SpecialProgramReasonUid;                
                case "ExternalID":
                    return (Row["ExternalID"] == DBNull.Value) ? null : ExternalID;
                case "Inactive":
                    return (Row["Inactive"] == DBNull.Value) ? null : Inactive;
                case "Name":
                    return (Row["Name"] == DBNull.Value) ? null : Name;
                case "Notes":
                    return (Row["Notes"] == DBNull.Value) ? null : Notes;
                case "UserDefined":
                    return (Row["UserDefined"] == DBNull.Value) ? null : UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;                
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == DBNull.Value) ? null : LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Null for a Guid column becomes Guid.Empty, while null for any other column writes DBNull
		/// directly under the write lock. Non-null values are converted with Convert.ChangeType,
		/// which throws for text it cannot parse, such as "abc" for Inactive.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch(propName)
			{
                case "SpecialProgramReasonUid":
                    SpecialProgramReasonUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                   break;    
                case "ExternalID":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["ExternalID"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        ExternalID = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "Inactive":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["Inactive"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    }
                    break;
                case "Name":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["Name"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        Name = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "Notes":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["Notes"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        Notes = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "UserDefined":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["UserDefined"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Convert.ChangeType checks the range, so 12 becomes 12 while 40000 throws
                        // OverflowException.
                        UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    }
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                   break;    
                case "LastModifiedDate":
                    if (value == null) 
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Goes through the property so the UTC conversion applies.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
				default:
					base.SetProperty(propName, value);
					break;

			}
		}
        #endregion
	}

	#endregion
}
