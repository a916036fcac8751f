/*
 * Wraps one row of the ListCalendar table as an entity object. It fills defaults into a newly
 * created row and registers the calendar's relations. It exposes each column as a typed property
 * and offers name-based access through IsDBNullValue, GetProperty and SetProperty. Row reads and
 * writes made directly in this class go through the context's EntityObjectLock, keyed by the
 * entity map's table name, so access to that table's rows from several objects is coordinated. The
 * related service site, patient center and provider are looked up from the foreign key columns
 * each time they are read.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	///    <summary>
	///    This is a EntityObject the class is mapped to a table or view - [ListCalendar] with columns 
	///    [CalendarUid], [ExternalID], [Name], [Notes], [PatientCenterUid], [StartTime], [EndTime], 
	///    [TimeZone], [DisplayInterval], [BookingLevel], [DefaultProviderUid], [DisplayProviderName], 
	///    [DefaultServiceSiteUid], [AllowPatientRequest], [Color], [Inactive], [LastModifiedDate], 
	///    [LastModifiedByUid], [RecordStamp].
	///    </summary>
	[ExcludeFromCodeCoverage]
	public class ListCalendarBase : EntityObject<ListCalendar>
	{
		/// <summary>
		/// Relation object for this calendar's Appointment rows. It is created once in the
		/// constructor and returned as is by AppointmentCalendar.
		/// </summary>
		private readonly AppointmentRelation _AppointmentCalendar;
		/// <summary>
		/// Relation object for RelCalendarCalendarTemplateHead rows. It is the only relation built
		/// with Rule.Cascade as its delete rule; all the others use Rule.None for both rules.
		/// </summary>
		private readonly RelCalendarCalendarTemplateHeadRelation _RelCalendarCalendarTemplateHeadCalendar;
		private readonly ViewCalendarAppointmentsRelation _ViewCalendarAppointmentsCalendar;
		private readonly ViewResourceCalendarRelation _ViewResourceCalendarCalendar;

		/// <summary>
		/// Builds the entity over aRow. It seeds defaults only when IsCreated is true, then always
		/// registers the seven relations. Rows loaded from storage therefore keep their stored
		/// values untouched.
		/// </summary>
		public ListCalendarBase(System.Data.DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			if (this.IsCreated)
			{
				// All defaults are written inside one write lock, so no other locked access to
				// this table can see the row half seeded.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Each default is written only where the column still holds DBNull, so a value
					// put into the row before construction is kept.
					if (Row["CalendarUid"] == System.DBNull.Value)
					{
						Row["CalendarUid"] = System.Guid.NewGuid();
					}
					if (Row["StartTime"] == System.DBNull.Value)
					{
						// StartTime and EndTime get fixed defaults of 480 and 1020, stored as
						// plain numbers with no unit or conversion applied here.
						Row["StartTime"] = 480;
					}
					if (Row["EndTime"] == System.DBNull.Value)
					{
						Row["EndTime"] = 1020;
					}
					if (Row["DisplayInterval"] == System.DBNull.Value)
					{
						Row["DisplayInterval"] = 15;
					}
					if (Row["BookingLevel"] == System.DBNull.Value)
					{
						Row["BookingLevel"] = 1;
					}
					if (Row["DisplayProviderName"] == System.DBNull.Value)
					{
						Row["DisplayProviderName"] = false;
					}
					if (Row["AllowPatientRequest"] == System.DBNull.Value)
					{
						Row["AllowPatientRequest"] = false;
					}
					if (Row["Color"] == System.DBNull.Value)
					{
						// The colour default is kept as a literal string and is not checked or
						// converted.
						Row["Color"] = "FFFFCC";
					}
					if (Row["Inactive"] == System.DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored in UTC, to match the LastModifiedDate setter, which converts to
						// UTC, and the getter, which converts back to local time.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
			// Each typed relation is built with this entity as owner and registered under the same
			// name used to fetch its RelationInfo from the EntityMap. A mismatch between those two
			// strings would pair the relation object with the wrong mapping.
			_AppointmentCalendar = new AppointmentRelation((IEntityObject)this, "AppointmentCalendar", Rule.None, Rule.None);
			AddRelation<Appointment>("AppointmentCalendar", EntityMap.GetRelationInfo("AppointmentCalendar"), _AppointmentCalendar);
			_RelCalendarCalendarTemplateHeadCalendar = new RelCalendarCalendarTemplateHeadRelation((IEntityObject)this, "RelCalendarCalendarTemplateHeadCalendar", Rule.None, Rule.Cascade);
			AddRelation<RelCalendarCalendarTemplateHead>("RelCalendarCalendarTemplateHeadCalendar", EntityMap.GetRelationInfo("RelCalendarCalendarTemplateHeadCalendar"), _RelCalendarCalendarTemplateHeadCalendar);
			_ViewCalendarAppointmentsCalendar = new ViewCalendarAppointmentsRelation((IEntityObject)this, "ViewCalendarAppointmentsCalendar", Rule.None, Rule.None);
			AddRelation<ViewCalendarAppointments>("ViewCalendarAppointmentsCalendar", EntityMap.GetRelationInfo("ViewCalendarAppointmentsCalendar"), _ViewCalendarAppointmentsCalendar);
			_ViewResourceCalendarCalendar = new ViewResourceCalendarRelation((IEntityObject)this, "ViewResourceCalendarCalendar", Rule.None, Rule.None);
			AddRelation<ViewResourceCalendar>("ViewResourceCalendarCalendar", EntityMap.GetRelationInfo("ViewResourceCalendarCalendar"), _ViewResourceCalendarCalendar);
			// The three to-one relations are registered by name only, with no relation object. The
			// matching properties below resolve them from the foreign key columns instead.
			AddRelation("DefaultServiceSite", EntityMap.GetRelationInfo("DefaultServiceSite"));
			AddRelation("PatientCenter", EntityMap.GetRelationInfo("PatientCenter"));
			AddRelation("DefaultProvider", EntityMap.GetRelationInfo("DefaultProvider"));
		}
		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.CalendarUid'.
		///    </summary>
		public virtual System.Guid CalendarUid
		{
			get
			{
				return GetRowValue<System.Guid>("CalendarUid", false);
			}
			// Setting the primary key goes through the same SetRowValue path as any other column;
			// nothing here stops it changing after the row is saved.
			set
			{
				SetRowValue<System.Guid>("CalendarUid", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.ExternalID'.
		///    </summary>
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.Name'.
		///    </summary>
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.Notes'.
		///    </summary>
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.PatientCenterUid'.
		///    </summary>
		public virtual System.Guid PatientCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientCenterUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PatientCenterUid", value, false);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.StartTime'.
		///    </summary>
		public virtual System.Int16 StartTime
		{
			// Int16 columns cap values at 32767. Larger numbers passed through SetProperty fail in
			// Convert.ChangeType, with an OverflowException, before reaching this setter.
			get
			{
				return GetRowValue<System.Int16>("StartTime", true);
			}
			set
			{
				SetRowValue<System.Int16>("StartTime", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.EndTime'.
		///    </summary>
		public virtual System.Int16 EndTime
		{
			get
			{
				return GetRowValue<System.Int16>("EndTime", true);
			}
			set
			{
				SetRowValue<System.Int16>("EndTime", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.TimeZone'.
		///    </summary>
		public virtual System.String TimeZone
		{
			get
			{
				return GetRowValue<System.String>("TimeZone", false);
			}
			set
			{
				SetRowValue<System.String>("TimeZone", value, false);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.DisplayInterval'.
		///    </summary>
		public virtual System.Int16 DisplayInterval
		{
			get
			{
				return GetRowValue<System.Int16>("DisplayInterval", true);
			}
			set
			{
				SetRowValue<System.Int16>("DisplayInterval", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.BookingLevel'.
		///    </summary>
		public virtual System.Int16 BookingLevel
		{
			get
			{
				return GetRowValue<System.Int16>("BookingLevel", true);
			}
			set
			{
				SetRowValue<System.Int16>("BookingLevel", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.DefaultProviderUid'.
		///    </summary>
		public virtual System.Guid DefaultProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("DefaultProviderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("DefaultProviderUid", value, false);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.DisplayProviderName'.
		///    </summary>
		public virtual System.Boolean DisplayProviderName
		{
			get
			{
				return GetRowValue<System.Boolean>("DisplayProviderName", true);
			}
			set
			{
				SetRowValue<System.Boolean>("DisplayProviderName", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.DefaultServiceSiteUid'.
		///    </summary>
		public virtual System.Guid DefaultServiceSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("DefaultServiceSiteUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("DefaultServiceSiteUid", value, false);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.AllowPatientRequest'.
		///    </summary>
		public virtual System.Boolean AllowPatientRequest
		{
			get
			{
				return GetRowValue<System.Boolean>("AllowPatientRequest", true);
			}
			set
			{
				SetRowValue<System.Boolean>("AllowPatientRequest", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.Color'.
		///    </summary>
		public virtual System.String Color
		{
			get
			{
				return GetRowValue<System.String>("Color", true);
			}
			set
			{
				SetRowValue<System.String>("Color", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.Inactive'.
		///    </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.LastModifiedDate'.
		///    </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// A stored value of DateTime.MinValue is passed back untouched, because converting
				// it to local time could shift it outside the range of DateTime.
				System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (result == System.DateTime.MinValue)return result;
				return result.ToLocalTime();
			}
			// Takes a local or UTC time and stores UTC. For example, a Local value is shifted by
			// the machine offset, a Utc value is stored unchanged, and an Unspecified value is
			// treated as local by ToUniversalTime.
			set
			{
				// Changing a DateTime to DateTime returns the same value, so this step leaves the
				// time as it is.
				System.DateTime converted = (System.DateTime)System.Convert.ChangeType(value,typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (converted == System.DateTime.MinValue ? converted : converted.ToUniversalTime()), true);
			}
		}

		///    <summary>
		///    Gets or sets the value of database column 'ListCalendar.LastModifiedByUid'.
		///    </summary>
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

		///    <summary>
		///    Gets the DefaultServiceSite object that this ListCalendarBase is related to.
		///    </summary>
		public virtual ListServiceSite DefaultServiceSite
		{
			get 
			{ 
				// Only the key read is done under the read lock. The lookup through
				// GetRelatedObject runs after the lock is released.
				System.Object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DefaultServiceSiteUid"]);
				if (val != System.DBNull.Value)
				{
					// The related type is named by the string "ListServiceSite". A DBNull key
					// returns null without any lookup.
					return ((ListServiceSite)(GetRelatedObject("ListServiceSite", val)));
				}
				return null;
			}
			set 
			{ 
				// Points DefaultServiceSiteUid at the given site's ServiceSiteUid column. This is
				// the same call as in DefaultServiceSitePreferred's setter.
				SetRelatedObject(value, "DefaultServiceSiteUid", "ServiceSiteUid"); 
			}
		}

		///    <summary>
		///    Gets the DefaultServiceSite object that this ListCalendarBase is related to.
		///    </summary>
		public virtual ListServiceSite DefaultServiceSitePreferred
		{
			get 
			{ 
				// Unlike DefaultServiceSite, both the key read and Context.GetObjectFromTable run
				// inside one read lock. This gives a second path to the same related object.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					System.Object val = Row["DefaultServiceSiteUid"];
					if (val != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListServiceSite>(val);
					}
					return null;
				});
			}
			set 
			{ 
				SetRelatedObject(value, "DefaultServiceSiteUid", "ServiceSiteUid"); 
			}
		}

		///    <summary>
		///    Gets the PatientCenter object that this ListCalendarBase is related to.
		///    </summary>
		public virtual ListPatientCenter PatientCenter
		{
			get 
			{ 
				// Same two-step pattern as DefaultServiceSite: the key is read under the lock,
				// then resolved outside it by type name.
				System.Object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientCenterUid"]);
				if (val != System.DBNull.Value)
				{
					return ((ListPatientCenter)(GetRelatedObject("ListPatientCenter", val)));
				}
				return null;
			}
			set 
			{ 
				SetRelatedObject(value, "PatientCenterUid", "PatientCenterUid"); 
			}
		}

		///    <summary>
		///    Gets the PatientCenter object that this ListCalendarBase is related to.
		///    </summary>
		public virtual ListPatientCenter PatientCenterPreferred
		{
			get 
			{ 
				// Resolves the patient center inside the read lock through GetObjectFromTable. It
				// returns null when PatientCenterUid is DBNull.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					System.Object val = Row["PatientCenterUid"];
					if (val != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListPatientCenter>(val);
					}
					return null;
				});
			}
			set 
			{ 
				SetRelatedObject(value, "PatientCenterUid", "PatientCenterUid"); 
			}
		}

		///    <summary>
		///    Gets the DefaultProvider object that this ListCalendarBase is related to.
		///    </summary>
		public virtual Provider DefaultProvider
		{
			get 
			{ 
				// The provider's key column on this row is DefaultProviderUid. It is resolved
				// against the "Provider" type by name.
				System.Object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DefaultProviderUid"]);
				if (val != System.DBNull.Value)
				{
					return ((Provider)(GetRelatedObject("Provider", val)));
				}
				return null;
			}
			set 
			{ 
				// The foreign column on Provider is PersonUid, not a column named after the
				// provider.
				SetRelatedObject(value, "DefaultProviderUid", "PersonUid"); 
			}
		}

		///    <summary>
		///    Gets the DefaultProvider object that this ListCalendarBase is related to.
		///    </summary>
		public virtual Provider DefaultProviderPreferred
		{
			get 
			{ 
				// Resolves the provider inside the read lock through GetObjectFromTable. It
				// returns null when DefaultProviderUid is DBNull.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					System.Object val = Row["DefaultProviderUid"];
					if (val != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Provider>(val);
					}
					return null;
				});
			}
			set 
			{ 
				SetRelatedObject(value, "DefaultProviderUid", "PersonUid"); 
			}
		}

		/// <summary>
		/// Returns the single relation instance made in the constructor, so every call shares the
		/// same object.
		/// </summary>
		public AppointmentRelation AppointmentCalendar
		{
			get
			{
				return _AppointmentCalendar;
			}
		}

		/// <summary>
		/// The relation registered with cascading delete. Any change to that rule belongs in the
		/// constructor, not here.
		/// </summary>
		public RelCalendarCalendarTemplateHeadRelation RelCalendarCalendarTemplateHeadCalendar
		{
			get
			{
				return _RelCalendarCalendarTemplateHeadCalendar;
			}
		}

		public ViewCalendarAppointmentsRelation ViewCalendarAppointmentsCalendar
		{
			get
			{
				return _ViewCalendarAppointmentsCalendar;
			}
		}

		public ViewResourceCalendarRelation ViewResourceCalendarCalendar
		{
			get
			{
				return _ViewResourceCalendarCalendar;
			}
		}

		/// <summary>
		/// Determines whether the column value of the given propName is DBNull. 
		/// </summary>
		public override Boolean IsDBNullValue(String propName)
		{
			// The check runs inside a read lock and compares the raw cell with DBNull, without
			// going through the typed getters.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "CalendarUid": return Row["CalendarUid"] == System.DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "PatientCenterUid": return Row["PatientCenterUid"] == System.DBNull.Value;
					case "StartTime": return Row["StartTime"] == System.DBNull.Value;
					case "EndTime": return Row["EndTime"] == System.DBNull.Value;
					case "TimeZone": return Row["TimeZone"] == System.DBNull.Value;
					case "DisplayInterval": return Row["DisplayInterval"] == System.DBNull.Value;
					case "BookingLevel": return Row["BookingLevel"] == System.DBNull.Value;
					case "DefaultProviderUid": return Row["DefaultProviderUid"] == System.DBNull.Value;
					case "DisplayProviderName": return Row["DisplayProviderName"] == System.DBNull.Value;
					case "DefaultServiceSiteUid": return Row["DefaultServiceSiteUid"] == System.DBNull.Value;
					case "AllowPatientRequest": return Row["AllowPatientRequest"] == System.DBNull.Value;
					case "Color": return Row["Color"] == System.DBNull.Value;
					case "Inactive": return Row["Inactive"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					// A name that is not a column, including the relation names, reports false
					// rather than throwing. Callers cannot tell an unknown name from a filled
					// column.
					default: return false;
				}
			});
		}
		/// <summary>
		/// Returns true if all non-nullable data columns in the database table for 
		/// this object has a non-DBNull value
		/// </summary>
		public override Boolean IsComplete
		{
			get
			{
				// Requires ten columns to be filled. ExternalID, Notes, TimeZone, LastModifiedDate
				// and the four other Uid columns may stay DBNull. For a new row the constructor
				// has already seeded the other required columns, so Name is usually the only one
				// still missing.
				return 
					Row["CalendarUid"] != System.DBNull.Value && 
					Row["Name"] != System.DBNull.Value && 
					Row["StartTime"] != System.DBNull.Value && 
					Row["EndTime"] != System.DBNull.Value && 
					Row["DisplayInterval"] != System.DBNull.Value && 
					Row["BookingLevel"] != System.DBNull.Value && 
					Row["DisplayProviderName"] != System.DBNull.Value && 
					Row["AllowPatientRequest"] != System.DBNull.Value && 
					Row["Color"] != System.DBNull.Value && 
					Row["Inactive"] != System.DBNull.Value;
			}
		}

		/// <summary>
		///  Gets value of a property via the propertyname.
		///  Return null if value is DBNull.
		/// </summary>
		public override System.Object GetProperty(String propName)
		{
			// The switch covers every column and the three to-one relations. Any other name falls
			// through to the base class.
			switch (propName)
			{
				// The Guid columns go straight to their typed getter with no DBNull check.
				// Whatever GetRowValue gives for an empty cell is returned instead of null.
				case "CalendarUid": return CalendarUid;
				// For nullable-style columns the raw cell is checked first, so an empty cell
				// returns null and the typed getter is never called on DBNull.
				case "ExternalID": return (Row["ExternalID"] == System.DBNull.Value ? null : (System.Object)ExternalID);
				case "Name": return (Row["Name"] == System.DBNull.Value ? null : (System.Object)Name);
				case "Notes": return (Row["Notes"] == System.DBNull.Value ? null : (System.Object)Notes);
				case "PatientCenterUid": return PatientCenterUid;
				case "StartTime": return (Row["StartTime"] == System.DBNull.Value ? null : (System.Object)StartTime);
				case "EndTime": return (Row["EndTime"] == System.DBNull.Value ? null : (System.Object)EndTime);
				case "TimeZone": return (Row["TimeZone"] == System.DBNull.Value ? null : (System.Object)TimeZone);
				case "DisplayInterval": return (Row["DisplayInterval"] == System.DBNull.Value ? null : (System.Object)DisplayInterval);
				case "BookingLevel": return (Row["BookingLevel"] == System.DBNull.Value ? null : (System.Object)BookingLevel);
				case "DefaultProviderUid": return DefaultProviderUid;
				case "DisplayProviderName": return (Row["DisplayProviderName"] == System.DBNull.Value ? null : (System.Object)DisplayProviderName);
				case "DefaultServiceSiteUid": return DefaultServiceSiteUid;
				case "AllowPatientRequest": return (Row["AllowPatientRequest"] == System.DBNull.Value ? null : (System.Object)AllowPatientRequest);
				case "Color": return (Row["Color"] == System.DBNull.Value ? null : (System.Object)Color);
				case "Inactive": return (Row["Inactive"] == System.DBNull.Value ? null : (System.Object)Inactive);
				// This goes through the getter, so a filled value is returned in local time,
				// matching what the LastModifiedDate property gives.
				case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value ? null : (System.Object)LastModifiedDate);
				case "LastModifiedByUid": return LastModifiedByUid;
				// Relation names return the resolved related object, or null when its key column
				// is DBNull.
				case "DefaultServiceSite": return DefaultServiceSite;
				case "PatientCenter": return PatientCenter;
				case "DefaultProvider": return DefaultProvider;
			}
			// Names not handled here, including the four relation collection names, are left to
			// the base class.
			return base.GetProperty(propName); 
		}
		/// <summary>
		///  Sets the value of a property via the propertyname. DBNull is set if value is null. 
		/// </summary>
		public override void SetProperty(String propName, System.Object value) 
		{
			// Each branch converts value with Convert.ChangeType and assigns through the typed
			// setter. For example, the string "15" becomes Int16 15 for DisplayInterval, and
			// "true" becomes true for a Boolean column.
			switch (propName)
			{
				case "CalendarUid":
					// For the Guid columns null turns into Guid.Empty, not DBNull. A value that is
					// already a Guid passes through, but Convert.ChangeType does not parse a
					// string into a Guid.
					CalendarUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null) 
					{
						// For the other columns null writes DBNull straight into the row under the
						// write lock, bypassing the typed setter.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					}
					else
					{
						ExternalID = (System.String)System.Convert.ChangeType(value,typeof(System.String));
					}
					break;
				case "Name":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
					}
					else
					{
						Name = (System.String)System.Convert.ChangeType(value,typeof(System.String));
					}
					break;
				case "Notes":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					}
					else
					{
						Notes = (System.String)System.Convert.ChangeType(value,typeof(System.String));
					}
					break;
				case "PatientCenterUid":
					PatientCenterUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				case "StartTime":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StartTime"] = System.DBNull.Value);
					}
					else
					{
						// A value outside the Int16 range makes Convert.ChangeType throw
						// OverflowException, so the row is left unchanged.
						StartTime = (System.Int16)System.Convert.ChangeType(value,typeof(System.Int16));
					}
					break;
				case "EndTime":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EndTime"] = System.DBNull.Value);
					}
					else
					{
						EndTime = (System.Int16)System.Convert.ChangeType(value,typeof(System.Int16));
					}
					break;
				case "TimeZone":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TimeZone"] = System.DBNull.Value);
					}
					else
					{
						TimeZone = (System.String)System.Convert.ChangeType(value,typeof(System.String));
					}
					break;
				case "DisplayInterval":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayInterval"] = System.DBNull.Value);
					}
					else
					{
						DisplayInterval = (System.Int16)System.Convert.ChangeType(value,typeof(System.Int16));
					}
					break;
				case "BookingLevel":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BookingLevel"] = System.DBNull.Value);
					}
					else
					{
						BookingLevel = (System.Int16)System.Convert.ChangeType(value,typeof(System.Int16));
					}
					break;
				case "DefaultProviderUid":
					DefaultProviderUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				case "DisplayProviderName":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayProviderName"] = System.DBNull.Value);
					}
					else
					{
						DisplayProviderName = (System.Boolean)System.Convert.ChangeType(value,typeof(System.Boolean));
					}
					break;
				case "DefaultServiceSiteUid":
					DefaultServiceSiteUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				case "AllowPatientRequest":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllowPatientRequest"] = System.DBNull.Value);
					}
					else
					{
						AllowPatientRequest = (System.Boolean)System.Convert.ChangeType(value,typeof(System.Boolean));
					}
					break;
				case "Color":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Color"] = System.DBNull.Value);
					}
					else
					{
						Color = (System.String)System.Convert.ChangeType(value,typeof(System.String));
					}
					break;
				case "Inactive":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					}
					else
					{
						Inactive = (System.Boolean)System.Convert.ChangeType(value,typeof(System.Boolean));
					}
					break;
				case "LastModifiedDate":
					if (value == null) 
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					}
					else
					{
						// The value goes through the property setter, so it is stored in UTC just
						// as when LastModifiedDate is set directly.
						LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value,typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				// Any name not listed, including relation names such as DefaultProvider, is handed
				// to the base class unchanged.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
