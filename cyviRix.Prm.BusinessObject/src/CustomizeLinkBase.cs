/*
 * Wraps one data row of a customize-link record as an entity object, giving typed access to its
 * columns and to the related ListProcedure. Row reads and writes that need a check and an update
 * together go through the context's table-level read or write lock, keyed by emap.TableName. The
 * constructor fills in the key and the modification time of a newly created row, and registers the
 * Procedure relation on every instance. GetProperty, SetProperty and IsDBNullValue let callers
 * work by column name, mapping database nulls to null and back, while LastModifiedDate is stored
 * in UTC and shown in local time.
 */
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    #region -- CustomizeLinkBase class --
    [ExcludeFromCodeCoverage]
    public class CustomizeLinkBase : Neo.Framework.EntityObject<global::cyviRix.Prm.BusinessObject.CustomizeLink>
    {
        #region Constructors

        public CustomizeLinkBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Only rows the base reports as created get defaults, and only where the column is
            // still DBNull, so a key or date already placed on the row is kept. The date is taken
            // in UTC to match how the LastModifiedDate setter stores it.
            if(IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        if(Row["CustomizeLinkUid"] == System.DBNull.Value) Row["CustomizeLinkUid"] = System.Guid.NewGuid();
                        if(Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    });
            }

            // The relation is registered whatever IsCreated was, so every instance carries it.
            AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
        }
        #endregion

        #region Public Properties
		
        /// <summary>
        /// Primary key; IsComplete and the constructor's default both depend on this column.
        /// </summary>
        public virtual System.Guid CustomizeLinkUid
        {   
        	get { return GetRowValue<System.Guid>(@"CustomizeLinkUid", false); }
            set { SetRowValue<System.Guid>(@"CustomizeLinkUid", value, true); }
        }

        public virtual System.Guid ProcedureUid
        {   
        	get { return GetRowValue<System.Guid>(@"ProcedureUid", false); }
            set { SetRowValue<System.Guid>(@"ProcedureUid", value, false); }
        }

        public virtual string LinkProcedureUid
        {   
        	get { return GetRowValue<string>(@"LinkProcedureUid", false); }
            set { SetRowValue<string>(@"LinkProcedureUid", value, false); }
        }

        public virtual int ProcedureNotePageUid
        {   
        	get { return GetRowValue<int>(@"ProcedureNotePageUid", false); }
            set { SetRowValue<int>(@"ProcedureNotePageUid", value, false); }
        }
        /// <summary>
        /// Nullable view of ProcedureNotePageUid, read and written under the table lock. The getter
        /// returns null when the column holds DBNull and otherwise the int from the typed property.
        /// The setter writes DBNull for null and otherwise goes through the typed setter.
        /// </summary>
        public virtual int? ProcedureNotePageUidNull
        {   
            get 
            {   
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
                    () =>
                    {  
                        var val = Row["ProcedureNotePageUid"]; 
                        if(val == System.DBNull.Value)
                        {
                            return null;
                        }
                        return ProcedureNotePageUid;
                    });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () => 
                    { 
                        if(value == null)
                        {
                            Row["ProcedureNotePageUid"] = System.DBNull.Value;
                        }
                        else
                        {
                            ProcedureNotePageUid = (int)value;
                        }
                    });
            }
        }

        /// <summary>
        /// Stored in UTC and returned in local time, with DateTime.MinValue passed through
        /// unchanged in both directions. For example, in a UTC+2 zone, setting 10:00 local stores
        /// 08:00 UTC, and reading gives back 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {   
        	get 
            {   
                System.DateTime temp = GetRowValue<System.DateTime>(@"LastModifiedDate", true);
                if (temp != System.DateTime.MinValue)
                    return temp.ToLocalTime();
                else
                    return temp;
            }
            set 
            {    
                System.DateTime temp = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>(@"LastModifiedDate", (temp == System.DateTime.MinValue ? temp : temp.ToUniversalTime()), true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {   
        	get { return GetRowValue<System.Guid>(@"LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>(@"LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// Reads the foreign key under the read lock, then resolves the ListProcedure outside the
        /// lock through the base relation lookup; a DBNull key yields null.
        /// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.ListProcedure Procedure
        {
            get 
            { 
                object relValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () =>
                    { 
                        return Row["ProcedureUid"];
                    });
                if (relValue != System.DBNull.Value)
                    return (global::cyviRix.Prm.BusinessObject.ListProcedure)GetRelatedObject("ListProcedure", relValue);
                return null; 
            }
            set 
            {  SetRelatedObject(value, @"ProcedureUid", @"ProcedureUid");
            }
        }
        /// <summary>
        /// Uses the same key as Procedure, but loads the object through the context with the
        /// Preferred load rule while still holding the read lock. Both setters hand the related
        /// object to SetRelatedObject with ProcedureUid named on each side.
        /// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.ListProcedure ProcedurePreferred
        {
            get 
            { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () =>
                    {  
                        object o = Row["ProcedureUid"];
                        if(o != System.DBNull.Value)
                        {
                            return Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListProcedure>(o, Neo.Core.ObjectContext.LoadRules.Preferred);
                        }
                        return null;
                    });
            }
            set 
            {
                SetRelatedObject(value, @"ProcedureUid", @"ProcedureUid");
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reports whether the named column holds DBNull, checked under the read lock. Names not
        /// listed here, including Procedure, return false rather than deferring to the base.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        { 
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                { 
                    switch(propName)
                    {
                                            case @"CustomizeLinkUid":
                            return Row["CustomizeLinkUid"] == System.DBNull.Value;
                                            case @"ProcedureUid":
                            return Row["ProcedureUid"] == System.DBNull.Value;
                                            case @"LinkProcedureUid":
                            return Row["LinkProcedureUid"] == System.DBNull.Value;
                                            case @"ProcedureNotePageUid":
                            return Row["ProcedureNotePageUid"] == System.DBNull.Value;
                                            case @"LastModifiedDate":
                            return Row["LastModifiedDate"] == System.DBNull.Value;
                                            case @"LastModifiedByUid":
                            return Row["LastModifiedByUid"] == System.DBNull.Value;
                        default:
                            return false;
                    }
                });
        }

        /// <summary>
        /// An entity counts as complete once its key column is set, which the constructor fills in
        /// for created rows.
        /// </summary>
        public override bool IsComplete
        {
            get { return Row["CustomizeLinkUid"] != System.DBNull.Value; }
        } 
        
        /// <summary>
        /// Guid columns return their typed value directly, while the three columns that may hold
        /// DBNull return null in that case instead of a typed default. Unknown names fall through
        /// to the base implementation.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                
                case @"CustomizeLinkUid": { return CustomizeLinkUid; }
                case @"ProcedureUid": { return ProcedureUid; }
                case @"LinkProcedureUid": 
                {   
                    if(Row["LinkProcedureUid"] == System.DBNull.Value) return null;
                    return LinkProcedureUid; 
                }
                case @"ProcedureNotePageUid": 
                {   
                    if(Row["ProcedureNotePageUid"] == System.DBNull.Value) return null;
                    return ProcedureNotePageUid; 
                }
                case @"LastModifiedDate": 
                {   
                    if(Row["LastModifiedDate"] == System.DBNull.Value) return null;
                    return LastModifiedDate; 
                }
                case @"LastModifiedByUid": { return LastModifiedByUid; }
                case @"Procedure": { return Procedure; }
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Works as the inverse of GetProperty. A null for a Guid column is stored as Guid.Empty. A
        /// null for LinkProcedureUid, ProcedureNotePageUid or LastModifiedDate writes DBNull
        /// straight to the row under the write lock. Any other value is converted with
        /// Convert.ChangeType and goes through the typed property, so LastModifiedDate still gets
        /// its UTC conversion; for example, SetProperty("ProcedureNotePageUid", "7") stores 7.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                
                case @"CustomizeLinkUid": { CustomizeLinkUid = (System.Guid)System.Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break; }
                case @"ProcedureUid": { ProcedureUid = (System.Guid)System.Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break; }
                case @"LinkProcedureUid": 
                {   
                    if(value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{return Row["LinkProcedureUid"] = System.DBNull.Value;});
                    else
                        LinkProcedureUid = (string)System.Convert.ChangeType(value, typeof(string));
                    break;
                }
                case @"ProcedureNotePageUid": 
                {   
                    if(value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{return Row["ProcedureNotePageUid"] = System.DBNull.Value;});
                    else
                        ProcedureNotePageUid = (int)System.Convert.ChangeType(value, typeof(int));
                    break;
                }
                case @"LastModifiedDate": 
                {   
                    if(value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{return Row["LastModifiedDate"] = System.DBNull.Value;});
                    else
                        LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                }
                case @"LastModifiedByUid": { LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break; }
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    #endregion
    }
}
