/*
 * Wraps one DataRow as an observation default setting entity and exposes each column as a typed
 * property that reads and writes through GetRowValue and SetRowValue. The constructor fills
 * defaults into newly created rows under the table's write lock, then registers one typed relation
 * and three plain relations. Reference properties read a Guid foreign-key cell under the read lock
 * and resolve it to a related object, with null for DBNull. GetProperty, SetProperty and
 * IsDBNullValue give access by column name, mapping DBNull to null for most columns.
 * LastModifiedDate is stored in UTC and returned in local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for one row; the constructor needs an ObjectContext whose EntityObjectLock
    /// guards every direct Row access below.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListObservationDefaultSettingBase : EntityObject<ListObservationDefaultSetting>
    {
    	/// <summary>
    	/// Assigned once in the constructor with Rule.None for both update and delete, and exposed
    	/// read-only through ListHistoryGroupObservationDefaultSetting.
    	/// </summary>
    	private readonly ListHistoryGroupRelation _ListHistoryGroupObservationDefaultSetting;

    	
    	/// <summary>
    	/// Defaults are applied before relations are registered, and only when IsCreated is true.
    	/// </summary>
    	public ListObservationDefaultSettingBase(DataRow aRow, ObjectContext aContext) : 
    			base(aRow, aContext) {
    		
    		// Rows loaded from existing data skip this block and keep whatever they hold, DBNull
    		// included.
    		if (this.IsCreated)
    		{
    			
    			// Each default replaces only a DBNull cell, so a value already set on the new row
    			// survives; the writes run inside the write lock keyed by the table name.
    			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
    			   if (Row["DisplayMetricValues"] == DBNull.Value) Row["DisplayMetricValues"] = false;
if (Row["MaxRows"] == DBNull.Value) Row["MaxRows"] = 100;
if (Row["ReviewUnitOption"] == DBNull.Value) Row["ReviewUnitOption"] = 0;
if (Row["WithPercent"] == DBNull.Value) Row["WithPercent"] = false;
// With this default, UseWHONull reads false rather than null on a new row.
if (Row["UseWHO"] == DBNull.Value) Row["UseWHO"] = false;
if (Row["IsMetric"] == DBNull.Value) Row["IsMetric"] = false;
if (Row["ReviewAsFlow"] == DBNull.Value) Row["ReviewAsFlow"] = false;
if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
// UtcNow matches the LastModifiedDate setter, which stores UTC; the getter turns it back into
// local time.
if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
// These defaults cover every column IsComplete checks except ObservationDefaultSettingUid and
// Name, so a new object becomes complete once those two are set.
if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
    			});
    		}
    		// The same string names the relation object, the AddRelation key and the EntityMap
    		// lookup below.
    		this._ListHistoryGroupObservationDefaultSetting = new ListHistoryGroupRelation(this, "ListHistoryGroupObservationDefaultSetting", Rule.None, Rule.None);
    this.AddRelation<ListHistoryGroup>("ListHistoryGroupObservationDefaultSetting", this.EntityMap.GetRelationInfo("ListHistoryGroupObservationDefaultSetting"), this._ListHistoryGroupObservationDefaultSetting);
// These three are registered without a typed relation object; they are reached through the
// ObservationCustomUser, ObservationGroup and Timespan properties.
base.AddRelation("ObservationCustomUser", base.EntityMap.GetRelationInfo("ObservationCustomUser"));
base.AddRelation("ObservationGroup", base.EntityMap.GetRelationInfo("ObservationGroup"));
base.AddRelation("Timespan", base.EntityMap.GetRelationInfo("Timespan"));
    	}
    	
    	/// <summary>
    	/// Key column; its getter passes false to GetRowValue while its setter passes true.
    	/// GetProperty returns it without a DBNull check.
    	/// </summary>
    	public virtual System.Guid ObservationDefaultSettingUid
    	{
    		get
    		{
    			return this.GetRowValue<System.Guid>("ObservationDefaultSettingUid", false);
    		}
    		set
    		{
    			this.SetRowValue<System.Guid>("ObservationDefaultSettingUid", value, true);
    		}
    	}
    	
    	public virtual System.String ExternalID
    	{
    		get
    		{
    			return this.GetRowValue<System.String>("ExternalID", false);
    		}
    		set
    		{
    			this.SetRowValue<System.String>("ExternalID", value, false);
    		}
    	}
    	
    	public virtual System.String Name
    	{
    		get
    		{
    			return this.GetRowValue<System.String>("Name", true);
    		}
    		set
    		{
    			this.SetRowValue<System.String>("Name", value, true);
    		}
    	}
    	
    	public virtual System.Boolean DisplayMetricValues
    	{
    		get
    		{
    			return this.GetRowValue<System.Boolean>("DisplayMetricValues", true);
    		}
    		set
    		{
    			this.SetRowValue<System.Boolean>("DisplayMetricValues", value, true);
    		}
    	}
    	
    	public virtual System.String Notes
    	{
    		get
    		{
    			return this.GetRowValue<System.String>("Notes", false);
    		}
    		set
    		{
    			this.SetRowValue<System.String>("Notes", value, false);
    		}
    	}
    	
    	public virtual System.Int32 MaxRows
    	{
    		get
    		{
    			return this.GetRowValue<System.Int32>("MaxRows", true);
    		}
    		set
    		{
    			this.SetRowValue<System.Int32>("MaxRows", value, true);
    		}
    	}
    	
    	public virtual System.Int32 ReviewUnitOption
    	{
    		get
    		{
    			return this.GetRowValue<System.Int32>("ReviewUnitOption", true);
    		}
    		set
    		{
    			this.SetRowValue<System.Int32>("ReviewUnitOption", value, true);
    		}
    	}
    	
    	public virtual System.Boolean WithPercent
    	{
    		get
    		{
    			return this.GetRowValue<System.Boolean>("WithPercent", true);
    		}
    		set
    		{
    			this.SetRowValue<System.Boolean>("WithPercent", value, true);
    		}
    	}
    	
    	/// <summary>
    	/// Unlike the other Boolean columns, both accessors pass false. IsComplete does not require
    	/// this column, and UseWHONull exposes its DBNull state.
    	/// </summary>
    	public virtual System.Boolean UseWHO
    	{
    		get
    		{
    			return this.GetRowValue<System.Boolean>("UseWHO", false);
    		}
    		set
    		{
    			this.SetRowValue<System.Boolean>("UseWHO", value, false);
    		}
    	}
    	
    	/// <summary>
    	/// Nullable view of UseWHO: the getter gives null for a DBNull cell and otherwise the
    	/// UseWHO value; the setter writes DBNull for null and otherwise goes through the UseWHO
    	/// setter inside the write lock.
    	/// </summary>
    	public virtual System.Boolean? UseWHONull
    	{
    		get
    		{
    		    object v;
    			return Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName, () =>
    			{
    			    v = Row["UseWHO"];
					// The raw cell is tested first because the typed UseWHO getter is only called
					// for non-null cells.
					if(v == DBNull.Value) return null;
					return UseWHO;
    			});
    			
    		}
    		set
    		{
    			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
    			{
    				// Clearing writes DBNull straight into the row.
    				if(!value.HasValue){
    				Row["UseWHO"] = DBNull.Value;
    				}else{
						UseWHO = value.Value;
    				}
    			});
    			
    		}
    	}

    	public virtual System.Boolean IsMetric
    	{
    		get
    		{
    			return this.GetRowValue<System.Boolean>("IsMetric", true);
    		}
    		set
    		{
    			this.SetRowValue<System.Boolean>("IsMetric", value, true);
    		}
    	}
    	
    	public virtual System.Boolean ReviewAsFlow
    	{
    		get
    		{
    			return this.GetRowValue<System.Boolean>("ReviewAsFlow", true);
    		}
    		set
    		{
    			this.SetRowValue<System.Boolean>("ReviewAsFlow", value, true);
    		}
    	}
    	
    	public virtual System.Boolean Inactive
    	{
    		get
    		{
    			return this.GetRowValue<System.Boolean>("Inactive", true);
    		}
    		set
    		{
    			this.SetRowValue<System.Boolean>("Inactive", value, true);
    		}
    	}
    	
    	public virtual System.Guid TimespanUid
    	{
    		get
    		{
    			return this.GetRowValue<System.Guid>("TimespanUid", false);
    		}
    		set
    		{
    			this.SetRowValue<System.Guid>("TimespanUid", value, false);
    		}
    	}
    	
    	public virtual System.Guid ObservationCustomUserUid
    	{
    		get
    		{
    			return this.GetRowValue<System.Guid>("ObservationCustomUserUid", false);
    		}
    		set
    		{
    			this.SetRowValue<System.Guid>("ObservationCustomUserUid", value, false);
    		}
    	}
    	
    	public virtual System.Guid ObservationGroupUid
    	{
    		get
    		{
    			return this.GetRowValue<System.Guid>("ObservationGroupUid", false);
    		}
    		set
    		{
    			this.SetRowValue<System.Guid>("ObservationGroupUid", value, false);
    		}
    	}
    	
    	public virtual System.String XML_Setting
    	{
    		get
    		{
    			return this.GetRowValue<System.String>("XML_Setting", false);
    		}
    		set
    		{
    			this.SetRowValue<System.String>("XML_Setting", value, false);
    		}
    	}
    	
    	public virtual System.Guid LastModifiedByUid
    	{
    		get
    		{
    			return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
    		}
    		set
    		{
    			this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
    		}
    	}
    	
    	/// <summary>
    	/// Stored as UTC and returned as local time; for example, in a UTC+2 zone, setting 14:00
    	/// local stores 12:00 and reads back as 14:00.
    	/// </summary>
    	public virtual System.DateTime LastModifiedDate
    	{
    		get
    		{
    		 System.DateTime v = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
    			// DateTime.MinValue is returned unconverted, so that value reads back exactly as
    			// it was stored.
    			return(v == System.DateTime.MinValue) ? v : v.ToLocalTime();
    		}
    		set
    		{
                System.DateTime v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
    			// MinValue is stored unconverted; every other value is turned into UTC first, and
    			// a value with unspecified kind is treated as local.
    			this.SetRowValue<System.DateTime>("LastModifiedDate", (v == System.DateTime.MinValue) ? v : v.ToUniversalTime(), true);
    		}
    	}
    	
    	/// <summary>
    	/// Int16 column that defaults to 1 on new rows; SetProperty converts through Int16, so a
    	/// number outside -32768..32767 throws OverflowException there.
    	/// </summary>
    	public virtual System.Int16 UserDefined
    	{
    		get
    		{
    			return this.GetRowValue<System.Int16>("UserDefined", true);
    		}
    		set
    		{
    			this.SetRowValue<System.Int16>("UserDefined", value, true);
    		}
    	}


    	/// <summary>
    	/// Only the raw cell read takes the read lock; the lookup by type name runs after the lock
    	/// is released. Returns null when ObservationCustomUserUid is DBNull.
    	/// </summary>
    	public virtual ListObservationCustomUser ObservationCustomUser
    	{
    		get
    		{
    			object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    			{
					return Row["ObservationCustomUserUid"];
    			});
		
                if (v != DBNull.Value)
    			{
    				return (ListObservationCustomUser)((object)GetRelatedObject("ListObservationCustomUser", v));
    			}
    			else
    			{
    				return null;
    			}
			}
    		set
    		{
    			// The same column name is passed for both key arguments of SetRelatedObject.
    			SetRelatedObject(value, "ObservationCustomUserUid", "ObservationCustomUserUid");
    				
			}
		}
    	
    	/// <summary>
    	/// Alternative to ObservationCustomUser: the cell read and the lookup both run inside the
    	/// read lock, and the object comes from Context.GetObjectFromTable instead of
    	/// GetRelatedObject.
    	/// </summary>
    	public virtual ListObservationCustomUser ObservationCustomUserPreferred
    	{
    		get
    		{
    			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    			{
					object v = Row["ObservationCustomUserUid"];
    				if(v != DBNull.Value)
    				{
						return this.Context.GetObjectFromTable<ListObservationCustomUser>(v);
					}
					else
					{
						return null;			
					}
    			});
			}
			set
			{
    			SetRelatedObject(value, "ObservationCustomUserUid", "ObservationCustomUserUid");
			}
		}
    	/// <summary>
    	/// Same pattern as ObservationCustomUser, keyed by ObservationGroupUid and resolved as
    	/// ListObservationGroup.
    	/// </summary>
    	public virtual ListObservationGroup ObservationGroup
    	{
    		get
    		{
    			object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    			{
					return Row["ObservationGroupUid"];
    			});
		
                if (v != DBNull.Value)
    			{
    				return (ListObservationGroup)((object)GetRelatedObject("ListObservationGroup", v));
    			}
    			else
    			{
    				return null;
    			}
			}
    		set
    		{
    			SetRelatedObject(value, "ObservationGroupUid", "ObservationGroupUid");
    				
			}
		}
    	
    	/// <summary>
    	/// Same lookup as ObservationGroup, but done entirely inside the read lock through
    	/// Context.GetObjectFromTable.
    	/// </summary>
    	public virtual ListObservationGroup ObservationGroupPreferred
    	{
    		get
    		{
    			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    			{
					object v = Row["ObservationGroupUid"];
    				if(v != DBNull.Value)
    				{
						return this.Context.GetObjectFromTable<ListObservationGroup>(v);
					}
					else
					{
						return null;			
					}
    			});
			}
			set
			{
    			SetRelatedObject(value, "ObservationGroupUid", "ObservationGroupUid");
			}
		}
    	/// <summary>
    	/// Same pattern, keyed by TimespanUid and resolved as ListTimespan; null when the cell is
    	/// DBNull.
    	/// </summary>
    	public virtual ListTimespan Timespan
    	{
    		get
    		{
    			object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    			{
					return Row["TimespanUid"];
    			});
		
                if (v != DBNull.Value)
    			{
    				return (ListTimespan)((object)GetRelatedObject("ListTimespan", v));
    			}
    			else
    			{
    				return null;
    			}
			}
    		set
    		{
    			SetRelatedObject(value, "TimespanUid", "TimespanUid");
    				
			}
		}
    	
    	/// <summary>
    	/// Same lookup as Timespan, done entirely inside the read lock through
    	/// Context.GetObjectFromTable.
    	/// </summary>
    	public virtual ListTimespan TimespanPreferred
    	{
    		get
    		{
    			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    			{
					object v = Row["TimespanUid"];
    				if(v != DBNull.Value)
    				{
						return this.Context.GetObjectFromTable<ListTimespan>(v);
					}
					else
					{
						return null;			
					}
    			});
			}
			set
			{
    			SetRelatedObject(value, "TimespanUid", "TimespanUid");
			}
		}
    	/// <summary>
    	/// Returns the single relation instance created in the constructor; there is no setter.
    	/// </summary>
    	public ListHistoryGroupRelation ListHistoryGroupObservationDefaultSetting
    	{
    		get
    		{
    			return this._ListHistoryGroupObservationDefaultSetting;
    		}
    	}
    	/// <summary>
    	/// Checks the raw cell under the read lock. Names other than the listed columns return
    	/// false, including the relation names ObservationCustomUser, ObservationGroup and
    	/// Timespan, and they are not passed to the base class.
    	/// </summary>
    	public override bool IsDBNullValue(string propName)
    	{
    	return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
		switch(propName)
		{
			
			case "ObservationDefaultSettingUid" : return  Row["ObservationDefaultSettingUid"] ==  DBNull.Value;
			
			case "ExternalID" : return  Row["ExternalID"] ==  DBNull.Value;
			
			case "Name" : return  Row["Name"] ==  DBNull.Value;
			
			case "DisplayMetricValues" : return  Row["DisplayMetricValues"] ==  DBNull.Value;
			
			case "Notes" : return  Row["Notes"] ==  DBNull.Value;
			
			case "MaxRows" : return  Row["MaxRows"] ==  DBNull.Value;
			
			case "ReviewUnitOption" : return  Row["ReviewUnitOption"] ==  DBNull.Value;
			
			case "WithPercent" : return  Row["WithPercent"] ==  DBNull.Value;
			
			case "UseWHO" : return  Row["UseWHO"] ==  DBNull.Value;
			
			case "IsMetric" : return  Row["IsMetric"] ==  DBNull.Value;
			
			case "ReviewAsFlow" : return  Row["ReviewAsFlow"] ==  DBNull.Value;
			
			case "Inactive" : return  Row["Inactive"] ==  DBNull.Value;
			
			case "TimespanUid" : return  Row["TimespanUid"] ==  DBNull.Value;
			
			case "ObservationCustomUserUid" : return  Row["ObservationCustomUserUid"] ==  DBNull.Value;
			
			case "ObservationGroupUid" : return  Row["ObservationGroupUid"] ==  DBNull.Value;
			
			case "XML_Setting" : return  Row["XML_Setting"] ==  DBNull.Value;
			
			case "LastModifiedByUid" : return  Row["LastModifiedByUid"] ==  DBNull.Value;
			
			case "LastModifiedDate" : return  Row["LastModifiedDate"] ==  DBNull.Value;
			
			case "UserDefined" : return  Row["UserDefined"] ==  DBNull.Value;
			
            default:  return false;
        }
    	});
    	}
    	
    	
    	
    	/// <summary>
    	/// True only when the key, Name and the eight defaulted value columns are all non-null.
    	/// ExternalID, Notes, UseWHO, the three foreign keys, XML_Setting, LastModifiedByUid and
    	/// LastModifiedDate are not required.
    	/// </summary>
    	public override bool IsComplete
    	{
    		get
    		{
    			return      Row["ObservationDefaultSettingUid"] != DBNull.Value
      && Row["Name"] != DBNull.Value
            && Row["DisplayMetricValues"] != DBNull.Value
            && Row["MaxRows"] != DBNull.Value
            && Row["ReviewUnitOption"] != DBNull.Value
            && Row["WithPercent"] != DBNull.Value
            && Row["IsMetric"] != DBNull.Value
            && Row["ReviewAsFlow"] != DBNull.Value
            && Row["Inactive"] != DBNull.Value
      && Row["UserDefined"] != DBNull.Value; 
    		}
    	}

        /// <summary>
        /// Name-based read. Nullable columns return null for DBNull and otherwise their typed
        /// property, boxed through an (object) cast so both branches of the conditional share one
        /// type.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {

                case "ObservationDefaultSettingUid": return ObservationDefaultSettingUid;

                case "ExternalID": return Row["ExternalID"] != DBNull.Value ? ExternalID : null;

                case "Name": return Row["Name"] != DBNull.Value ? Name : null;

                case "DisplayMetricValues": return Row["DisplayMetricValues"] != DBNull.Value ? (object)DisplayMetricValues : null;

                case "Notes": return Row["Notes"] != DBNull.Value ? Notes : null;

                case "MaxRows": return Row["MaxRows"] != DBNull.Value ? (object)MaxRows : null;

                case "ReviewUnitOption": return Row["ReviewUnitOption"] != DBNull.Value ? (object)ReviewUnitOption : null;

                case "WithPercent": return Row["WithPercent"] != DBNull.Value ? (object)WithPercent : null;

                case "UseWHO": return Row["UseWHO"] != DBNull.Value ? (object)UseWHO : null;

                case "IsMetric": return Row["IsMetric"] != DBNull.Value ? (object)IsMetric : null;

                case "ReviewAsFlow": return Row["ReviewAsFlow"] != DBNull.Value ? (object)ReviewAsFlow : null;

                case "Inactive": return Row["Inactive"] != DBNull.Value ? (object)Inactive : null;

                // The Guid foreign keys go straight to their getters with no DBNull check, unlike
                // the value columns above.
                case "TimespanUid": return TimespanUid;

                case "ObservationCustomUserUid": return ObservationCustomUserUid;

                case "ObservationGroupUid": return ObservationGroupUid;

                case "XML_Setting": return Row["XML_Setting"] != DBNull.Value ? XML_Setting : null;

                case "LastModifiedByUid": return LastModifiedByUid;

                // Goes through the property, so the result is in local time.
                case "LastModifiedDate": return Row["LastModifiedDate"] != DBNull.Value ? (object)LastModifiedDate : null;

                case "UserDefined": return Row["UserDefined"] != DBNull.Value ? (object)UserDefined : null;

                // Relation names resolve through the lock-then-lookup properties, not the
                // Preferred variants, and give null when the key cell is DBNull.
                case "ObservationCustomUser": return ObservationCustomUser;
                case "ObservationGroup": return ObservationGroup;
                case "Timespan": return Timespan;
                default: return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Name-based write. For most columns, null stores DBNull under the write lock; any other
        /// value is converted with Convert.ChangeType and assigned through the typed setter. For
        /// example, the string "100" for MaxRows becomes the Int32 100.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {

                case "ObservationDefaultSettingUid": 
                     // Null becomes Guid.Empty rather than DBNull, so the Guid columns cannot be
                     // cleared to DBNull here. A Guid value passes through ChangeType as it is,
                     // while a string throws InvalidCastException because Guid is not
                     // IConvertible.
                     ObservationDefaultSettingUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                 break;

                case "ExternalID": 
                    // The lambda returns the assigned value only because it is written as an
                    // expression; the write lock covers the direct Row assignment.
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ExternalID"] = DBNull.Value;});}
					else
                     ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                 break;

                case "Name": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Name"] = DBNull.Value;});}
					else
                     Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                 break;

                case "DisplayMetricValues": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["DisplayMetricValues"] = DBNull.Value;});}
					else
                     DisplayMetricValues = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                 break;

                case "Notes": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Notes"] = DBNull.Value;});}
					else
                     Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                 break;

                case "MaxRows": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["MaxRows"] = DBNull.Value;});}
					else
                     MaxRows = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                 break;

                case "ReviewUnitOption": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ReviewUnitOption"] = DBNull.Value;});}
					else
                     ReviewUnitOption = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                 break;

                case "WithPercent": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["WithPercent"] = DBNull.Value;});}
					else
                     WithPercent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                 break;

                case "UseWHO": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UseWHO"] = DBNull.Value;});}
					else
                     UseWHO = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                 break;

                case "IsMetric": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["IsMetric"] = DBNull.Value;});}
					else
                     IsMetric = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                 break;

                case "ReviewAsFlow": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ReviewAsFlow"] = DBNull.Value;});}
					else
                     ReviewAsFlow = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                 break;

                case "Inactive": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Inactive"] = DBNull.Value;});}
					else
                     Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                 break;

                case "TimespanUid": 
                     TimespanUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                 break;

                case "ObservationCustomUserUid": 
                     ObservationCustomUserUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                 break;

                case "ObservationGroupUid": 
                     ObservationGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                 break;

                case "XML_Setting": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["XML_Setting"] = DBNull.Value;});}
					else
                     XML_Setting = (System.String)Convert.ChangeType(value, typeof(System.String));
                 break;

                case "LastModifiedByUid": 
                     LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                 break;

                case "LastModifiedDate": 
                    // A non-null value goes through the LastModifiedDate setter, so it is treated
                    // as local time and stored in UTC.
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});}
					else
                     LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
                 break;

                case "UserDefined": 
                    if(value == null) {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UserDefined"] = DBNull.Value;});}
					else
                     UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                 break;

                // Names not listed go to the base class, including the relation names that
                // GetProperty handles itself.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
