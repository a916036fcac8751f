/*
 * Wraps one DataRow of the ListSurveyControlType table as a typed entity: each property reads or
 * writes a named column through GetRowValue/SetRowValue, and the lambdas that touch Row directly
 * run under Context.EntityObjectLock, keyed by the table name. On creation the constructor fills
 * default column values and registers the two relations that the map defines. GetProperty and
 * SetProperty route string property names to the typed properties. They turn DBNull into null and
 * null into DBNull, except for the Guid columns, where null becomes Guid.Empty. LastModifiedDate
 * is stored in UTC and returned in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Runtime.InteropServices;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Defines business object base class ListSurveyControlType.
	/// WARNING! DO NOT MODIFY this file, because it will be regenerated!
	/// Please add your own methods to the ListSurveyControlType.cs class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListSurveyControlTypeBase : EntityObject<ListSurveyControlType>
	{
		//--------------------------------------------------------------------------
		#region Relations
		private readonly ListSurveyQuestionRelation _ListSurveyQuestionSurveyControlType;
		#endregion

		//--------------------------------------------------------------------------
		#region Constructors and Factories
        public ListSurveyControlTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to newly created objects, so rows loaded from storage keep
			// their stored values; each default fills only a DBNull column and never overwrites a
			// value already set.
			if (IsCreated)
			{
				// Set default property values here
				// Initialize columns to values other than the defaults
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["SurveyControlTypeUid"] == DBNull.Value) Row["SurveyControlTypeUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    // Stamped in UTC, matching the UTC storage used by the LastModifiedDate
                    // setter, which converts on write and back to local time on read.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// The relation object must exist before it is registered on the next line; its
			// update/delete rules (None/Cascade) are the same as in the map's RelationInfo and
			// DataRelation for ListSurveyQuestion, so changing one set alone makes them disagree.
			_ListSurveyQuestionSurveyControlType = new ListSurveyQuestionRelation(this, "ListSurveyQuestionSurveyControlType", Rule.None, Rule.Cascade);
			AddRelation<ListSurveyQuestion>("ListSurveyQuestionSurveyControlType", emap.GetRelationInfo("ListSurveyQuestionSurveyControlType"), _ListSurveyQuestionSurveyControlType);
			// ControlType is registered without a relation object; the ControlType property
			// resolves the parent on demand from the ControlTypeUid column.
			AddRelation("ControlType", emap.GetRelationInfo("ControlType"));
		}
		#endregion

		//--------------------------------------------------------------------------
		#region Public Properties
		public virtual Guid SurveyControlTypeUid
		{
			get { return GetRowValue<Guid>("SurveyControlTypeUid", false); }
			// The last argument of every setter here is true exactly for the columns that the
			// map's IsRequired lists.
			set { SetRowValue<Guid>("SurveyControlTypeUid", value, true); }
		}
		
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}
		
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		
		public virtual Guid ControlTypeUid
		{
			// ControlTypeUid may be DBNull; GetProperty returns this getter's value directly
			// instead of mapping DBNull to null.
			get { return GetRowValue<Guid>("ControlTypeUid", false); }
			set { SetRowValue<Guid>("ControlTypeUid", value, false); }
		}
		
		public virtual string DesignTimeClass
		{
			get { return GetRowValue<string>("DesignTimeClass", true); }
			set { SetRowValue<string>("DesignTimeClass", value, true); }
		}
		
		public virtual string RunTimeClass
		{
			get { return GetRowValue<string>("RunTimeClass", true); }
			set { SetRowValue<string>("RunTimeClass", value, true); }
		}
		
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}
		
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{
				var dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue is passed through unconverted so an unset date stays MinValue; other
				// values are treated as stored UTC, e.g. a stored 12:00 reads as 14:00 on a UTC+2
				// machine.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				var dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime leaves a Utc-kind value as is and treats Local or Unspecified
				// values as local time, so 14:00 set on a UTC+2 machine is stored as 12:00.
				SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		#endregion

		//--------------------------------------------------------------------------
		#region Relations Properties
		public virtual ListControlType ControlType
		{
			get
 	    	{
				// Only the foreign-key read happens under the read lock; the parent lookup by
				// table name runs after the lock is released, and a DBNull key yields null.
				object fkVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () => { return Row["ControlTypeUid"]; });
				return fkVal != DBNull.Value ? (ListControlType)GetRelatedObject("ListControlType", fkVal) : null;
			}
			// Writes the parent's ControlTypeUid into this row's ControlTypeUid column; the same
			// call backs ControlTypePreferred's setter.
			set { SetRelatedObject(value, "ControlTypeUid", "ControlTypeUid"); }
		}

		public virtual ListControlType ControlTypePreferred
		{
			get
			{
			    // Unlike ControlType, the lookup runs inside the read lock and goes through the
			    // context with LoadRules.Preferred.
			    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			    {
			        object fkVal = Row["ControlTypeUid"];
			        return fkVal != DBNull.Value
			            ? Context.GetObjectFromTable<ListControlType>(fkVal, ObjectContext.LoadRules.Preferred)
			            : null;
			    });
			}
			set { SetRelatedObject(value, "ControlTypeUid", "ControlTypeUid"); }
		}

		public ListSurveyQuestionRelation ListSurveyQuestionSurveyControlType { get { return _ListSurveyQuestionSurveyControlType; } }
		#endregion
		
		//--------------------------------------------------------------------------
		#region Public Methods
		/// <summary>
		/// Determines if the property is set to DBNull or empty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    // An unknown property name falls through to false rather than throwing or calling the
		    // base implementation.
		    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                propName == "SurveyControlTypeUid" ? Row["SurveyControlTypeUid"] == DBNull.Value :
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				propName == "Name" ? Row["Name"] == DBNull.Value :
				propName == "ControlTypeUid" ? Row["ControlTypeUid"] == DBNull.Value :
				propName == "DesignTimeClass" ? Row["DesignTimeClass"] == DBNull.Value :
				propName == "RunTimeClass" ? Row["RunTimeClass"] == DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
				propName == "Notes" ? Row["Notes"] == DBNull.Value :
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false);
		}
		
		public override bool IsComplete																				
		{ 
			get 																	
			{
				// Checks the map's required columns except LastModifiedDate, which a newly created
				// object gets by default in the constructor.
				return (Row["SurveyControlTypeUid"] != DBNull.Value &&
				    Row["Inactive"] != DBNull.Value &&
				    Row["Name"] != DBNull.Value &&
				    Row["DesignTimeClass"] != DBNull.Value &&
				    Row["RunTimeClass"] != DBNull.Value &&
				    Row["UserDefined"] != DBNull.Value 
				    );
			} 																		
		}
		#endregion

		//--------------------------------------------------------------------------
		#region GetProperty\SetProperty
		public override object GetProperty(string propName)
		{
			// Nullable columns come back as null when DBNull rather than as the type's default;
			// unknown names go to the base implementation.
			switch (propName)
			{
				case "SurveyControlTypeUid":
					return SurveyControlTypeUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "ControlTypeUid":
					// Returned without a DBNull check, unlike the string, bool and short columns.
					return ControlTypeUid;
				case "DesignTimeClass":
					return Row["DesignTimeClass"] == DBNull.Value ? null : (object)DesignTimeClass;
				case "RunTimeClass":
					return Row["RunTimeClass"] == DBNull.Value ? null : (object)RunTimeClass;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "ControlType":
					// Returns the resolved parent entity, not the key; SetProperty has no matching
					// case and sends this name to the base implementation.
					return ControlType;
				default:
					return base.GetProperty(propName);
			}
		
		}
	
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "SurveyControlTypeUid":
					// Null is turned into Guid.Empty, so SetProperty never stores DBNull in a Guid
					// column; SetProperty("ControlTypeUid", null) stores Guid.Empty.
					SurveyControlTypeUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "ExternalID":
					// Null is written as DBNull straight into the row under the write lock,
					// bypassing the typed setter; other values go through Convert.ChangeType and
					// the setter.
					if (value == null) this.Context.EntityObjectLock
                        .PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
					else ExternalID = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null) this.Context.EntityObjectLock
                        .PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
					else Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null) this.Context.EntityObjectLock
                        .PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
					else Name = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "ControlTypeUid":
					ControlTypeUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "DesignTimeClass":
					if (value == null) this.Context.EntityObjectLock
                        .PerformUsingWriteLock(emap.TableName, () => { return Row["DesignTimeClass"] = DBNull.Value; });
					else DesignTimeClass = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "RunTimeClass":
					if (value == null) this.Context.EntityObjectLock
                        .PerformUsingWriteLock(emap.TableName, () => { return Row["RunTimeClass"] = DBNull.Value; });
					else RunTimeClass = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefined":
					if (value == null) this.Context.EntityObjectLock
                        .PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
					else UserDefined = (short) Convert.ChangeType(value, typeof(short));
					break;
				case "Notes":
					if (value == null) this.Context.EntityObjectLock
                        .PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
					else Notes = (string) Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null) this.Context.EntityObjectLock
                        .PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion		
	}
}
