/*
 * Maps one row of the calendar-to-template assignment table onto typed properties, reading and
 * writing the DataRow under the context's EntityObjectLock, keyed by the table name. The
 * constructor fills defaults for new rows and registers four relations: a day-slot exclude
 * relation whose deletes cascade, and lookups for the calendar, the template head and the calendar
 * view. Scalar properties convert between row values and NeoDate, Guid or DateTime, while the
 * related-object properties turn the Uid columns into entities. IsDBNullValue, GetProperty and
 * SetProperty give name-based access, mapping null to DBNull or Guid.Empty as each column allows.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Summary description for RelCalendarCalendarTemplateHeadBase.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCalendarCalendarTemplateHeadBase : EntityObject<RelCalendarCalendarTemplateHead>
	{
		#region Member Fields

		/// <summary>
		/// Holds the day-slot exclude relation built in the constructor; it is readonly and
		/// returned as-is by the property of the same name, so an instance keeps one relation
		/// object for its lifetime.
		/// </summary>
		private readonly RelCalendarTemplateHeadDaySlotExcludeRelation _RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead;

		#endregion Member Fields

		#region Constructors

		public RelCalendarCalendarTemplateHeadBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for rows new to the context, and each one only while its
			// column is still DBNull, so a value already set on the row is kept.
			if (IsCreated)
			{
				// All three writes happen under one write lock on the table name, so readers
				// taking the read lock on that name never see the row half-defaulted.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
				{
					if (Row["RelCalendarCalendarTemplateHeadUid"] == DBNull.Value)
						Row["RelCalendarCalendarTemplateHeadUid"] = Guid.NewGuid();
					// ZIndex defaults to 0; CleanOverlap only makes assignments give way to each
					// other when their ZIndex values are equal.
					if (Row["ZIndex"] == DBNull.Value)
						Row["ZIndex"] = (Int32)0;
					// Stored as UTC; the LastModifiedDate getter converts it back to local time.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				}
					);
			}
			/*********************/
			/** RELATIONS **/
			/*********************/
			_RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead = new RelCalendarTemplateHeadDaySlotExcludeRelation(this, "RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead", Rule.None, Rule.Cascade);
			// The day-slot exclude relation is registered with the object built above (update rule
			// None, delete rule Cascade); the other three are registered from the entity map
			// alone.
			AddRelation("RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead", EntityMap.GetRelationInfo("RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead"), _RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead);
			AddRelation("Calendar", EntityMap.GetRelationInfo("Calendar"));
			AddRelation("CalendarTemplateHead", EntityMap.GetRelationInfo("CalendarTemplateHead"));
			AddRelation("ViewFindCalendar", EntityMap.GetRelationInfo("ViewFindCalendar"));
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		///  Type: uniqueidentifier
		///  Required: True
		///  Key: True
		///  Auto-generated: True
		///  Default: newsequentialid()
		/// </summary>
		public virtual Guid RelCalendarCalendarTemplateHeadUid
		{
			// Primary key; the constructor gives a new row a fresh Guid when none is set.
			get { return GetRowValue<Guid>("RelCalendarCalendarTemplateHeadUid", false); }
			// Throughout this class the third argument to SetRowValue is true for the columns
			// whose summaries say Required and false for the optional ones.
			set { this.SetRowValue<Guid>("RelCalendarCalendarTemplateHeadUid", value, true); }
		}

		/// <summary>
		///  Type: uniqueidentifier
		///  Required: True
		///  Key: False
		///  Auto-generated: False
		///  Foreign Key: fk_Relationship_CalendarTemplateHead_Calendar
		///  Foreign Key: fk_Relationship_CalendarTemplateHead_ListBook
		///  Foreign Key: fk_Relationship_CalendarTemplateHead_ListCalendar
		/// </summary>
		public virtual Guid CalendarUid
		{
			get { return GetRowValue<Guid>("CalendarUid", false); }
			set { this.SetRowValue<Guid>("CalendarUid", value, true); }
		}

		/// <summary>
		///  Type: uniqueidentifier
		///  Required: False
		///  Key: False
		///  Auto-generated: False
		///  Foreign Key: fk_Relationship_CalendarTemplateHead_CalendarTemplateHead
		/// </summary>
		public virtual Guid CalendarTemplateHeadUid
		{
			get { return GetRowValue<Guid>("CalendarTemplateHeadUid", false); }
			set { this.SetRowValue<Guid>("CalendarTemplateHeadUid", value, false); }
		}

		/// <summary>
		///  Type: datetime
		///  Required: True
		///  Key: False
		///  Auto-generated: False
		/// </summary>
		public virtual NeoDate StartDate
		{
			get { return GetRowValue<NeoDate>("StartDate", false); }
			// Stores the NeoDate's DateTime rather than the NeoDate itself; SetProperty clears
			// this column by writing DBNull directly instead of going through this setter.
			set { this.SetRowValue<NeoDate>("StartDate", value.DateTime, true); }
		}

		/// <summary>
		///  Type: datetime
		///  Required: False
		///  Key: False
		///  Auto-generated: False
		/// </summary>
		public virtual NeoDate EndDate
		{
			get { return GetRowValue<NeoDate>("EndDate", false); }
			// Optional: CleanOverlap and CheckAssignmentState test EndDate.HasValue and treat a
			// missing end as open-ended.
			set { this.SetRowValue<NeoDate>("EndDate", value.DateTime, false); }
		}

		/// <summary>
		///  Type: int
		///  Required: True
		///  Key: False
		///  Auto-generated: False
		///  Default: ((0))
		/// </summary>
		public virtual Int32 ZIndex
		{
			get { return GetRowValue<Int32>("ZIndex", true); }
			set { this.SetRowValue<Int32>("ZIndex", value, true); }
		}

		/// <summary>
		///  Type: nvarchar
		///  Required: False
		///  Key: False
		///  Auto-generated: False
		/// </summary>
		public virtual String RecurrencePattern
		{
			// An empty or DBNull value means a plain assignment; otherwise CheckAssignmentState
			// loads it as XML and reads its month, radio, day, prefix and unit attributes.
			get { return GetRowValue<String>("RecurrencePattern", false); }
			set { this.SetRowValue<String>("RecurrencePattern", value, false); }
		}

		/// <summary>
		///  Type: uniqueidentifier
		///  Required: False
		///  Key: False
		///  Auto-generated: False
		///  Foreign Key: fk_relcalendartemplatehead_user
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		///  Type: datetime
		///  Required: True
		///  Key: False
		///  Auto-generated: False
		///  Default: (getdate())
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime aValue = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue is passed through unconverted, so an unset date is not shifted by the
				// local offset; otherwise 08:00 stored as UTC reads back as 10:00 on a UTC+2
				// machine.
				return (aValue == DateTime.MinValue ? aValue : aValue.ToLocalTime());
			}
			set
			{
				// Converting a DateTime to DateTime returns the same value; the setter then stores
				// it as UTC, so a local 10:00 at UTC+2 is written as 08:00.
				var aValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", aValue == DateTime.MinValue ? aValue : aValue.ToUniversalTime(), true);
			}
		}


		public virtual ListCalendar Calendar
		{
			get
			{
				// Only the raw key is read under the read lock, and it is resolved outside it; a
				// DBNull key gives null rather than an entity looked up by an empty Uid.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>Row["CalendarUid"]);
				return (val == DBNull.Value ? null : (ListCalendar)GetRelatedObject("ListCalendar", val));
			}

			set
			{
				// Calendar, CalendarPreferred, ViewFindCalendar and ViewFindCalendarPreferred all
				// read and write the same CalendarUid column, so setting any one of them changes
				// what the others return.
				SetRelatedObject(value, "CalendarUid", "CalendarUid");
			}
		}

		/// <summary>
		/// Gets/sets the preferred value of the property. 
		/// If the previous preferred value was not null it is removed from the object thus making sure there are no orphans.
		/// </summary>
		public virtual ListCalendar CalendarPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
			{
				var val = Row["CalendarUid"];
				// Unlike Calendar, the lookup runs inside the read lock and goes through
				// GetObjectFromTable with LoadRules.Preferred.
				return val == DBNull.Value ? null : Context.GetObjectFromTable<ListCalendar>(val, ObjectContext.LoadRules.Preferred);
			}); }
			set { SetRelatedObject(value, "CalendarUid", "CalendarUid"); }
		}

		public virtual ListCalendarTemplateHead CalendarTemplateHead
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>Row["CalendarTemplateHeadUid"]);
				// GetCalendarTemplateDay returns null whenever this returns null, for example when
				// CalendarTemplateHeadUid is DBNull.
				return (val == DBNull.Value ? null : (ListCalendarTemplateHead)GetRelatedObject("ListCalendarTemplateHead", val));
			}

			set
			{
				SetRelatedObject(value, "CalendarTemplateHeadUid", "CalendarTemplateHeadUid");
			}
		}

		/// <summary>
		/// Gets/sets the preferred value of the property. 
		/// If the previous preferred value was not null it is removed from the object thus making sure there are no orphans.
		/// </summary>
		public virtual ListCalendarTemplateHead CalendarTemplateHeadPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
			{
				var val = Row["CalendarTemplateHeadUid"];
				return val == DBNull.Value ? null : Context.GetObjectFromTable<ListCalendarTemplateHead>(val, ObjectContext.LoadRules.Preferred);
			}); }
			set { SetRelatedObject(value, "CalendarTemplateHeadUid", "CalendarTemplateHeadUid"); }
		}

		public virtual ViewFindCalendar ViewFindCalendar
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>Row["CalendarUid"]);
				// Keyed by CalendarUid like Calendar, but resolved as a ViewFindCalendar.
				return (val == DBNull.Value ? null : (ViewFindCalendar)GetRelatedObject("ViewFindCalendar", val));
			}

			set
			{
				SetRelatedObject(value, "CalendarUid", "CalendarUid");
			}
		}

		/// <summary>
		/// Gets/sets the preferred value of the property. 
		/// If the previous preferred value was not null it is removed from the object thus making sure there are no orphans.
		/// </summary>
		public virtual ViewFindCalendar ViewFindCalendarPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
			{
				var val = Row["CalendarUid"];
				return val == DBNull.Value ? null : Context.GetObjectFromTable<ViewFindCalendar>(val, ObjectContext.LoadRules.Preferred);
			}); }
			set { SetRelatedObject(value, "CalendarUid", "CalendarUid"); }
		}

		public RelCalendarTemplateHeadDaySlotExcludeRelation RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead
		{
			get { return _RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead; }
		}

		#endregion Properties

		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under the read lock; CheckAssignmentState calls this for
			// RecurrencePattern before it reads that property.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
				switch (propName)
				{
					case "RelCalendarCalendarTemplateHeadUid":
						return Row["RelCalendarCalendarTemplateHeadUid"] == DBNull.Value;
					case "CalendarUid":
						return Row["CalendarUid"] == DBNull.Value;
					case "CalendarTemplateHeadUid":
						return Row["CalendarTemplateHeadUid"] == DBNull.Value;
					case "StartDate":
						return Row["StartDate"] == DBNull.Value;
					case "EndDate":
						return Row["EndDate"] == DBNull.Value;
					case "ZIndex":
						return Row["ZIndex"] == DBNull.Value;
					case "RecurrencePattern":
						return Row["RecurrencePattern"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					// Names not listed, including relation names such as Calendar, give false
					// rather than an error.
					default:
						return false;
				}
			}
			);
		}

		public override Boolean IsComplete
		{
			// Checks the Required columns except LastModifiedDate, which the constructor defaults
			// for new rows; a row whose StartDate was cleared through SetProperty counts as
			// incomplete.
			get { return  Row["RelCalendarCalendarTemplateHeadUid"] != DBNull.Value && Row["CalendarUid"] != DBNull.Value && Row["StartDate"] != DBNull.Value && Row["ZIndex"] != DBNull.Value; }
		}

		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				// Guid columns return their property value directly, while the nullable columns
				// below return null for DBNull, so callers can tell an unset value from a set one.
				case "RelCalendarCalendarTemplateHeadUid":
					return RelCalendarCalendarTemplateHeadUid;
				case "CalendarUid":
					return CalendarUid;
				case "CalendarTemplateHeadUid":
					return CalendarTemplateHeadUid;
				case "StartDate":
					return (Row["StartDate"] == DBNull.Value ? null : (object)StartDate);
				case "EndDate":
					return (Row["EndDate"] == DBNull.Value ? null : (object)EndDate);
				case "ZIndex":
					return (Row["ZIndex"] == DBNull.Value ? null : (object)ZIndex);
				case "RecurrencePattern":
					return (Row["RecurrencePattern"] == DBNull.Value ? null : (object)RecurrencePattern);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
				case "Calendar":
					return Calendar;
				case "CalendarTemplateHead":
					return CalendarTemplateHead;
				case "ViewFindCalendar":
					return ViewFindCalendar;
				// Names not listed here, such as the day-slot exclude relation, go to the base
				// class.
				default:           
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(String propName, Object value)
		{
			switch (propName)
			{
				case "RelCalendarCalendarTemplateHeadUid":
					//error RelCalendarCalendarTemplateHeadUid is either marked as auto generated or primary key.
					RelCalendarCalendarTemplateHeadUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "CalendarUid":
					// A null value is converted as Guid.Empty; other values go through
					// Convert.ChangeType, which accepts a Guid but throws for a Guid given as a
					// string.
					CalendarUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "CalendarTemplateHeadUid":
					CalendarTemplateHeadUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "StartDate":
					// A null writes DBNull straight into the row under the write lock, and since
					// StartDate is required the row then fails IsComplete; other values are
					// wrapped in a NeoDate and pass through the setter.
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["StartDate"] = DBNull.Value);
					else StartDate = new NeoDate(value);
					break;
				case "EndDate":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["EndDate"] = DBNull.Value);
					else EndDate = new NeoDate(value);
					break;
				case "ZIndex":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ZIndex"] = DBNull.Value);
					else ZIndex = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case "RecurrencePattern":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["RecurrencePattern"] = DBNull.Value);
					else RecurrencePattern = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["LastModifiedDate"] = DBNull.Value);
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					// Properties not handled above are passed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
