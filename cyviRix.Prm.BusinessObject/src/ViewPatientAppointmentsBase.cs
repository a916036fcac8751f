/*
 * Exposes one row of the ViewPatientAppointments view as a read-only entity. Each typed property
 * reads its column by name from the DataRow the entity was built on, and no property has a setter.
 * Start and end times are converted to local time unless they equal DateTime.MinValue. The ...Null
 * companion properties, IsDBNullValue and GetProperty check the row for DBNull before using a
 * typed getter, so callers can tell a missing value from a default one. The companions and
 * IsDBNullValue make that check inside the context's read lock, keyed by the map's table name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	
	/// <summary>
    /// Represents a "ViewPatientAppointments" object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientAppointmentsBase : EntityObject<ViewPatientAppointments>
	{
		#region Constructors
		/// <summary>
		/// Hands the row and context to the base class. The IsCreated branch is empty, so
		/// construction adds nothing beyond what the base does.
		/// </summary>
		public	ViewPatientAppointmentsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// AppointmentUid and PatientUid together form the primary key listed in the map, in that
		/// order.
		/// </summary>
		public virtual System.Guid AppointmentUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("AppointmentUid"); }
		}

		public virtual System.Guid PatientUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("PatientUid"); }
		}

 		/// <summary>
 		/// For nullable text columns like this one, GetProperty returns null on DBNull. Use
 		/// GetProperty or IsDBNullValue rather than this getter when absence matters.
 		/// </summary>
 		public virtual System.String Reason
		{
			get { return (System.String)GetRowValue<System.String>("Reason"); }	
		}

		/// <summary>
		/// Converts the stored value with ToLocalTime, which treats a UTC or unspecified Kind as
		/// UTC. DateTime.MinValue is passed through unchanged, so callers can keep comparing
		/// against it.
		/// </summary>
		public virtual System.DateTime StartDateTime
		{
			get {
				DateTime dateTime = (System.DateTime)GetRowValue<System.DateTime>("StartDateTime");
				// For example, a stored 14:00 with unspecified Kind, read on a machine at UTC+2,
				// returns 16:00. DateTime.MinValue returns DateTime.MinValue.
				if(dateTime != DateTime.MinValue)
				{
					return dateTime.ToLocalTime();
				}
				else
				{
					return dateTime;
				}
			}	
		}
		/// <summary>
		/// Returns null when the column holds DBNull, otherwise the local time produced by
		/// StartDateTime. The DBNull test runs under the context's read lock for this table, and
		/// the typed getter is called from inside the same lambda.
		/// </summary>
		public virtual System.Nullable<System.DateTime> StartDateTimeNull
		{
			get					
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = this.Row["StartDateTime"];
				return value == System.DBNull.Value ? null : new System.Nullable<System.DateTime>(this.StartDateTime); 
			});
			}
		}

		/// <summary>
		/// Same conversion as StartDateTime: ToLocalTime for every value except DateTime.MinValue,
		/// which is returned as stored.
		/// </summary>
		public virtual System.DateTime EndDateTime
		{
			get {
				DateTime dateTime = (System.DateTime)GetRowValue<System.DateTime>("EndDateTime");
				if(dateTime != DateTime.MinValue)
				{
					return dateTime.ToLocalTime();
				}
				else
				{
					return dateTime;
				}
			}	
		}
		/// <summary>
		/// Null for DBNull, otherwise the converted value from EndDateTime, read under the same
		/// table read lock as StartDateTimeNull.
		/// </summary>
		public virtual System.Nullable<System.DateTime> EndDateTimeNull
		{
			get					
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = this.Row["EndDateTime"];
				return value == System.DBNull.Value ? null : new System.Nullable<System.DateTime>(this.EndDateTime); 
			});
			}
		}

		public virtual System.String TimeZone
		{
			get { return (System.String)GetRowValue<System.String>("TimeZone"); }	
		}

		public virtual System.Guid AppointmentTypeUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("AppointmentTypeUid"); }
		}

 		public virtual System.String AppointmentType
		{
			get { return (System.String)GetRowValue<System.String>("AppointmentType"); }	
		}

 		public virtual System.String AppointmentTypeColor
		{
			get { return (System.String)GetRowValue<System.String>("AppointmentTypeColor"); }	
		}

		public virtual System.Guid AppointmentStatusUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("AppointmentStatusUid"); }
		}

 		public virtual System.String AppointmentStatus
		{
			get { return (System.String)GetRowValue<System.String>("AppointmentStatus"); }	
		}

		/// <summary>
		/// A bool cannot express a missing flag. IsCanceledStatusNull gives null when the column is
		/// DBNull.
		/// </summary>
		public virtual System.Boolean IsCanceledStatus
		{
			get { return (System.Boolean)GetRowValue<System.Boolean>("IsCanceledStatus"); }	
		}
		public virtual System.Nullable<System.Boolean> IsCanceledStatusNull
		{
			get					
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = this.Row["IsCanceledStatus"];
				return value == System.DBNull.Value ? null : new System.Nullable<System.Boolean>(this.IsCanceledStatus); 
			});
			}
		}

		/// <summary>
		/// Stored as an Int32, with precision 10 in the map. Use AppointmentStatusColorNull to tell
		/// DBNull from a stored number.
		/// </summary>
		public virtual System.Int32 AppointmentStatusColor
		{
			get { return (System.Int32)GetRowValue<System.Int32>("AppointmentStatusColor"); }	
		}
		public virtual System.Nullable<System.Int32> AppointmentStatusColorNull
		{
			get					
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = this.Row["AppointmentStatusColor"];
				return value == System.DBNull.Value ? null : new System.Nullable<System.Int32>(this.AppointmentStatusColor); 
			});
			}
		}

		public virtual System.Guid CalendarUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("CalendarUid"); }
		}

 		public virtual System.String Calendar
		{
			get { return (System.String)GetRowValue<System.String>("Calendar"); }	
		}

		public virtual System.Guid VisitUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("VisitUid"); }
		}

		public virtual System.Guid ProviderUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("ProviderUid"); }
		}

 		public virtual System.String Provider
		{
			get { return (System.String)GetRowValue<System.String>("Provider"); }	
		}

		public virtual System.Guid BillingProviderUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("BillingProviderUid"); }
		}

 		public virtual System.String BillingProvider
		{
			get { return (System.String)GetRowValue<System.String>("BillingProvider"); }	
		}

		public virtual System.Guid ServiceSiteUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("ServiceSiteUid"); }
		}

 		public virtual System.String ServiceSite
		{
			get { return (System.String)GetRowValue<System.String>("ServiceSite"); }	
		}

		public virtual System.Guid FinancialCenterUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("FinancialCenterUid"); }
		}

 		public virtual System.String FinancialCenter
		{
			get { return (System.String)GetRowValue<System.String>("FinancialCenter"); }	
		}

		#endregion
		
		/// <summary>
		/// Reports whether the named column holds DBNull, checked under the read lock keyed by the
		/// map's table name. Names must match exactly, case included. Any name outside the 24
		/// columns returns false rather than throwing, so a misspelt name looks like a present
		/// value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName)
				{
					case "AppointmentUid":
					return this.Row["AppointmentUid"] == System.DBNull.Value;
					case "PatientUid":
					return this.Row["PatientUid"] == System.DBNull.Value;
					case "Reason":
					return this.Row["Reason"] == System.DBNull.Value;
					case "StartDateTime":
					return this.Row["StartDateTime"] == System.DBNull.Value;
					case "EndDateTime":
					return this.Row["EndDateTime"] == System.DBNull.Value;
					case "TimeZone":
					return this.Row["TimeZone"] == System.DBNull.Value;
					case "AppointmentTypeUid":
					return this.Row["AppointmentTypeUid"] == System.DBNull.Value;
					case "AppointmentType":
					return this.Row["AppointmentType"] == System.DBNull.Value;
					case "AppointmentTypeColor":
					return this.Row["AppointmentTypeColor"] == System.DBNull.Value;
					case "AppointmentStatusUid":
					return this.Row["AppointmentStatusUid"] == System.DBNull.Value;
					case "AppointmentStatus":
					return this.Row["AppointmentStatus"] == System.DBNull.Value;
					case "IsCanceledStatus":
					return this.Row["IsCanceledStatus"] == System.DBNull.Value;
					case "AppointmentStatusColor":
					return this.Row["AppointmentStatusColor"] == System.DBNull.Value;
					case "CalendarUid":
					return this.Row["CalendarUid"] == System.DBNull.Value;
					case "Calendar":
					return this.Row["Calendar"] == System.DBNull.Value;
					case "VisitUid":
					return this.Row["VisitUid"] == System.DBNull.Value;
					case "ProviderUid":
					return this.Row["ProviderUid"] == System.DBNull.Value;
					case "Provider":
					return this.Row["Provider"] == System.DBNull.Value;
					case "BillingProviderUid":
					return this.Row["BillingProviderUid"] == System.DBNull.Value;
					case "BillingProvider":
					return this.Row["BillingProvider"] == System.DBNull.Value;
					case "ServiceSiteUid":
					return this.Row["ServiceSiteUid"] == System.DBNull.Value;
					case "ServiceSite":
					return this.Row["ServiceSite"] == System.DBNull.Value;
					case "FinancialCenterUid":
					return this.Row["FinancialCenterUid"] == System.DBNull.Value;
					case "FinancialCenter":
					return this.Row["FinancialCenter"] == System.DBNull.Value;
					default:
					return false;
				}
			} );
		}

		/// <summary>
		/// True only when AppointmentUid, CalendarUid and FinancialCenterUid are all non-DBNull;
		/// these are the same three names the map's IsRequired reports. Any other column may be
		/// empty. The row is read here without the read lock that IsDBNullValue takes.
		/// </summary>
		public override bool IsComplete
		{
			get {
				if ( this.Row["AppointmentUid"] == System.DBNull.Value ) return false;
				if ( this.Row["CalendarUid"] == System.DBNull.Value ) return false;
				if ( this.Row["FinancialCenterUid"] == System.DBNull.Value ) return false;
				return true;
			}
		}

		/// <summary>
		/// Returns a column value boxed as object, looked up by exact name. Text, date, flag and
		/// status-colour columns return null for DBNull. Guid columns go straight to their typed
		/// getters with no DBNull test. Names not listed here are passed to the base
		/// implementation.
		/// </summary>
		public override object GetProperty (string propName)
		{
			switch(propName)
			{
				case "AppointmentUid":
					return this.AppointmentUid;
				case "PatientUid":
					return this.PatientUid;
				case "Reason":
					return (Row["Reason"] == System.DBNull.Value ? null : this.Reason);
				case "StartDateTime":
					// The (object) cast lets the conditional combine null with a DateTime. The
					// non-null result is the local time produced by StartDateTime.
					return (Row["StartDateTime"] == System.DBNull.Value ? null : (object)this.StartDateTime);
				case "EndDateTime":
					return (Row["EndDateTime"] == System.DBNull.Value ? null : (object)this.EndDateTime);
				case "TimeZone":
					return (Row["TimeZone"] == System.DBNull.Value ? null : this.TimeZone);
				case "AppointmentTypeUid":
					return this.AppointmentTypeUid;
				case "AppointmentType":
					return (Row["AppointmentType"] == System.DBNull.Value ? null : this.AppointmentType);
				case "AppointmentTypeColor":
					return (Row["AppointmentTypeColor"] == System.DBNull.Value ? null : this.AppointmentTypeColor);
				case "AppointmentStatusUid":
					return this.AppointmentStatusUid;
				case "AppointmentStatus":
					return (Row["AppointmentStatus"] == System.DBNull.Value ? null : this.AppointmentStatus);
				case "IsCanceledStatus":
					return (Row["IsCanceledStatus"] == System.DBNull.Value ? null : (object)this.IsCanceledStatus);
				case "AppointmentStatusColor":
					return (Row["AppointmentStatusColor"] == System.DBNull.Value ? null : (object)this.AppointmentStatusColor);
				case "CalendarUid":
					return this.CalendarUid;
				case "Calendar":
					return (Row["Calendar"] == System.DBNull.Value ? null : this.Calendar);
				case "VisitUid":
					return this.VisitUid;
				case "ProviderUid":
					return this.ProviderUid;
				case "Provider":
					return (Row["Provider"] == System.DBNull.Value ? null : this.Provider);
				case "BillingProviderUid":
					return this.BillingProviderUid;
				case "BillingProvider":
					return (Row["BillingProvider"] == System.DBNull.Value ? null : this.BillingProvider);
				case "ServiceSiteUid":
					return this.ServiceSiteUid;
				case "ServiceSite":
					return (Row["ServiceSite"] == System.DBNull.Value ? null : this.ServiceSite);
				case "FinancialCenterUid":
					return this.FinancialCenterUid;
				case "FinancialCenter":
					return (Row["FinancialCenter"] == System.DBNull.Value ? null : this.FinancialCenter);
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
