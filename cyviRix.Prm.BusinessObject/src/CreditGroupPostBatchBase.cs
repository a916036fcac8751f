/*
 * Wraps one CreditGroupPostBatch DataRow as a typed entity, exposing its six columns as properties
 * and one relation to CreditGroupPostQueue. Each typed property read and write runs inside the
 * context's read or write lock, keyed by the table name, so all entities of this table share that
 * lock. An empty Guid or a null date is stored as DBNull. DateTime columns are kept in UTC in the
 * row but returned in local time. GetProperty and SetProperty route name-based access to the typed
 * properties and fall back to the base class for any other name.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
    using Neo;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#region CreditGroupPostBatchBase Class

	/// <summary>
	/// Object representation for CreditGroupPostBatch
	/// </summary>	
	public class CreditGroupPostBatchBase : Neo.Framework.EntityObject<CreditGroupPostBatch> {
		#region Constructors
		public CreditGroupPostBatchBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
			// Only for a newly created row, fills in a new key and the current UTC time for
			// creation and last modification, leaving any value already set; a row loaded from
			// storage keeps its values.
			if (this.IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => {
					if (Row["CreditGroupPostBatchUid"] == System.DBNull.Value)
					{
						Row["CreditGroupPostBatchUid"] = Guid.NewGuid();
					}

					if (Row["BatchCreateDateTime"] == System.DBNull.Value)
					{
						Row["BatchCreateDateTime"] = DateTime.UtcNow;
					}

					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// The relation is registered under the same name the map uses for its relation info;
			// the field is readonly, so the constructor is the only place it is set.
			_CreditGroupPostQueueCreditGroupPostBatch = new CreditGroupPostQueueRelation(this, "CreditGroupPostQueueCreditGroupPostBatch", Rule.None, Rule.None);
			this.AddRelation<CreditGroupPostQueue>("CreditGroupPostQueueCreditGroupPostBatch", this.EntityMap.GetRelationInfo("CreditGroupPostQueueCreditGroupPostBatch"), (Neo.Framework.ObjectRelationBase<CreditGroupPostQueue>)_CreditGroupPostQueueCreditGroupPostBatch);
        }
		#endregion
		#region Virtual Properties

        public virtual System.Guid CreditGroupPostBatchUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
	                // Detached and deleted rows are not read at all; the getter returns Guid.Empty
	                // for them, and a DBNull column also reads as Guid.Empty.
	                if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
	                {
		                    return Guid.Empty;
	                }

	                object temp = Row["CreditGroupPostBatchUid"];
					return temp != System.DBNull.Value ? (Guid)temp : Guid.Empty;
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => {
					DataRow row = Row;
					String col = "CreditGroupPostBatchUid";
					object o;
					var temp = Guid.Empty;
					// Guid.Empty is written as DBNull and any other Guid as itself, so an empty
					// key reads back as Guid.Empty, and setting the key to Guid.Empty makes
					// IsComplete false.
					return (row[col] = (o = (!temp.Equals(value) ? (object)value : System.DBNull.Value)));
                });
            }
        }

        public virtual System.Guid PostingUserUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
	                if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
	                {
		                    return Guid.Empty;
	                }

	                object temp = Row["PostingUserUid"];
					return temp != System.DBNull.Value ? (Guid)temp : Guid.Empty;
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => {
					DataRow row = Row;
					String col = "PostingUserUid";
					object o;
					var temp = Guid.Empty;
					return (row[col] = (o = (!temp.Equals(value) ? (object)value : System.DBNull.Value)));
                });
            }
        }

        public virtual System.DateTime BatchCreateDateTime {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
	                if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
	                {
		                    return DateTime.MinValue;
	                }

	                object temp = Row["BatchCreateDateTime"];
	                if (temp == System.DBNull.Value)
	                {
		                    return DateTime.MinValue;
	                }
	                // The row holds UTC and callers get local time; for example, a stored 12:00
	                // UTC comes back as 14:00 on a machine at UTC+2. DBNull reads as
	                // DateTime.MinValue, which only BatchCreateDateTimeNull tells apart.
	                return ((DateTime) temp).ToLocalTime();
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => {
					// ToUniversalTime treats an Unspecified kind as local, and a Local value from
					// the getter converts back to the same stored UTC instant.
					return Row["BatchCreateDateTime"] = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
                });
            }
        }

	    /// <summary>
	    /// Nullable view of the same column: DBNull gives null, otherwise the value comes from
	    /// BatchCreateDateTime in local time. Setting null stores DBNull, and any other value goes
	    /// through the UTC-converting setter.
	    /// </summary>
	    public virtual DateTime? BatchCreateDateTimeNull {
		    get {
			    object v;
			    return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
				    v = Row["BatchCreateDateTime"];
				    return v == System.DBNull.Value ? (DateTime?) null : BatchCreateDateTime;
			    });
		    }
		    set {
			    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => {
				    if (value == null) {
					    Row["BatchCreateDateTime"] = System.DBNull.Value;
				    } else {
					    BatchCreateDateTime = value.Value;
				    }
			    });
		    }
	    }

        public virtual Neo.Core.NeoDate PostingCompleteDate {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
	                if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
	                {
		                    return Neo.Core.NeoDate.Null;
	                }

	                object temp = Row["PostingCompleteDate"];
	                // Detached or deleted rows give NeoDate.Null, while a DBNull column gives
	                // default(NeoDate). Unlike the timestamp columns, this date is neither
	                // converted to local time on read nor to UTC on write.
	                return temp == System.DBNull.Value ? default(Neo.Core.NeoDate) : new Neo.Core.NeoDate((DateTime) temp);
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => {
					return Row["PostingCompleteDate"] = (!value.HasValue ? System.DBNull.Value : (object) value.DateTime);
                });
            }
        }

        public virtual System.DateTime LastModifiedDate {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
	                if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
	                {
		                    return DateTime.MinValue;
	                }

	                object temp = Row["LastModifiedDate"];
	                if (temp == System.DBNull.Value)
	                {
		                    return DateTime.MinValue;
	                }
	                // Uses the same UTC-in-row, local-out conversion as BatchCreateDateTime.
	                return ((DateTime) temp).ToLocalTime();
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => {
					return Row["LastModifiedDate"] = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
                });
            }
        }

        public virtual System.Guid LastModifiedByUid {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
	                if (this.RowState == DataRowState.Detached || this.RowState == DataRowState.Deleted)
	                {
		                    return Guid.Empty;
	                }

	                object temp = Row["LastModifiedByUid"];
					return temp != System.DBNull.Value ? (Guid)temp : Guid.Empty;
                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => {
					DataRow row = Row;
					String col = "LastModifiedByUid";
					object o;
					var temp = Guid.Empty;
					return (row[col] = (o = (!temp.Equals(value) ? (object)value : System.DBNull.Value)));
                });
            }
        }

		#endregion
		#region Relationship Method

		private readonly CreditGroupPostQueueRelation _CreditGroupPostQueueCreditGroupPostBatch;
		public CreditGroupPostQueueRelation CreditGroupPostQueueCreditGroupPostBatch {
			get {
				return _CreditGroupPostQueueCreditGroupPostBatch;
			}
		}


		#endregion
		/// <summary>
		/// Reports whether the raw column is DBNull, which the typed getters hide behind Guid.Empty
		/// or DateTime.MinValue; an unknown name returns false.
		/// </summary>
		public override Boolean IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
				switch(propName) {
					case "CreditGroupPostBatchUid" : return Row["CreditGroupPostBatchUid"] == System.DBNull.Value;
					case "PostingUserUid" : return Row["PostingUserUid"] == System.DBNull.Value;
					case "BatchCreateDateTime" : return Row["BatchCreateDateTime"] == System.DBNull.Value;
					case "PostingCompleteDate" : return Row["PostingCompleteDate"] == System.DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == System.DBNull.Value;
				}
				return false;
			});	
		}
		
		/// <summary>
		/// Complete means only that the key column is not DBNull; no other column is checked.
		/// </summary>
		public override Boolean IsComplete {
			get {
				return !(Row["CreditGroupPostBatchUid"] == System.DBNull.Value);
			}
		}

		#region Get Property
		/// <summary>
		/// Date properties return null for DBNull rather than the MinValue or default the typed
		/// getters give, while Guid properties return Guid.Empty for DBNull; unknown names go to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				case "CreditGroupPostBatchUid": return this.CreditGroupPostBatchUid;
				case "PostingUserUid": return this.PostingUserUid;
				case "BatchCreateDateTime": if (Row["BatchCreateDateTime"] == System.DBNull.Value)
					{
						return null;
					}
					return this.BatchCreateDateTime;
				case "PostingCompleteDate": if (Row["PostingCompleteDate"] == System.DBNull.Value)
					{
						return null;
					}
					return this.PostingCompleteDate;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						return null;
					}
					return this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
			}
			return base.GetProperty(propName);
		}
		#endregion

		#region Set Property
		public override void SetProperty(string propName, object value) {
			switch(propName) {
			case "CreditGroupPostBatchUid":
				// A null value becomes Guid.Empty, which the setter stores as DBNull, so null and
				// Guid.Empty both clear the column.
				this.CreditGroupPostBatchUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			case "PostingUserUid":
				this.PostingUserUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
			case "BatchCreateDateTime":
				if (value == null)
				{
					// Null clears the column directly because the DateTime property cannot carry a
					// null.
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => Row["BatchCreateDateTime"] = System.DBNull.Value);
					break;
				}
				// The value is converted to UTC here and again in the setter; the second call
				// leaves it unchanged because ToUniversalTime returns a Utc-kind value as is.
				this.BatchCreateDateTime = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
				break;
			case "PostingCompleteDate":
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => Row["PostingCompleteDate"] = System.DBNull.Value);
					break;
				}
				// A non-null value is wrapped in a NeoDate and stored through the property setter
				// with no UTC conversion.
				PostingCompleteDate = new NeoDate(value);
				break;
			case "LastModifiedDate":
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock<object>(this.emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					break;
				}
				this.LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
				break;
			case "LastModifiedByUid":
				this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(System.Guid));
				break;
				// Names not handled here are passed to the base class.
				default: 
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion

	}

	#endregion
}
