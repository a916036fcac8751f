/*
 * Gives read-only, typed access to one row of the ViewOrderResultStatusHistory view, reading each
 * column through GetRowValue. When an object is newly created and its row has no PK, the
 * constructor fills in a new Guid. HistoryLastModifiedDate is converted to local time on the way
 * out, except when it equals DateTime.MinValue. IsDBNullValue, IsComplete and GetProperty serve
 * generic data-access code by property name; unknown names are reported as not null or passed to
 * the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
	public partial class ViewOrderResultStatusHistoryBase : EntityObject<ViewOrderResultStatusHistory>
	{
		/// <summary>
		/// Constructs a ViewOrderResultStatusHistory, not to be used directly, use factory to create new objects
		/// </summary>
		public ViewOrderResultStatusHistoryBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// If this object was created new make sure the Id is initialized
			if( this.IsCreated )
				if (Row["PK"] == DBNull.Value) Row["PK"] = Guid.NewGuid();
		}

		/// <summary>
		///  Identity of sorts for this entity
		/// </summary>
		public virtual Guid PK
		{
			// None of the fourteen properties declared here has a setter.
			get
			{
				return GetRowValue<System.Guid>("PK", false );
			}
		}

		/// <summary>
		/// ChangeDateTime is read as a string, not a DateTime, so it gets no time-zone conversion.
		/// </summary>
		public virtual String ChangeDateTime
		{
			get
			{
				return GetRowValue<String>("ChangeDateTime", false );
			}
		}

		public virtual String ResultStatusName
		{
			get
			{
				return GetRowValue<String>("ResultStatusName", true );
			}
		}

		public virtual Int16 ResultStatusID
		{
			get
			{
				return GetRowValue<Int16>("ResultStatusID", true );
			}
		}

		public virtual String ResultStatusNotes
		{
			get
			{
				return GetRowValue<String>("ResultStatusNotes", false );
			}
		}

		public virtual String ModifyPersonName
		{
			get
			{
				return GetRowValue<String>("ModifyPersonName", true );
			}
		}

		public virtual String PatientName
		{
			get
			{
				return GetRowValue<String>("PatientName", true );
			}
		}

		public virtual Guid ObservationOrderResultStatusHistoryUid
		{
			get
			{
				return GetRowValue<Guid>("ObservationOrderResultStatusHistoryUid", false );
			}
		}

		public virtual Guid HistoryLastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("HistoryLastModifiedByUid", false );
			}
		}

		public virtual DateTime HistoryLastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<DateTime>("HistoryLastModifiedDate", true );
				// MinValue is returned untouched so that it stays exactly MinValue for callers who
				// compare against it, since converting it would shift it by the local offset in
				// zones ahead of UTC. Any other value goes through ToLocalTime, which treats a Utc
				// or Unspecified kind as UTC; for example, a stored 12:00 becomes 14:00 at UTC+2.
				if( dt == DateTime.MinValue )
					return dt;
				else
					return dt.ToLocalTime();
			}
		}

		public virtual Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false );
			}
		}

		public virtual Guid OboLastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("OboLastModifiedByUid", false );
			}
		}

		public virtual Guid ObservationOrderUid
		{
			get
			{
				return GetRowValue<Guid>("ObservationOrderUid", false );
			}
		}

		public virtual Guid ObservationOrderResultStatusUid
		{
			get
			{
				return GetRowValue<Guid>("ObservationOrderResultStatusUid", false );
			}
		}


        #region Property access for data access

		/// <summary>
		/// Reports by property name whether the raw row holds DBNull, inside the context's read
		/// lock keyed by the table name. It reads the row directly, so no local-time conversion is
		/// involved.
		/// </summary>
		public override Boolean IsDBNullValue(String propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
			{ 
				switch ( propName )
				{
					case "PK": return Row["PK"] == DBNull.Value;
					case "ChangeDateTime": return Row["ChangeDateTime"] == DBNull.Value;
					case "ResultStatusName": return Row["ResultStatusName"] == DBNull.Value;
					case "ResultStatusID": return Row["ResultStatusID"] == DBNull.Value;
					case "ResultStatusNotes": return Row["ResultStatusNotes"] == DBNull.Value;
					case "ModifyPersonName": return Row["ModifyPersonName"] == DBNull.Value;
					case "PatientName": return Row["PatientName"] == DBNull.Value;
					case "ObservationOrderResultStatusHistoryUid": return Row["ObservationOrderResultStatusHistoryUid"] == DBNull.Value;
					case "HistoryLastModifiedByUid": return Row["HistoryLastModifiedByUid"] == DBNull.Value;
					case "HistoryLastModifiedDate": return Row["HistoryLastModifiedDate"] == DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "OboLastModifiedByUid": return Row["OboLastModifiedByUid"] == DBNull.Value;
					case "ObservationOrderUid": return Row["ObservationOrderUid"] == DBNull.Value;
					case "ObservationOrderResultStatusUid": return Row["ObservationOrderResultStatusUid"] == DBNull.Value;
					// A name that is not listed reports false, meaning not null, rather than
					// failing.
					default : return false;
				}
			});
		}

		/// <summary>
		/// Returns true if all required properties of this entity have values in the database
		/// </summary>
		public override bool IsComplete
		{
			// Ten columns must be non-null. ChangeDateTime, ResultStatusNotes,
			// HistoryLastModifiedByUid and OboLastModifiedByUid may be DBNull and the entity still
			// counts as complete.
			get
			{
				if(Row["PK"] == DBNull.Value)
					return false;
				if(Row["ResultStatusName"] == DBNull.Value)
					return false;
				if(Row["ResultStatusID"] == DBNull.Value)
					return false;
				if(Row["ModifyPersonName"] == DBNull.Value)
					return false;
				if(Row["PatientName"] == DBNull.Value)
					return false;
				if(Row["ObservationOrderResultStatusHistoryUid"] == DBNull.Value)
					return false;
				if(Row["HistoryLastModifiedDate"] == DBNull.Value)
					return false;
				if(Row["PatientUid"] == DBNull.Value)
					return false;
				if(Row["ObservationOrderUid"] == DBNull.Value)
					return false;
				if(Row["ObservationOrderResultStatusUid"] == DBNull.Value)
					return false;

				return true;
			}
		}

        /// <summary>
        /// Returns a boxed value by property name. Seven properties map DBNull to null first, while
        /// PK and the six other Guid properties go straight to their getters, so callers receive
        /// whatever GetRowValue returns for those columns.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PK": return this.PK;
                case "ChangeDateTime": if (Row["ChangeDateTime"] == DBNull.Value) return null; else return this.ChangeDateTime;
                case "ResultStatusName": if (Row["ResultStatusName"] == DBNull.Value) return null; else return this.ResultStatusName;
                case "ResultStatusID": if (Row["ResultStatusID"] == DBNull.Value) return null; else return this.ResultStatusID;
                case "ResultStatusNotes": if (Row["ResultStatusNotes"] == DBNull.Value) return null; else return this.ResultStatusNotes;
                case "ModifyPersonName": if (Row["ModifyPersonName"] == DBNull.Value) return null; else return this.ModifyPersonName;
                case "PatientName": if (Row["PatientName"] == DBNull.Value) return null; else return this.PatientName;
                case "ObservationOrderResultStatusHistoryUid": return this.ObservationOrderResultStatusHistoryUid;
                case "HistoryLastModifiedByUid": return this.HistoryLastModifiedByUid;
                // Goes through the getter, so a non-null date comes back already converted to
                // local time.
                case "HistoryLastModifiedDate": if (Row["HistoryLastModifiedDate"] == DBNull.Value) return null; else return this.HistoryLastModifiedDate;
                case "PatientUid": return this.PatientUid;
                case "OboLastModifiedByUid": return this.OboLastModifiedByUid;
                case "ObservationOrderUid": return this.ObservationOrderUid;
                case "ObservationOrderResultStatusUid": return this.ObservationOrderResultStatusUid;
                // Names that are not listed go to the base class.
                default: return base.GetProperty(propName);
            }
        }


        #endregion




        #region Audit field update
        #endregion

    }
}
