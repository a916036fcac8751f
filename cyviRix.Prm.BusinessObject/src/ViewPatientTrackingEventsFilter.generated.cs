/*
 * Wraps one DataRow as a typed business object whose properties read and write named columns
 * through GetRowValue and SetRowValue. Callers can use the typed properties directly, or go
 * through GetProperty and SetProperty by column name, which add DBNull handling on top of the same
 * properties. Unknown names fall to the base class in GetProperty and SetProperty, but
 * IsDBNullValue answers false for them. IsDBNullValue does its checks through the context's
 * EntityObjectLock read lock, keyed by the map's table name, while IsComplete reads the row
 * directly.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Client Code-Behind for the ViewPatientTrackingEventsFilter BusinessObject
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewPatientTrackingEventsFilterBase : EntityObject<ViewPatientTrackingEventsFilter>
	{
		#region Constructor
		/// <summary>
		/// Constructs the object from an existing record, where aRow is a DataRow representing that record
		/// </summary>
		public ViewPatientTrackingEventsFilterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The value is discarded, so this line is kept only for whatever the IsCreated getter
			// does when it is evaluated during construction.
			var _ = IsCreated;
		}
		#endregion
		#region Properties
		/// <summary>
		/// PatientTrackingEventUid - Read-Write, Required
		/// </summary>
		virtual public Guid PatientTrackingEventUid
		{
			get { return GetRowValue<Guid>("PatientTrackingEventUid", false); }
			set { SetRowValue<Guid>("PatientTrackingEventUid", value, false); }
		}
		/// <summary>
		/// EventDate - Read-Write, Required
		/// </summary>
		virtual public NeoDate EventDate
		{
			get { return GetRowValue<NeoDate>("EventDate", false); }
			// The setter stores value.DateTime rather than the NeoDate itself, so the row holds a
			// plain DateTime, matching the DateTime column that the map's WriteBasicSchema creates
			// for EventDate.
			set { SetRowValue<NeoDate>("EventDate", value.DateTime, false); }
		}
		/// <summary>
		/// Patient - Read-Write, Optional
		/// </summary>
		virtual public string Patient
		{
			get { return GetRowValue<string>("Patient", false); }
			set { SetRowValue<string>("Patient", value, false); }
		}
		/// <summary>
		/// EventTypeName - Read-Write, Required
		/// </summary>
		virtual public string EventTypeName
		{
			get { return GetRowValue<string>("EventTypeName", false); }
			set { SetRowValue<string>("EventTypeName", value, false); }
		}
		/// <summary>
		/// Notes - Read-Write, Optional
		/// </summary>
		virtual public string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		/// <summary>
		/// Inactive - Read-Write, Required
		/// </summary>
		virtual public Boolean Inactive
		{
			get { return GetRowValue<bool>("Inactive", false); }
			set { SetRowValue<bool>("Inactive", value, false); }
		}
		/// <summary>
		/// PatientUid - Read-Write, Required
		/// </summary>
		virtual public Guid PatientUid
		{
			get { return GetRowValue<Guid>("PatientUid", false); }
			set { SetRowValue<Guid>("PatientUid", value, false); }
		}
		/// <summary>
		/// PatientTrackingEventTypeUid - Read-Write, Required
		/// </summary>
		virtual public Guid PatientTrackingEventTypeUid
		{
			get { return GetRowValue<Guid>("PatientTrackingEventTypeUid", false); }
			set { SetRowValue<Guid>("PatientTrackingEventTypeUid", value, false); }
		}
		#endregion
		#region Base Functions
		/// <summary>
		/// Answers whether the named column currently holds DBNull, running the switch inside
		/// PerformUsingReadLock so the row is read under the table's read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, EntityMap.TableName, delegate { switch(propName)
			{
				#region Relation Properties
				#endregion
				#region Extended Properties
				#endregion
			case "PatientTrackingEventUid":
				return this.Row["PatientTrackingEventUid"] == DBNull.Value;
			case "EventDate":
				return this.Row["EventDate"] == DBNull.Value;
			case "Patient":
				return this.Row["Patient"] == DBNull.Value;
			case "EventTypeName":
				return this.Row["EventTypeName"] == DBNull.Value;
			case "Notes":
				return this.Row["Notes"] == DBNull.Value;
			case "Inactive":
				return this.Row["Inactive"] == DBNull.Value;
			case "PatientUid":
				return this.Row["PatientUid"] == DBNull.Value;
			case "PatientTrackingEventTypeUid":
				return this.Row["PatientTrackingEventTypeUid"] == DBNull.Value;
			// Any name that is not one of these columns, such as a misspelled one, reports false
			// rather than throwing.
			default:
				return false;
			}
			});
		}

		/// <summary>
		/// True only when every column that the map's IsRequired lists is non-DBNull, so Patient
		/// and Notes may be empty on a complete object; the first DBNull found returns false at
		/// once.
		/// </summary>
		public override bool IsComplete
		{
			get { 
				if (this.Row["PatientTrackingEventUid"] == DBNull.Value) return false; 
				if (this.Row["EventDate"] == DBNull.Value) return false; 
				if (this.Row["EventTypeName"] == DBNull.Value) return false; 
				if (this.Row["Inactive"] == DBNull.Value) return false; 
				if (this.Row["PatientUid"] == DBNull.Value) return false; 
				if (this.Row["PatientTrackingEventTypeUid"] == DBNull.Value) return false; return true; 
			}
		}

		/// <summary>
		/// Checks DBNull before calling the typed getter for every column except the three Guid
		/// ones, so those cases return a null of the matching type instead of whatever GetRowValue
		/// gives for an empty column.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				#region Relation Properties
				#endregion
				#region Extended Properties
				#endregion
				#region Base Datarow Properties
		// The Guid columns are returned straight from their getters with no DBNull check.
		case "PatientTrackingEventUid":
			return this.PatientTrackingEventUid;
		case "EventDate":
			// The boxed result is null when the column is DBNull, otherwise the NeoDate from the
			// EventDate getter.
			return (this.Row["EventDate"] == DBNull.Value) ? (NeoDate?)null : this.EventDate;
		case "Patient":
			return (this.Row["Patient"] == DBNull.Value) ? (string)null : this.Patient;
		case "EventTypeName":
			return (this.Row["EventTypeName"] == DBNull.Value) ? (string)null : this.EventTypeName;
		case "Notes":
			return (this.Row["Notes"] == DBNull.Value) ? (string)null : this.Notes;
		case "Inactive":
			return (this.Row["Inactive"] == DBNull.Value) ? (Boolean?)null : this.Inactive;
		case "PatientUid":
			return this.PatientUid;
		case "PatientTrackingEventTypeUid":
			return this.PatientTrackingEventTypeUid;
				#endregion
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets a column by name. The three Guid cases turn null into Guid.Empty, so they never
		/// write DBNull. Every other case writes DBNull for null under the table's write lock and
		/// returns early. Otherwise it converts with Convert.ChangeType and assigns through the
		/// typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
			#region Relation Properties
			#endregion
			#region Extended Properties
			#endregion
			#region Base Datarow Properties
			case "PatientTrackingEventUid":
			// Guid is not IConvertible, so Convert.ChangeType hands a Guid back unchanged but
			// throws InvalidCastException for other types such as a string; value must be a Guid
			// or null.
			PatientTrackingEventUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
			case "EventDate":
				// The return skips the typed setter, so null never reaches new NeoDate(value).
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, delegate { return this.Row["EventDate"] = DBNull.Value; } ); return ; }
			EventDate = new NeoDate(value);
				break;
			case "Patient":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, delegate { return this.Row["Patient"] = DBNull.Value; } ); return ; }
			// Convert.ChangeType turns any IConvertible into its string form, for example the int
			// 42 becomes "42".
			Patient = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "EventTypeName":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, delegate { return this.Row["EventTypeName"] = DBNull.Value; } ); return ; }
			EventTypeName = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "Notes":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, delegate { return this.Row["Notes"] = DBNull.Value; } ); return ; }
			Notes = (string)Convert.ChangeType(value, typeof(string));
				break;
			case "Inactive":
				if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, delegate { return this.Row["Inactive"] = DBNull.Value; } ); return ; }
			// A string such as "True" or "false" converts to the matching bool; one that does not
			// parse throws FormatException.
			Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
				break;
			case "PatientUid":
			PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
			case "PatientTrackingEventTypeUid":
			PatientTrackingEventTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
			#endregion
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
