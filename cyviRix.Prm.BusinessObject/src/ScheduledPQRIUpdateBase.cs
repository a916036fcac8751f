using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Based class for ScheduledPQRIUpdate
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScheduledPQRIUpdateBase : EntityObject<ScheduledPQRIUpdate>
	{
		#region Constructors
		/// <summary>
		/// Row and context are handed to the base first, so Row and Context are usable below;
		/// relations are added for loaded rows as well as new ones.
		/// </summary>
		public ScheduledPQRIUpdateBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
			// Defaults are filled only for rows created in this context; rows loaded from the
			// database keep their stored values.
			if (IsCreated)
			{
				// The write lock on this table's name guards the shared row while defaults are
				// written.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Initialise guids with a unique value.
					if (Row["ScheduledPQRIUpdateUid"] == DBNull.Value) Row["ScheduledPQRIUpdateUid"] = Guid.NewGuid();
					// Stored in UTC to match the LastModifiedDate setter, which converts to UTC
					// before writing.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// create the relationship objects
			AddRelation( "PQRIGroup", EntityMap.GetRelationInfo("PQRIGroup"));
			// Each relation name must match a key returned by the map's GetRelationInfos, or the
			// lookup finds nothing.
			AddRelation( "Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation( "Visit", EntityMap.GetRelationInfo("Visit"));
		}
		#endregion

		#region Public properties

		public virtual System.Guid ScheduledPQRIUpdateUid
		{
			get
			{
				return GetRowValue<System.Guid>("ScheduledPQRIUpdateUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ScheduledPQRIUpdateUid", value, true);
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

		public virtual System.Guid PQRIGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("PQRIGroupUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PQRIGroupUid", value, true);
			}
		}

		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VisitUid", value, true);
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
				// GetRowValue<Nullable<DateTime>> and SetRowValue<Nullable<DateTime>> do NOT call TZ conversion
				// LastModifiedDate property is NOT NULLABLE and is the rare use-case that requires Min DateTime support.
				// IMPORTANT: when GetRowValue<DateTime[Kind.Local]> is called with the type descriptor <System.DateTime> the
				// base method localises the value by CALLING .ToLocalTime() NOT .ToLocalTime(context.ServerTimezone),
				// therefore we need to leave the remainder of this TZ conversion in place.
				var myVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is passed through unchanged because converting it toward local time
				// could underflow or shift a sentinel into a real date.
				return (myVal == DateTime.MinValue) ? myVal : myVal.ToLocalTime();
			}
			set
			{
				// Convert supplied date time from client local time to UTC.
				var theValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// MinValue is kept as is for the same reason as in the getter; any other value is
				// stored as UTC.
				SetRowValue<System.DateTime>("LastModifiedDate", (theValue == DateTime.MinValue) ? theValue : theValue.ToUniversalTime(), true);
			}
		}

		#endregion

		#region Relationship object properties

		public virtual ListPQRIGroup PQRIGroup
		{
			get
			{
				// Only the raw key is read under the lock; the related-object lookup runs after
				// the lock is released.
				var obj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PQRIGroupUid"]);
				// A null foreign key yields null rather than a lookup with DBNull.
				if (obj != DBNull.Value)
				{
					// we need to cast because GetRelatedObject could return EntityObject
					return (ListPQRIGroup) GetRelatedObject("ListPQRIGroup", obj);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "PQRIGroupUid", "PQRIGroupUid");
			}
		}

		/// <summary>
		/// Unlike PQRIGroup, this resolves through the context table with LoadRules.Preferred and
		/// runs the whole lookup inside the read lock.
		/// </summary>
		public virtual ListPQRIGroup PQRIGroupPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
                    var obj = Row["PQRIGroupUid"];
				    if (obj != DBNull.Value)
				    {
				        return Context.GetObjectFromTable<ListPQRIGroup>(obj, ObjectContext.LoadRules.Preferred);
				    }
				    return null;
                });
			}
			set
			{
				SetRelatedObject(value, "PQRIGroupUid", "PQRIGroupUid");
			}
		}

		public virtual Patient Patient
		{
			get
			{
				var obj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
				if (obj != DBNull.Value)
				{
					// we need to cast because GetRelatedObject could return EntityObject
					return (Patient) GetRelatedObject("Patient", obj);
				}
				return null;
			}
			set
			{
				// The Patient table's key column is PersonUid, so it maps onto this row's
				// PatientUid.
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		/// <summary>
		/// Same as Patient, but resolved from the context table inside the read lock.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
                    var obj = Row["PatientUid"];
				    if (obj != DBNull.Value)
				    {
				        return Context.GetObjectFromTable<Patient>(obj, ObjectContext.LoadRules.Preferred);
				    }
				    return null;
                });
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
		}

		public virtual Visit Visit
		{
			get
			{
				var obj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VisitUid"]);
				if (obj != DBNull.Value)
				{
					// we need to cast because GetRelatedObject could return EntityObject
					return (Visit) GetRelatedObject("Visit", obj);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// Same as Visit, but resolved from the context table inside the read lock.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
                    var obj = Row["VisitUid"];
				    if (obj != DBNull.Value)
				    {
				        return Context.GetObjectFromTable<Visit>(obj, ObjectContext.LoadRules.Preferred);
				    }
				    return null;
                });
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		#endregion

		#region Public methods
		/// <summary>
		/// Unknown property names report false, not an error.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch ( propName )
				{
					case "ScheduledPQRIUpdateUid" : return ( Row["ScheduledPQRIUpdateUid"] == DBNull.Value );
					case "PatientUid" : return ( Row["PatientUid"] == DBNull.Value );
					case "PQRIGroupUid" : return ( Row["PQRIGroupUid"] == DBNull.Value );
					case "VisitUid" : return ( Row["VisitUid"] == DBNull.Value );
					case "LastModifiedByUid" : return ( Row["LastModifiedByUid"] == DBNull.Value );
					case "LastModifiedDate" : return ( Row["LastModifiedDate"] == DBNull.Value );
				}

				return false;
			});
		}

		/// <summary>
		/// LastModifiedByUid and LastModifiedDate are not checked here, although the map marks
		/// LastModifiedDate as required.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Reads Row without taking the entity lock, unlike the other accessors.
				return (
					// if required property
					// list may or may not be complete.
					 ( Row["ScheduledPQRIUpdateUid"] != DBNull.Value )
					 && ( Row["PatientUid"] != DBNull.Value )
					 && ( Row["PQRIGroupUid"] != DBNull.Value )
					 && ( Row["VisitUid"] != DBNull.Value )
					 		   );
			}
		}

		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				case "ScheduledPQRIUpdateUid": return this.ScheduledPQRIUpdateUid;
				case "PatientUid": return this.PatientUid;
				case "PQRIGroupUid": return this.PQRIGroupUid;
				case "VisitUid": return this.VisitUid;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				// A DBNull date is returned as null, since the DateTime property itself cannot
				// hold null.
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) this.LastModifiedDate;
				case "PQRIGroup": return this.PQRIGroup;
				case "Patient": return this.Patient;
				case "Visit": return this.Visit;
			}

			// Names not handled here fall through to the base class.
			return base.GetProperty(propName);
		}

		public override void  SetProperty( string propName, object value )
		{
			switch ( propName )
			{
				// Null becomes Guid.Empty, so a null Guid property is written as Guid.Empty rather
				// than DBNull.
				case "ScheduledPQRIUpdateUid" : ScheduledPQRIUpdateUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "PatientUid" : PatientUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "PQRIGroupUid" : PQRIGroupUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "VisitUid" : VisitUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// Null clears the column to DBNull under the write lock. The property setter converts the
				// value to UTC and handles DateTime.MinValue (the unset marker) itself, so it is not converted
				// here.
				case "LastModifiedDate" : if ( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime)); break;
				default : base.SetProperty( propName, value ); break;
			}
		}
		#endregion

	}
}
