/*
 * Maps one row of the StatsClientPerformance table, held in a DataRow, to typed properties, and
 * wraps relations that hold such rows in typed lists. The constructor fills defaults only on newly
 * created rows. The typed properties read and write through GetRowValue and SetRowValue.
 * GetProperty and SetProperty give access by name, turning DBNull into null on read and null back
 * into DBNull on write, while IsDBNullValue and IsComplete test the raw row. The relation class
 * fills new lists from the context's EntityMapFactory, then makes them read-only or sorts them.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// StatsClientPerformance
  ///
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class StatsClientPerformanceBase : EntityObject<StatsClientPerformance>
  {

    		/// <summary>
    		/// Defaults are set only when IsCreated is true, so rows loaded from storage keep their
    		/// stored values, and each default is written only into a column that is still DBNull.
    		/// </summary>
    		public StatsClientPerformanceBase(DataRow aRow, ObjectContext aContext): base (aRow,aContext)
		{
            // set the default values. 
            if (this.IsCreated)
            {
                // The write lock is keyed on the table name, so these default writes are
                // serialized with other row writes that lock the same table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
            if (Row["StatsClientPerformanceUid"] == DBNull.Value)
				Row["StatsClientPerformanceUid"] = Guid.NewGuid();   
            // The default is stored in UTC; the LastModifiedDate getter converts it to local time
            // when read.
            if (Row["LastModifiedDate"] == DBNull.Value)
				Row["LastModifiedDate"] = System.DateTime.UtcNow;     
                });
            }
		} 
	
		public virtual Guid StatsClientPerformanceUid {
			get{
				return GetRowValue<Guid>("StatsClientPerformanceUid", false);
			}
			set{ 
				 SetRowValue<Guid>("StatsClientPerformanceUid", value, true);
			}
		}
	
		public virtual String Client {
			get{
				return GetRowValue<string>("Client", true);
			}
			set{ 
				 SetRowValue<string>("Client", value, true);
			}
		}
	
		public virtual String FormName {
			get{
				return GetRowValue<string>("FormName", true);
			}
			set{ 
				 SetRowValue<string>("FormName", value, true);
			}
		}
	
		public virtual String ControlName {
			get{
				return GetRowValue<string>("ControlName", false);
			}
			set{ 
				 SetRowValue<string>("ControlName", value, false);
			}
		}
	
		public virtual String FunctionName {
			get{
				return GetRowValue<string>("FunctionName", true);
			}
			set{ 
				 SetRowValue<string>("FunctionName", value, true);
			}
		}
	
		public virtual Int32 Duration {
			get{
				return GetRowValue<Int32>("Duration", true);
			}
			set{ 
				 SetRowValue<Int32>("Duration", value, true);
			}
		}
	
		public virtual Int32 TotalDuration {
			get{
				return GetRowValue<Int32>("TotalDuration", true);
			}
			set{ 
				 SetRowValue<Int32>("TotalDuration", value, true);
			}
		}
	
		public virtual Guid LastModifiedByUid {
			get{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set{ 
				 SetRowValue<Guid>("LastModifiedByUid", value, true);
			}
		}
	
		public virtual DateTime LastModifiedDate {
			get{
			DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
			// DateTime.MinValue is returned unconverted and serves as an "unset" marker; any other
			// value is converted from UTC to local, so 12:00 stored is read as 14:00 in a UTC+2
			// zone.
			return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set{ 
			// The value is converted to UTC before it is stored, except DateTime.MinValue, which
			// is kept as is, matching the getter, so the marker survives a write and read
			// unchanged.
			DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				 SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}



        /// <summary>
        /// Reads the raw column under a read lock on the table; a property name not listed here
        /// returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(String propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
            switch (propName) {
            case "StatsClientPerformanceUid": return Row["StatsClientPerformanceUid"] == DBNull.Value;
            case "Client": return Row["Client"] == DBNull.Value;
            case "FormName": return Row["FormName"] == DBNull.Value;
            case "ControlName": return Row["ControlName"] == DBNull.Value;
            case "FunctionName": return Row["FunctionName"] == DBNull.Value;
            case "Duration": return Row["Duration"] == DBNull.Value;
            case "TotalDuration": return Row["TotalDuration"] == DBNull.Value;
            case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
            default:
                return false;
            }         
            });
        }

        /// <summary>
        /// Six columns must be non-null for the row to count as complete; ControlName,
        /// LastModifiedByUid and LastModifiedDate may still be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get 
            {
                        return Row["StatsClientPerformanceUid"] != DBNull.Value && Row["Client"] != DBNull.Value && Row["FormName"] != DBNull.Value && Row["FunctionName"] != DBNull.Value && Row["Duration"] != DBNull.Value && Row["TotalDuration"] != DBNull.Value; 
            }
        }

        /// <summary>
        /// Columns that are DBNull return null instead of the typed getter's result; the two Guid
        /// columns skip that check and go straight to their getters; unknown names fall through to
        /// base.GetProperty.
        /// </summary>
        public override System.Object GetProperty(String propName)
        {
            switch (propName) {
            case "StatsClientPerformanceUid":
				 return this.StatsClientPerformanceUid;
            case "Client":
            		if (Row["Client"] == DBNull.Value) return null;
				 return this.Client;
            case "FormName":
            		if (Row["FormName"] == DBNull.Value) return null;
				 return this.FormName;
            case "ControlName":
            		if (Row["ControlName"] == DBNull.Value) return null;
				 return this.ControlName;
            case "FunctionName":
            		if (Row["FunctionName"] == DBNull.Value) return null;
				 return this.FunctionName;
            case "Duration":
            		if (Row["Duration"] == DBNull.Value) return null;
				 return this.Duration;
            case "TotalDuration":
            		if (Row["TotalDuration"] == DBNull.Value) return null;
				 return this.TotalDuration;
            case "LastModifiedByUid":
				 return this.LastModifiedByUid;
            case "LastModifiedDate":
            		if (Row["LastModifiedDate"] == DBNull.Value) return null;
				 return this.LastModifiedDate;
            }
            // Reached only for names no case above matches, because every case returns.
            return base.GetProperty(propName);
        }
        public override void SetProperty(String propName, System.Object value)
        {
            switch (propName) {
            case "StatsClientPerformanceUid":
                        // A null value becomes Guid.Empty, not DBNull, so setting by name never
                        // clears this column to DBNull.
                        this.StatsClientPerformanceUid = (Guid)Convert.ChangeType((value == null? Guid.Empty : value), typeof(Guid));
				 break;
            case "Client":
					// Null is written as DBNull straight into the row under the table write lock,
					// bypassing the typed setter.
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						Row["Client"] = DBNull.Value;
						});
						break;
					}
                        // Convert.ChangeType lets callers pass values of other types, so the
                        // number 42 is stored as the string "42".
                        this.Client = (String)Convert.ChangeType(value, typeof(string));
				 break;
            case "FormName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						Row["FormName"] = DBNull.Value;
						});
						break;
					}
                        this.FormName = (String)Convert.ChangeType(value, typeof(string));
				 break;
            case "ControlName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						Row["ControlName"] = DBNull.Value;
						});
						break;
					}
                        this.ControlName = (String)Convert.ChangeType(value, typeof(string));
				 break;
            case "FunctionName":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						Row["FunctionName"] = DBNull.Value;
						});
						break;
					}
                        this.FunctionName = (String)Convert.ChangeType(value, typeof(string));
				 break;
            case "Duration":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						Row["Duration"] = DBNull.Value;
						});
						break;
					}
                        // Convert.ChangeType turns the string "150" into 150 and rounds a double
                        // to the nearest even integer, so 2.5 becomes 2 and 3.5 becomes 4; a
                        // non-numeric string throws a FormatException.
                        this.Duration = (Int32)Convert.ChangeType(value, typeof(int));
				 break;
            case "TotalDuration":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						Row["TotalDuration"] = DBNull.Value;
						});
						break;
					}
                        this.TotalDuration = (Int32)Convert.ChangeType(value, typeof(int));
				 break;
            case "LastModifiedByUid":
                        this.LastModifiedByUid = (Guid)Convert.ChangeType((value == null? Guid.Empty : value), typeof(Guid));
				 break;
            case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						Row["LastModifiedDate"] = DBNull.Value;
						});
						break;
					}
                        // Goes through the LastModifiedDate setter, so the value is converted to
                        // UTC before it is stored.
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				 break;
            default:
                        // Names not handled here are passed to the base class.
                        base.SetProperty(propName, value);
                        break;
            }
        }

    } // End of  Base Class

    /// <summary>
    /// StatsClientPerformanceRelation
    ///
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class StatsClientPerformanceRelation : ObjectRelationBase<StatsClientPerformance>
    {


		/// <summary>
		/// The owning entity and the relation name are passed unchanged to the base class.
		/// </summary>
		public StatsClientPerformanceRelation(IEntityObject eo, String aRelation) : base (eo, aRelation)
        {
		}

		/// <summary>
		/// The update and delete rules are passed to the base class together with the owner and the
		/// relation name.
		/// </summary>
		public StatsClientPerformanceRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
        {
		}


        /// <summary>
        /// Contents of the relation are made readonly.
        /// New Entity objects cannot be added to the relation.
        /// </summary>
        public IEntityObjectList<StatsClientPerformance> GetReadOnlyList()
		{
			// Every call creates a new list from the factory and fills it, so each caller gets its
			// own list rather than a shared one.
			IEntityObjectList<StatsClientPerformance> aList = ObjectContext.EntityMapFactory.CreateEntityList<StatsClientPerformance>() ;
            CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Returns a read only sorted list.
		/// </summary>
		/// <param name="propName">PropertyName to Sort by</param>
		/// <param name="dir">Sort Direction</param>
		/// <returns></returns>
        public IEntityObjectList<StatsClientPerformance> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<StatsClientPerformance> aList = ObjectContext.EntityMapFactory.CreateEntityList<StatsClientPerformance>(); 
			// The relation's members are copied into the new list and ordered by the named
			// property in the given direction.
			CopyToListAndSort (aList,propName,dir);
			return aList;
		}

		/// <summary>
		/// Returns a readonly sorted List for all the items in the list.
		/// </summary>
		/// <param name="propertyNames">List of property names</param>
		/// <param name="dir">Sort Direction</param>
		/// <returns></returns>
        public IEntityObjectList<StatsClientPerformance> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<StatsClientPerformance> aList = ObjectContext.EntityMapFactory.CreateEntityList<StatsClientPerformance>();
			CopyToListAndSort (aList,propertyNames,dir);
			return aList;
		}

		/// <summary>
		/// Returns a sorted list based on the comparer.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
        public IEntityObjectList<StatsClientPerformance> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<StatsClientPerformance> aList = ObjectContext.EntityMapFactory.CreateEntityList<StatsClientPerformance>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

        /// <summary>
        /// Hides the base Find so callers get the typed list; the cast throws an
        /// InvalidCastException if the base result does not implement the typed list interface.
        /// </summary>
        public new IEntityObjectList<StatsClientPerformance> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<StatsClientPerformance>)base.Find(qualifierFormat, parameters);
        }

	} // End of  Relation Class
} // End of namespace
