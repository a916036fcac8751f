/*
 * Wraps one row of the ViewResourceAppointment view as an entity with five Guid columns and two
 * navigations. The constructor registers a typed AppointmentRelation and an untyped
 * RelAppointmentResourceAppointment relation with the base, using relation info looked up from the
 * entity map. The RelAppointmentResourceAppointment properties follow the foreign-key column: they
 * read the Guid under the table's read lock and resolve the related object only when the cell is
 * not DBNull. IsComplete requires all five Guid columns to be non-null.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewResourceAppointmentBase : EntityObject<ViewResourceAppointment>
	{
		/// <summary>
		/// Created once in the constructor and returned unchanged through AppointmentAppointment.
		/// </summary>
		private readonly AppointmentRelation _AppointmentAppointment;

		public ViewResourceAppointmentBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			var checkIsCreated = this.IsCreated;
			// Built before AddRelation so that this same instance is the one registered and later
			// returned. Rule.None is passed for both the update rule and the delete rule.
			_AppointmentAppointment = new AppointmentRelation(this, "AppointmentAppointment", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<Appointment>("AppointmentAppointment", EntityMap.GetRelationInfo("AppointmentAppointment"), _AppointmentAppointment);
			// Registered without a typed relation object. The properties below reach the target
			// through the foreign-key column instead.
			AddRelation("RelAppointmentResourceAppointment", EntityMap.GetRelationInfo("RelAppointmentResourceAppointment"));
		}
		/// <summary> Primary key PK </summary>
		public virtual System.Guid ResourceAppointmentUid { 
			get {
				return GetRowValue<System.Guid>("ResourceAppointmentUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid AppointmentUid { 
			get {
				return GetRowValue<System.Guid>("AppointmentUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid CalendarUid { 
			get {
				return GetRowValue<System.Guid>("CalendarUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid ResourceCalendarUid { 
			get {
				return GetRowValue<System.Guid>("ResourceCalendarUid", false);
			}
		}
		/// <summary> No description available. </summary>
		public virtual System.Guid RelAppointmentResourceAppointmentUid { 
			get {
				return GetRowValue<System.Guid>("RelAppointmentResourceAppointmentUid", false);
			}
		}
		/// <inheritdoc cref= "cyviRix.Prm.BusinessObject.RelAppointmentResourceAppointment"/>	
		public virtual RelAppointmentResourceAppointment RelAppointmentResourceAppointment { 
			get {
				// Only the column read runs under the lock, and GetRelatedObject is called after
				// the lock is released. A DBNull key gives null.
				var obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RelAppointmentResourceAppointmentUid"]);
				if(obj != System.DBNull.Value)
					return (RelAppointmentResourceAppointment)GetRelatedObject("RelAppointmentResourceAppointment", obj);
				return null;
			}
			set {
				SetRelatedObject(value, "RelAppointmentResourceAppointmentUid", "RelAppointmentResourceAppointmentUid");
			}
		}
	
		/// <inheritdoc cref= "cyviRix.Prm.BusinessObject.RelAppointmentResourceAppointment"/>	
		public virtual RelAppointmentResourceAppointment RelAppointmentResourceAppointmentPreferred { 
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var obj = Row["RelAppointmentResourceAppointmentUid"];
					if(obj != System.DBNull.Value)
						return Context.GetObjectFromTable<RelAppointmentResourceAppointment>(obj, Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set {
				// Makes the same SetRelatedObject call as the plain property's setter, passing
				// RelAppointmentResourceAppointmentUid for both column arguments.
				SetRelatedObject(value, "RelAppointmentResourceAppointmentUid", "RelAppointmentResourceAppointmentUid");
			}
		}
	

		public AppointmentRelation AppointmentAppointment { get {
			return _AppointmentAppointment;
		}}
		public override bool IsDBNullValue(string propName)
		{
			// Covers only the five Guid columns. The relation name
			// RelAppointmentResourceAppointment is not listed, so it returns false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "ResourceAppointmentUid" :
						return Row["ResourceAppointmentUid"] == System.DBNull.Value;
					case "AppointmentUid" :
						return Row["AppointmentUid"] == System.DBNull.Value;
					case "CalendarUid" :
						return Row["CalendarUid"] == System.DBNull.Value;
					case "ResourceCalendarUid" :
						return Row["ResourceCalendarUid"] == System.DBNull.Value;
					case "RelAppointmentResourceAppointmentUid" :
						return Row["RelAppointmentResourceAppointmentUid"] == System.DBNull.Value;
				}
				return false;
			});
		}
	
		public override bool IsComplete { 
			get { 
				// Every one of the five Guid columns must be non-DBNull. For example, a row that
				// lacks only CalendarUid is incomplete.
				return !(
					Row["ResourceAppointmentUid"] == System.DBNull.Value || 
					Row["AppointmentUid"] == System.DBNull.Value || 
					Row["CalendarUid"] == System.DBNull.Value || 
					Row["ResourceCalendarUid"] == System.DBNull.Value || 
					Row["RelAppointmentResourceAppointmentUid"] == System.DBNull.Value
				);
			}
		}
	
		public override object GetProperty(string propName)
		{
			switch(propName) {
				case "ResourceAppointmentUid" :
					return ResourceAppointmentUid;
				case "AppointmentUid" :
					return AppointmentUid;
				case "CalendarUid" :
					return CalendarUid;
				case "ResourceCalendarUid" :
					return ResourceCalendarUid;
				case "RelAppointmentResourceAppointmentUid" :
					return RelAppointmentResourceAppointmentUid;
				case "RelAppointmentResourceAppointment" :
					// Returns the related object, or null when the key column is DBNull.
					return RelAppointmentResourceAppointment;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
