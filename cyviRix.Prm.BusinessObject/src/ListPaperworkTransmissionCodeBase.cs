/*
 * Wraps one ListPaperworkTransmissionCode data row as an entity object, backed by the shared
 * DataRow and the context's lock for the table. The constructor fills default values into a newly
 * created row under a write lock, then registers two relation objects. The typed properties read
 * and write columns through GetRowValue and SetRowValue. IsDBNullValue, IsComplete, GetProperty
 * and SetProperty give access by column name, treating DBNull as null. LastModifiedDate is kept in
 * UTC in the row and shown in local time.
 */
using Neo.Core;
using System;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPaperworkTransmissionCodeBase:EntityObject<ListPaperworkTransmissionCode> 
	{
			/// <summary>
			/// Built once in the constructor and exposed read-only through the
			/// SuperbillPaperworkTransmissionCode and SuperbillProcedurePaperworkTransmissionCode
			/// properties.
			/// </summary>
			private readonly SuperbillRelation _SuperbillPaperworkTransmissionCode;
			private readonly SuperbillProcedureRelation _SuperbillProcedurePaperworkTransmissionCode;


		/// <summary>
		/// The base constructor binds Row and Context, so both are usable here. Defaults are
		/// applied only when IsCreated is true, so rows loaded from the database keep their stored
		/// values.
		/// </summary>
		public ListPaperworkTransmissionCodeBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			
                //Check if the EO getting created is a new EO and not an existing one
                if (this.IsCreated)
                {
                    // The whole default pass runs under the context's write lock for this table.
                    // Each column is filled only when it is still DBNull, so a value set before
                    // construction, such as a chosen primary key, is kept.
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {
		
						//If this is a new row and EOProperty of 'PaperworkTransmissionCodeUid' is not set then generate a new primary key
                        if (Row["PaperworkTransmissionCodeUid"] == DBNull.Value)
                            Row["PaperworkTransmissionCodeUid"] = System.Guid.NewGuid();
					
						//If this is a new row and EOProperty of 'Inactive' is not set then use the default value
                        if (Row["Inactive"] == DBNull.Value)
                            Row["Inactive"] = (Boolean)false;
					
						//If this is a new row and EOProperty of 'UserDefined' is not set then use the default value
                        if (Row["UserDefined"] == DBNull.Value)
                            Row["UserDefined"] = (Int16)1;
					
                        //If this is a new row and EOProperty of 'LastModifiedDate' is not set then use the default value
                        if (Row["LastModifiedDate"] == DBNull.Value)
                            Row["LastModifiedDate"] = DateTime.UtcNow;
						
						// The lock helper takes a function, so the lambda returns null and the
						// result is discarded.
						return default(object);
                    });
                }

				// The relation name must match the key used in EntityMap.GetRelationInfo, or the
				// lookup on the next line will not find it. Update and delete rules are both
				// Rule.None.
				_SuperbillPaperworkTransmissionCode = new SuperbillRelation(this,"SuperbillPaperworkTransmissionCode", Rule.None, Rule.None);
                AddRelation("SuperbillPaperworkTransmissionCode", EntityMap.GetRelationInfo("SuperbillPaperworkTransmissionCode"), _SuperbillPaperworkTransmissionCode);
		
				_SuperbillProcedurePaperworkTransmissionCode = new SuperbillProcedureRelation(this,"SuperbillProcedurePaperworkTransmissionCode", Rule.None, Rule.None);
                AddRelation("SuperbillProcedurePaperworkTransmissionCode", EntityMap.GetRelationInfo("SuperbillProcedurePaperworkTransmissionCode"), _SuperbillProcedurePaperworkTransmissionCode);
		
		}
		
		
		public virtual System.Guid PaperworkTransmissionCodeUid
		{
			get
			{
				return GetRowValue<System.Guid>("PaperworkTransmissionCodeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PaperworkTransmissionCodeUid", value, true);
			}
		}
		
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}
		
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive",value, true);
			}
		}
		
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}
		
		public virtual string ANSICode
		{
			get
			{
				return GetRowValue<string>("ANSICode", false);
			}
			set
			{
				SetRowValue<string>("ANSICode", value, false);
			}
		}
		
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
		
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined",value, true);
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
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unchanged, so an unset value is not shifted by the
				// local offset. Otherwise a stored 14:00 UTC reads as 09:00 on a machine at UTC-5.
				return  dt == System.DateTime.MinValue ?  dt : dt.ToLocalTime();
			}
			set
			{
				// ChangeType leaves a DateTime as it is. ToUniversalTime then treats an
				// Unspecified or Local Kind as local time and leaves a Utc Kind unchanged, so
				// 09:00 local at UTC-5 is stored as 14:00. MinValue is stored as given.
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",  dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		public SuperbillRelation SuperbillPaperworkTransmissionCode
		{
			get
			{
				return _SuperbillPaperworkTransmissionCode; 
			}
		}

		public SuperbillProcedureRelation SuperbillProcedurePaperworkTransmissionCode
		{
			get
			{
				return _SuperbillProcedurePaperworkTransmissionCode; 
			}
		}

		/// <summary>
		/// Runs under the table's read lock. A name that is not one of the nine columns returns
		/// false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            	return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
					{
						switch (propName)
						{
							case "PaperworkTransmissionCodeUid":
								return Row["PaperworkTransmissionCodeUid"] == DBNull.Value;
							case "ExternalID":
								return Row["ExternalID"] == DBNull.Value;
							case "Inactive":
								return Row["Inactive"] == DBNull.Value;
							case "Name":
								return Row["Name"] == DBNull.Value;
							case "ANSICode":
								return Row["ANSICode"] == DBNull.Value;
							case "Notes":
								return Row["Notes"] == DBNull.Value;
							case "UserDefined":
								return Row["UserDefined"] == DBNull.Value;
							case "LastModifiedByUid":
								return Row["LastModifiedByUid"] == DBNull.Value;
							case "LastModifiedDate":
								return Row["LastModifiedDate"] == DBNull.Value;
						}
						return false;
					});
		}

        /// <summary>
        /// Checks only PaperworkTransmissionCodeUid, Inactive, Name and UserDefined. Any one of
        /// them holding DBNull makes the result false.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                bool isComplete = true;
				if (Row["PaperworkTransmissionCodeUid"] == DBNull.Value)
					isComplete = false;
				if (Row["Inactive"] == DBNull.Value)
					isComplete = false;
				if (Row["Name"] == DBNull.Value)
					isComplete = false;
				if (Row["UserDefined"] == DBNull.Value)
					isComplete = false;
                return isComplete;
            }
        }


        /// <summary>
        /// Most columns return null for DBNull before the typed getter is called.
        /// PaperworkTransmissionCodeUid and LastModifiedByUid always go straight to their getters.
        /// Names not matched here fall through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PaperworkTransmissionCodeUid":
                    return PaperworkTransmissionCodeUid;
                case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					else
						return ExternalID;
                case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					else
						return Inactive;
                case "Name":
					if (Row["Name"] == DBNull.Value)
						return null;
					else
						return Name;
                case "ANSICode":
					if (Row["ANSICode"] == DBNull.Value)
						return null;
					else
						return ANSICode;
                case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					else
						return Notes;
                case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					else
						return UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
					// The non-null branch goes through the LastModifiedDate getter, so the value
					// comes back in local time.
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
						return LastModifiedDate;
            }
            return base.GetProperty(propName);
        }
        /// <summary>
        /// A null value for a nullable-style column writes DBNull directly under the write lock and
        /// skips the typed setter. Other values pass through Convert.ChangeType, which throws when
        /// a value cannot be converted.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PaperworkTransmissionCodeUid":
                    // A null value becomes Guid.Empty and does not become DBNull. Only an actual
                    // Guid gets through ChangeType; a string such as a GUID text throws
                    // InvalidCastException.
                    PaperworkTransmissionCodeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
                case "ExternalID":
                 if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    }
                    else
                    {
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));
					}
                    break;
                case "Inactive":
                 if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    }
                    else
                    {
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
                    break;
                case "Name":
                 if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    }
                    else
                    {
                        Name = (string)Convert.ChangeType(value, typeof(string));
					}
                    break;
                case "ANSICode":
                 if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value);
                    }
                    else
                    {
                        ANSICode = (string)Convert.ChangeType(value, typeof(string));
					}
                    break;
                case "Notes":
                 if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    }
                    else
                    {
                        Notes = (string)Convert.ChangeType(value, typeof(string));
					}
                    break;
                case "UserDefined":
                 if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    }
                    else
                    {
                        // An int 5 converts to the Int16 5, while 40000 exceeds Int16 and throws
                        // OverflowException.
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
                    break;
                case "LastModifiedByUid":
                    // As with the primary key, null is stored as Guid.Empty and not as DBNull.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
                case "LastModifiedDate":
                 if (value == null)
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        // Goes through the LastModifiedDate setter, so a local time is converted
                        // to UTC before it is stored.
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
                    break;
                default:
                    // Names not listed are handed to the base class, which decides how to handle
                    // them.
                    base.SetProperty(propName, value);
                    break;
            }
        }
	}
}
