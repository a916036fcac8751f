/*
 * Exposes one ListAppServer table row as typed properties and as name-keyed get and set calls,
 * each reading or writing a column of the underlying DataRow through GetRowValue, SetRowValue or
 * direct row access. The constructor, IsDBNullValue and the null paths of SetProperty touch the
 * row inside the context's EntityObjectLock for this entity's table. GetProperty and SetProperty
 * route by property name to the typed properties, turning DBNull into null on the way out and null
 * into DBNull on the way in. The two date columns are stored in UTC and read back in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    
    
    [ExcludeFromCodeCoverage()]
    public class ListAppServerBase : EntityObject<ListAppServer>
    {
        
        /// <summary>
        /// Row and Context used in the body come from the base class, whose constructor runs before
        /// this body.
        /// </summary>
        public ListAppServerBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Missing dates are filled only when IsCreated is true; otherwise a DBNull date is
            // left as is, and GetProperty reports it as null.
            if (this.IsCreated)
            {
				// Both defaults are written inside one write lock on this table, and each only if
				// its column is still DBNull, so a date already in the row is kept. Both use
				// DateTime.UtcNow, matching the UTC form the date setters store; the two separate
				// calls may give slightly different times.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
                	if (Row["LastConnectedDate"] == DBNull.Value)
                    	Row["LastConnectedDate"] = DateTime.UtcNow;
                
                	if (Row["LastModifiedDate"] == DBNull.Value)
                    	Row["LastModifiedDate"] = DateTime.UtcNow;
				});
            }
        }
        
        /// <summary>
        /// Primary key column; SetProperty turns a null value into Guid.Empty rather than DBNull
        /// for this property.
        /// </summary>
        public virtual Guid AppServerUid
        {
            get
            {
                return GetRowValue<Guid>("AppServerUid", false);
            }
            set
            {
                SetRowValue<Guid>("AppServerUid", value, true);
            }
        }
        
        public virtual string AppServerName
        {
            get
            {
                return GetRowValue<string>("AppServerName", true);
            }
            set
            {
                SetRowValue<string>("AppServerName", value, true);
            }
        }
        
        public virtual int Port
        {
            get
            {
                return GetRowValue<int>("Port", true);
            }
            set
            {
                SetRowValue<int>("Port", value, true);
            }
        }
        
        public virtual string DBServerName
        {
            get
            {
                return GetRowValue<string>("DBServerName", false);
            }
            set
            {
                SetRowValue<string>("DBServerName", value, false);
            }
        }
        
        public virtual string DBName
        {
            get
            {
                return GetRowValue<string>("DBName", false);
            }
            set
            {
                SetRowValue<string>("DBName", value, false);
            }
        }
        
        public virtual string AppServiceName
        {
            get
            {
                return GetRowValue<string>("AppServiceName", false);
            }
            set
            {
                SetRowValue<string>("AppServiceName", value, false);
            }
        }
        
        public virtual string Type
        {
            get
            {
                return GetRowValue<string>("Type", true);
            }
            set
            {
                SetRowValue<string>("Type", value, true);
            }
        }
        
        public virtual string InstallPath
        {
            get
            {
                return GetRowValue<string>("InstallPath", false);
            }
            set
            {
                SetRowValue<string>("InstallPath", value, false);
            }
        }
        
        public virtual string Version
        {
            get
            {
                return GetRowValue<string>("Version", false);
            }
            set
            {
                SetRowValue<string>("Version", value, false);
            }
        }
        
        /// <summary>
        /// Stored in UTC, returned in local time: on a machine at UTC+2, a stored 10:00 reads back
        /// as 12:00, since ToLocalTime treats the stored value as UTC unless its Kind says Local.
        /// </summary>
        public virtual DateTime LastConnectedDate
        {
            get
            {
                DateTime tmp = GetRowValue<DateTime>("LastConnectedDate", true);
				// DateTime.MinValue is returned unchanged instead of being shifted by the local
				// offset, and the setter stores it unchanged too, so it round-trips as the same
				// value.
				if (tmp == DateTime.MinValue)
				    return tmp;
                return tmp.ToLocalTime();
            }
            set
            {
                DateTime tmpVal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// A value whose Kind is Utc is stored unchanged, while a Local or Unspecified
				// value is shifted by the machine's offset: 12:00 at UTC+2 is stored as 10:00.
				SetRowValue<DateTime>("LastConnectedDate", (tmpVal == DateTime.MinValue)  ? tmpVal : tmpVal.ToUniversalTime(), true);
            }
        }
        
        /// <summary>
        /// Uses the same UTC storage, local-time read and DateTime.MinValue exception as
        /// LastConnectedDate.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime tmp = GetRowValue<DateTime>("LastModifiedDate", true);
				if (tmp == DateTime.MinValue)
				    return tmp;
                return tmp.ToLocalTime();
            }
            set
            {
                DateTime tmpVal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (tmpVal == DateTime.MinValue)  ? tmpVal : tmpVal.ToUniversalTime(), true);
            }
        }
        
        /// <summary>
        /// Answers under a read lock on this table whether the named column holds DBNull; a name
        /// other than the eleven columns returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName)
				{
				    case "AppServerUid" :
				        return Row["AppServerUid"] == DBNull.Value;
				    case "AppServerName" :
				        return Row["AppServerName"] == DBNull.Value;
				    case "Port" :
				        return Row["Port"] == DBNull.Value;
				    case "DBServerName" :
				        return Row["DBServerName"] == DBNull.Value;
				    case "DBName" :
				        return Row["DBName"] == DBNull.Value;
				    case "AppServiceName" :
				        return Row["AppServiceName"] == DBNull.Value;
				    case "Type" :
				        return Row["Type"] == DBNull.Value;
				    case "InstallPath" :
				        return Row["InstallPath"] == DBNull.Value;
				    case "Version" :
				        return Row["Version"] == DBNull.Value;
				    case "LastConnectedDate" :
				        return Row["LastConnectedDate"] == DBNull.Value;
				    case "LastModifiedDate" :
				        return Row["LastModifiedDate"] == DBNull.Value;
				   default: return false;
				}
            });
        }
        
        /// <summary>
        /// Checks, without taking the table lock, that AppServerUid, AppServerName, Port, Type and
        /// LastConnectedDate are not DBNull; the first DBNull found returns false, and the
        /// remaining columns are not checked here.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				if (Row["AppServerUid"] == DBNull.Value) return false;
				if (Row["AppServerName"] == DBNull.Value) return false;
				if (Row["Port"] == DBNull.Value) return false;
				if (Row["Type"] == DBNull.Value) return false;
				if (Row["LastConnectedDate"] == DBNull.Value) return false;
                return true;
            }
        }
        
        /// <summary>
        /// Returns a property value boxed as object, with null for a DBNull column so callers can
        /// tell a missing value from a default. Value-type columns are cast to their nullable form
        /// so the conditional can yield null. Names outside this entity go to the base class.
        /// </summary>
        public override Object GetProperty(string propName)
        {
			switch(propName)
			{
				case "AppServerUid" :
				    // AppServerUid is read through the typed getter without a DBNull check.
				    return this.AppServerUid;
				case "AppServerName" :
				    return ((Row["AppServerName"] == DBNull.Value) ? null : this.AppServerName);
				case "Port" :
				    return ((Row["Port"] == DBNull.Value) ? null : (int?) this.Port);
				case "DBServerName" :
				    return ((Row["DBServerName"] == DBNull.Value) ? null : this.DBServerName);
				case "DBName" :
				    return ((Row["DBName"] == DBNull.Value) ? null : this.DBName);
				case "AppServiceName" :
				    return ((Row["AppServiceName"] == DBNull.Value) ? null : this.AppServiceName);
				case "Type" :
				    return ((Row["Type"] == DBNull.Value) ? null : this.Type);
				case "InstallPath" :
				    return ((Row["InstallPath"] == DBNull.Value) ? null : this.InstallPath);
				case "Version" :
				    return ((Row["Version"] == DBNull.Value) ? null : this.Version);
				case "LastConnectedDate" :
				    return ((Row["LastConnectedDate"] == DBNull.Value) ? null : (DateTime?) this.LastConnectedDate);
				case "LastModifiedDate" :
				    return ((Row["LastModifiedDate"] == DBNull.Value) ? null : (DateTime?) this.LastModifiedDate);
			   default: return base.GetProperty(propName);
			}
        }
        
        /// <summary>
        /// Sets a property by name from an untyped value. Null writes DBNull straight into the row
        /// under the table's write lock, bypassing the typed setter. Any other value is converted
        /// with Convert.ChangeType and passed to the typed setter. Example: "8080" for Port becomes
        /// the int 8080, while "abc" makes Convert.ChangeType throw a FormatException before
        /// anything is written.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "AppServerUid" :
                    // Unlike the other cases, null is not stored as DBNull here but becomes
                    // Guid.Empty. Convert.ChangeType does not parse strings into a Guid, so
                    // passing a Guid string instead of a Guid throws InvalidCastException.
                    this.AppServerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "AppServerName" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AppServerName"] = DBNull.Value);
					else
						this.AppServerName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Port" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Port"] = DBNull.Value);
					else
						this.Port = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "DBServerName" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DBServerName"] = DBNull.Value);
					else
						this.DBServerName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DBName" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DBName"] = DBNull.Value);
					else
						this.DBName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "AppServiceName" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AppServiceName"] = DBNull.Value);
					else
						this.AppServiceName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Type" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Type"] = DBNull.Value);
					else
						this.Type = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "InstallPath" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InstallPath"] = DBNull.Value);
					else
						this.InstallPath = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Version" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Version"] = DBNull.Value);
					else
						this.Version = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "LastConnectedDate" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastConnectedDate"] = DBNull.Value);
					else
						this.LastConnectedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedDate" :
					if (value == null)
					    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                // Names not handled here are passed to the base class.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
