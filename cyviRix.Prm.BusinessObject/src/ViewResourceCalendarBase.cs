namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
    /// <summary>
    /// ViewResourceCalendar objects respresent a single row within the ViewResourceCalendar table
    /// <para>
    /// The ViewResourceCalendar table has the following column attributes
    /// ===========================================================
    /// 
    /// Name : CalendarUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <CalendarUid>
    ///
    /// Name : ExternalID
    ///    Type : VARCHAR
    ///    Length: 64
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : False
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.String
    ///    XML Root Name: <ExternalID>
    ///
    /// Name : Name
    ///    Type : VARCHAR
    ///    Length: 254
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.String
    ///    XML Root Name: <Name>
    ///
    /// Name : Notes
    ///    Type : NTEXT
    ///    Length: 1073741823
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : False
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.String
    ///    XML Root Name: <Notes>
    ///
    /// Name : PatientCenterUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : False
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <PatientCenterUid>
    ///
    /// Name : StartTime
    ///    Type : TIMESTAMP
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Int16
    ///    XML Root Name: <StartTime>
    ///
    /// Name : EndTime
    ///    Type : TIMESTAMP
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Int16
    ///    XML Root Name: <EndTime>
    ///
    /// Name : TimeZone
    ///    Type : VARCHAR
    ///    Length: 255
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : False
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.String
    ///    XML Root Name: <TimeZone>
    ///
    /// Name : DisplayInterval
    ///    Type : TIMESTAMP
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Int16
    ///    XML Root Name: <DisplayInterval>
    ///
    /// Name : BookingLevel
    ///    Type : SMALLINT
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Int16
    ///    XML Root Name: <BookingLevel>
    ///
    /// Name : DefaultProviderUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : False
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <DefaultProviderUid>
    ///
    /// Name : DisplayProviderName
    ///    Type : BIT
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Boolean
    ///    XML Root Name: <DisplayProviderName>
    ///
    /// Name : DefaultServiceSiteUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : False
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <DefaultServiceSiteUid>
    ///
    /// Name : AllowPatientRequest
    ///    Type : BIT
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Boolean
    ///    XML Root Name: <AllowPatientRequest>
    ///
    /// Name : Color
    ///    Type : INT
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.String
    ///    XML Root Name: <Color>
    ///
    /// Name : Inactive
    ///    Type : BIT
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : True
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Boolean
    ///    XML Root Name: <Inactive>
    ///
    /// Name : LastModifiedDate
    ///    Type : DATETIME
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : False
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.DateTime
    ///    XML Root Name: <LastModifiedDate>
    ///
    /// Name : LastModifiedByUid
    ///    Type : UNIQUEIDENTIFIER
    ///    Length: -1
    ///    Scale : -1
    ///    Precision : -1
    ///    Required : False
    ///    Hidden : False
    ///    Read Only : False
    ///    ADO.NET Type: System.Guid
    ///    XML Root Name: <LastModifiedByUid>
    ///
    /// ===========================================================
    /// </para>
    /// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewResourceCalendarBase : EntityObject<ViewResourceCalendar>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewResourceCalendarBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
      // Reading IsCreated before the relations are added forces the framework's creation hook to
      // run first, as the inline note says.
      bool ic = IsCreated; // Forces the constructors of derived classes to call Extended.Initialize(entObj)
			// The names given to AddRelation must match the relation names in this entity's map,
			// or the lookup finds no relation info.
			AddRelation("Calendar", EntityMap.GetRelationInfo("Calendar"));
			AddRelation("PatientCenter", EntityMap.GetRelationInfo("PatientCenter"));
			AddRelation("DefaultProvider", EntityMap.GetRelationInfo("DefaultProvider"));
			AddRelation("DefaultServiceSite", EntityMap.GetRelationInfo("DefaultServiceSite"));
		}

		public virtual System.Guid CalendarUid // Required
		{
			get
			{
				// This and the other Guid getters without the second argument give no DBNull check
				// here, so what an empty column returns is up to GetRowValue.
				return GetRowValue<System.Guid>("CalendarUid");
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID");
			}
		}

		public virtual string Name // Required
		{
			get
			{
				// The true argument seems to flag a required column; GetProperty still checks for
				// DBNull itself before calling these getters.
				return GetRowValue<string>("Name", true);
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes");
			}
		}

		public virtual System.Guid PatientCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientCenterUid");
			}
		}

		public virtual System.Int16 StartTime // Required
		{
			get
			{
				return GetRowValue<System.Int16>("StartTime", true);
			}
		}

		public virtual System.Int16 EndTime // Required
		{
			get
			{
				return GetRowValue<System.Int16>("EndTime", true);
			}
		}

		public virtual string TimeZone
		{
			get
			{
				return GetRowValue<string>("TimeZone");
			}
		}

		public virtual System.Int16 DisplayInterval // Required
		{
			get
			{
				return GetRowValue<System.Int16>("DisplayInterval", true);
			}
		}

		public virtual System.Int16 BookingLevel // Required
		{
			get
			{
				return GetRowValue<System.Int16>("BookingLevel", true);
			}
		}

		public virtual System.Guid DefaultProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("DefaultProviderUid");
			}
		}

		public virtual System.Boolean DisplayProviderName // Required
		{
			get
			{
				return GetRowValue<System.Boolean>("DisplayProviderName", true);
			}
		}

		public virtual System.Guid DefaultServiceSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("DefaultServiceSiteUid");
			}
		}

		public virtual System.Boolean AllowPatientRequest // Required
		{
			get
			{
				return GetRowValue<System.Boolean>("AllowPatientRequest", true);
			}
		}

		public virtual string Color // Required
		{
			get
			{
				return GetRowValue<string>("Color", true);
			}
		}

		public virtual System.Boolean Inactive // Required
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime temp = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unchanged, because converting the empty date
				// to local time could shift it out of range; any other value is turned into local
				// time.
				return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime();
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
		}

    public virtual ListCalendar Calendar
    {
        get
        {
            // Only reading the key happens under the table read lock; the related object is looked
            // up after the lock is released.
            object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {return Row["CalendarUid"];});
            if(fk != System.DBNull.Value)
                return (ListCalendar)GetRelatedObject("ListCalendar", fk);
            else
                return null;
        }
        set
        {
			// The second name is the column on this row and the third the key column on the
			// related object.
			SetRelatedObject(value, "CalendarUid", "CalendarUid");
       }
    }

    public virtual ListCalendar CalendarPreferred
    {
        get 
        {
            ListCalendar value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                Object fk =  Row["CalendarUid"];
                if(fk != System.DBNull.Value)
                    return Context.GetObjectFromTable<ListCalendar>(fk, ObjectContext.LoadRules.Preferred );
                else 
                    return null;
            }
            );
            return value;
        }
        set
        {
			SetRelatedObject(value, "CalendarUid", "CalendarUid");
        }
    }

    public virtual ListPatientCenter PatientCenter
    {
        get
        {
            object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {return Row["PatientCenterUid"];});
            if(fk != System.DBNull.Value)
                return (ListPatientCenter)GetRelatedObject("ListPatientCenter", fk);
            else
                return null;
        }
        set
        {
			SetRelatedObject(value, "PatientCenterUid", "PatientCenterUid");
       }
    }

    public virtual ListPatientCenter PatientCenterPreferred
    {
        get 
        {
            ListPatientCenter value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                Object fk =  Row["PatientCenterUid"];
                if(fk != System.DBNull.Value)
                    return Context.GetObjectFromTable<ListPatientCenter>(fk, ObjectContext.LoadRules.Preferred );
                else 
                    return null;
            }
            );
            return value;
        }
        set
        {
			SetRelatedObject(value, "PatientCenterUid", "PatientCenterUid");
        }
    }

    public virtual Provider DefaultProvider
    {
        get
        {
            object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {return Row["DefaultProviderUid"];});
            if(fk != System.DBNull.Value)
                return (Provider)GetRelatedObject("Provider", fk);
            else
                return null;
        }
        set
        {
			// The provider's key column is PersonUid, not DefaultProviderUid, so the two names
			// differ here.
			SetRelatedObject(value, "DefaultProviderUid", "PersonUid");
       }
    }

    public virtual Provider DefaultProviderPreferred
    {
        get 
        {
            Provider value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                Object fk =  Row["DefaultProviderUid"];
                if(fk != System.DBNull.Value)
                    return Context.GetObjectFromTable<Provider>(fk, ObjectContext.LoadRules.Preferred );
                else 
                    return null;
            }
            );
            return value;
        }
        set
        {
			SetRelatedObject(value, "DefaultProviderUid", "PersonUid");
        }
    }

    public virtual ListServiceSite DefaultServiceSite
    {
        get
        {
            object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {return Row["DefaultServiceSiteUid"];});
            if(fk != System.DBNull.Value)
                return (ListServiceSite)GetRelatedObject("ListServiceSite", fk);
            else
                return null;
        }
        set
        {
			// The site's key column is ServiceSiteUid, while this row holds it as
			// DefaultServiceSiteUid.
			SetRelatedObject(value, "DefaultServiceSiteUid", "ServiceSiteUid");
       }
    }

    public virtual ListServiceSite DefaultServiceSitePreferred
    {
        get 
        {
            ListServiceSite value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                Object fk =  Row["DefaultServiceSiteUid"];
                if(fk != System.DBNull.Value)
                    return Context.GetObjectFromTable<ListServiceSite>(fk, ObjectContext.LoadRules.Preferred );
                else 
                    return null;
            }
            );
            return value;
        }
        set
        {
			SetRelatedObject(value, "DefaultServiceSiteUid", "ServiceSiteUid");
        }
    }

		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside the read lock so the row cannot change between reading the
			// column and comparing it.
			return 	Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
			{
				switch(propName)
				{
					case "CalendarUid": return (Row["CalendarUid"] == System.DBNull.Value);
					case "ExternalID": return (Row["ExternalID"] == System.DBNull.Value);
					case "Name": return (Row["Name"] == System.DBNull.Value);
					case "Notes": return (Row["Notes"] == System.DBNull.Value);
					case "PatientCenterUid": return (Row["PatientCenterUid"] == System.DBNull.Value);
					case "StartTime": return (Row["StartTime"] == System.DBNull.Value);
					case "EndTime": return (Row["EndTime"] == System.DBNull.Value);
					case "TimeZone": return (Row["TimeZone"] == System.DBNull.Value);
					case "DisplayInterval": return (Row["DisplayInterval"] == System.DBNull.Value);
					case "BookingLevel": return (Row["BookingLevel"] == System.DBNull.Value);
					case "DefaultProviderUid": return (Row["DefaultProviderUid"] == System.DBNull.Value);
					case "DisplayProviderName": return (Row["DisplayProviderName"] == System.DBNull.Value);
					case "DefaultServiceSiteUid": return (Row["DefaultServiceSiteUid"] == System.DBNull.Value);
					case "AllowPatientRequest": return (Row["AllowPatientRequest"] == System.DBNull.Value);
					case "Color": return (Row["Color"] == System.DBNull.Value);
					case "Inactive": return (Row["Inactive"] == System.DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == System.DBNull.Value);
					// Names not listed, including relation names, count as not null.
					default: return false;
				}
			});
		}    
		public override bool IsComplete { get  { 
			// Only required columns are checked; optional ones such as ExternalID or
			// DefaultProviderUid may be null in a complete row. This runs without the read lock.
			return (Row["CalendarUid"] != System.DBNull.Value)
			 && (Row["Name"] != System.DBNull.Value)
			 && (Row["StartTime"] != System.DBNull.Value)
			 && (Row["EndTime"] != System.DBNull.Value)
			 && (Row["DisplayInterval"] != System.DBNull.Value)
			 && (Row["BookingLevel"] != System.DBNull.Value)
			 && (Row["DisplayProviderName"] != System.DBNull.Value)
			 && (Row["AllowPatientRequest"] != System.DBNull.Value)
			 && (Row["Color"] != System.DBNull.Value)
			 && (Row["Inactive"] != System.DBNull.Value);
		} }

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Guid columns are returned through their getters with no DBNull check, unlike the
				// other columns, which give null when empty.
				case "CalendarUid": return CalendarUid;
				case "ExternalID": return (Row["ExternalID"] == System.DBNull.Value) ? null : (object)(ExternalID);
				case "Name": return (Row["Name"] == System.DBNull.Value) ? null : (object)(Name);
				case "Notes": return (Row["Notes"] == System.DBNull.Value) ? null : (object)(Notes);
				case "PatientCenterUid": return PatientCenterUid;
				case "StartTime": return (Row["StartTime"] == System.DBNull.Value) ? null : (object)(StartTime);
				case "EndTime": return (Row["EndTime"] == System.DBNull.Value) ? null : (object)(EndTime);
				case "TimeZone": return (Row["TimeZone"] == System.DBNull.Value) ? null : (object)(TimeZone);
				case "DisplayInterval": return (Row["DisplayInterval"] == System.DBNull.Value) ? null : (object)(DisplayInterval);
				case "BookingLevel": return (Row["BookingLevel"] == System.DBNull.Value) ? null : (object)(BookingLevel);
				case "DefaultProviderUid": return DefaultProviderUid;
				case "DisplayProviderName": return (Row["DisplayProviderName"] == System.DBNull.Value) ? null : (object)(DisplayProviderName);
				case "DefaultServiceSiteUid": return DefaultServiceSiteUid;
				case "AllowPatientRequest": return (Row["AllowPatientRequest"] == System.DBNull.Value) ? null : (object)(AllowPatientRequest);
				case "Color": return (Row["Color"] == System.DBNull.Value) ? null : (object)(Color);
				case "Inactive": return (Row["Inactive"] == System.DBNull.Value) ? null : (object)(Inactive);
				// The value goes through the LastModifiedDate getter, so it is already in local
				// time.
				case "LastModifiedDate": return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)(LastModifiedDate);
				case "LastModifiedByUid": return LastModifiedByUid;
				case "Calendar": return Calendar;
				case "PatientCenter": return PatientCenter;
				case "DefaultProvider": return DefaultProvider;
				case "DefaultServiceSite": return DefaultServiceSite;
				// Names not handled here go to the base class; they get no error at this level.
				default: return base.GetProperty(propName);
			}
		}
	}
}
