/*
 * Wraps one DataRow of the ListTimespan table as a typed entity: each property reads or writes its
 * own column through GetRowValue and SetRowValue, and GetProperty and SetProperty give the same
 * access by column name, mapping DBNull to and from null. For a newly created entity the
 * constructor fills the key and several required columns under the context's write lock for the
 * table, then registers the single relation to ListObservationDefaultSetting. LastModifiedDate is
 * kept in UTC in the row and converted to local time when read. IsComplete and IsDBNullValue test
 * columns for DBNull.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Business Object representation of a record in the ListTimespan table.
    /// </summary>
    /// <remarks>
    /// This code was generated. Do not modify.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class ListTimespanBase : EntityObject<ListTimespan>
    {
        /// <summary>
        /// Set once in the constructor and exposed by the ListObservationDefaultSettingTimespan
        /// property.
        /// </summary>
        private readonly ListObservationDefaultSettingRelation _ListObservationDefaultSettingTimespan;

        public ListTimespanBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true; for other rows the stored values,
            // DBNull included, are left as they are.
            if (this.IsCreated)
            {
                // The write lock on the table name keeps these row writes under the same lock that
                // SetProperty and IsDBNullValue use; each step writes only if the column is still
                // DBNull, so values already in the passed row are kept.
                this.Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
                {
					if (this.Row["TimespanUid"] == DBNull.Value)
                    {
						// A new row without a key gets a fresh random Guid; one created with a key
						// keeps it.
						this.Row["TimespanUid"] = Guid.NewGuid();
                    }

					if (this.Row["DisplayOrder"] == DBNull.Value)
					{
					    this.Row["DisplayOrder"] = 0;
					}

					if (this.Row["Inactive"] == DBNull.Value)
					{
					    this.Row["Inactive"] = false;
					}

					if (this.Row["UserDefined"] == DBNull.Value)
					{
					    // A new entity therefore starts with DisplayOrder 0, Inactive false and
					    // UserDefined 1.
					    this.Row["UserDefined"] = 1;
					}

					if (this.Row["LastModifiedDate"] == DBNull.Value)
					{
					    // Stored as UTC, matching the setter of LastModifiedDate, which converts
					    // to universal time before storing.
					    this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}

					if (this.Row["IsModified"] == DBNull.Value)
					{
					    this.Row["IsModified"] = false;
					}

                });
            }

			// Passes update rule None and delete rule SetNull; the same relation name string is
			// used in the next call, so renaming it means changing both.
			_ListObservationDefaultSettingTimespan = new ListObservationDefaultSettingRelation(this, "ListObservationDefaultSettingTimespan", Rule.None, Rule.SetNull);

            this.AddRelation<ListObservationDefaultSetting>("ListObservationDefaultSettingTimespan", this.EntityMap.GetRelationInfo("ListObservationDefaultSettingTimespan"), _ListObservationDefaultSettingTimespan);
        }

        public virtual Guid TimespanUid
        {
            get
            {
                return this.GetRowValue<Guid>("TimespanUid", false);
            }
            set
            {
				SetRowValue<Guid>("TimespanUid", value, isRequired: true);
			}
        }

        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
				SetRowValue<string>("ExternalID", value);
			}
        }

        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", true);
            }
            set
            {
				SetRowValue<string>("Name", value, isRequired: true);
			}
        }

        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
				SetRowValue<string>("Notes", value);
			}
        }

        public virtual string DataXml
        {
            get
            {
                return this.GetRowValue<string>("DataXml", false);
            }
            set
            {
				SetRowValue<string>("DataXml", value);
			}
        }

        public virtual string ProcessorAQN
        {
            get
            {
                return this.GetRowValue<string>("ProcessorAQN", true);
            }
            set
            {
				SetRowValue<string>("ProcessorAQN", value, isRequired: true);
			}
        }

        public virtual short DisplayOrder
        {
            get
            {
                return this.GetRowValue<short>("DisplayOrder", true);
            }
            set
            {
				SetRowValue<short>("DisplayOrder", value, isRequired: true);
			}
        }

        public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
				SetRowValue<bool>("Inactive", value, isRequired: true);
			}
        }

        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
				SetRowValue<short>("UserDefined", value, isRequired: true);
			}
        }

        public virtual DateTime LastModifiedDate
        {
            get
            {
				// The row holds UTC and the getter returns local time, for example 12:00 stored
				// reads as 14:00 in a UTC+2 zone; DateTime.MinValue is returned unchanged so an
				// unset value stays recognisable.
				var propValue = this.GetRowValue<DateTime>("LastModifiedDate", true);
				if (propValue != DateTime.MinValue)
				{
				    return propValue.ToLocalTime();
				}
    			return propValue;
            }
            set
            {
				var val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Local values are converted to UTC before storage, for example 14:00 set in a
				// UTC+2 zone stores 12:00; MinValue is stored as is.
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), isRequired: true);
			}
        }

        public virtual Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
				SetRowValue<Guid>("LastModifiedByUid", value);
			}
        }

        public virtual bool IsModified
        {
            get
            {
                return this.GetRowValue<bool>("IsModified", true);
            }
            // Protected, so outside code can change IsModified only through
            // SetProperty("IsModified", …), which calls this setter from inside the class.
            protected set
            {
				SetRowValue<bool>("IsModified", value, isRequired: true);
			}
        }

		public ListObservationDefaultSettingRelation ListObservationDefaultSettingTimespan
		{
		    get
		    {
		        return _ListObservationDefaultSettingTimespan;
		    }
		}

        /// <summary>
        /// Tests the named column for DBNull under a read lock; an unknown name returns false
        /// instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, () =>
            {
                switch (propName)
                {
                    case "TimespanUid":
                        return Row["TimespanUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "DataXml":
                        return Row["DataXml"] == DBNull.Value;
                    case "ProcessorAQN":
                        return Row["ProcessorAQN"] == DBNull.Value;
                    case "DisplayOrder":
                        return Row["DisplayOrder"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "IsModified":
                        return Row["IsModified"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Seven columns must be non-null for the entity to count as complete; ExternalID, Notes,
        /// DataXml, LastModifiedDate and LastModifiedByUid are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (Row["TimespanUid"] == DBNull.Value)
                    return false;
                if (Row["Name"] == DBNull.Value)
                    return false;
                if (Row["ProcessorAQN"] == DBNull.Value)
                    return false;
                if (Row["DisplayOrder"] == DBNull.Value)
                    return false;
                if (Row["Inactive"] == DBNull.Value)
                    return false;
                if (Row["UserDefined"] == DBNull.Value)
                    return false;
                if (Row["IsModified"] == DBNull.Value)
                    return false;

                return true;
            }
        }
		/// <summary>
		/// Returns null for a DBNull column, so a missing Notes gives null rather than an empty
		/// string. The two Guid columns go straight to their getters without this check. Names not
		/// listed go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "TimespanUid":
					return TimespanUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "DataXml":
					return Row["DataXml"] == DBNull.Value ? null : (object)DataXml;
				case "ProcessorAQN":
					return Row["ProcessorAQN"] == DBNull.Value ? null : (object)ProcessorAQN;
				case "DisplayOrder":
					return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "IsModified":
					return Row["IsModified"] == DBNull.Value ? null : (object)IsModified;

				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull straight into the row under the write lock, skipping the
		/// typed setter; other values pass through Convert.ChangeType, so the string "5" for
		/// DisplayOrder becomes short 5, while "70000" throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "TimespanUid":
					// For the two Guid columns null becomes Guid.Empty instead of DBNull; a Guid
					// in string form is not converted and throws InvalidCastException.
					TimespanUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["ExternalID"] = DBNull.Value);
						break;
					}

					ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["Name"] = DBNull.Value);
						break;
					}

					Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["Notes"] = DBNull.Value);
						break;
					}

					Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DataXml":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["DataXml"] = DBNull.Value);
						break;
					}

					DataXml = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ProcessorAQN":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["ProcessorAQN"] = DBNull.Value);
						break;
					}

					ProcessorAQN = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DisplayOrder":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
						break;
					}

					DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["Inactive"] = DBNull.Value);
						break;
					}

					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["UserDefined"] = DBNull.Value);
						break;
					}

					UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}

					// A non-null value goes through the LastModifiedDate setter and is stored as
					// UTC, while null writes DBNull directly.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "IsModified":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["IsModified"] = DBNull.Value);
						break;
					}

					IsModified = (bool)Convert.ChangeType(value, typeof(bool));
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}
    }
}
