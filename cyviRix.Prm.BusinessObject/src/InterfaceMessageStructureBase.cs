/*
 * Wraps one DataRow of the interface message structure table as a typed entity, and adds a
 * relation list helper and a factory for the same type. Each typed property reads or writes its
 * column through the base GetRowValue/SetRowValue helpers. GetProperty and SetProperty route
 * string property names to those same properties, turning DBNull into null and null back into
 * DBNull or Guid.Empty. When the base reports a newly created row, the constructor fills in
 * defaults and then registers three foreign-key relations, which the relation accessors use to
 * turn key columns into related objects. Direct row reads and writes are wrapped in the context's
 * EntityObjectLock, keyed by the emap table name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using Neo.Core;
using Neo.Core.Util;
using cyviRix;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
    #region InterfaceMessageStructureBase Entity Base Object
    /// <summary>
    /// Auto Generated Entity Class InterfaceMessageStructure.
    /// </summary>
    ///<remarks>
    /// NOTE:  This is an auto-generated class and should not be modified.  Please modify the InterfaceMessageStructure class to add manual code changes
    ///</remarks>
    [ExcludeFromCodeCoverage]
    public class InterfaceMessageStructureBase :EntityObject<InterfaceMessageStructure>
    {

        #region Constructor

        /// <summary>
        /// Builds the entity over an existing row and its context. For rows the base reports as
        /// newly created, each listed column that is still DBNull gets a default, and columns the
        /// caller already filled keep their values. The three relations are registered afterwards,
        /// whether the row is new or loaded.
        /// </summary>
        public InterfaceMessageStructureBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults apply only when IsCreated is true, so rows loaded from the store are not
            // rewritten here even if some of their columns hold DBNull.
            if (this.IsCreated)
            {
                // All default writes are grouped in a single PerformUsingWriteLock call keyed by
                // the table name, which is the same key the read accessors and IsDBNullValue use
                // for their read locks.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                // A new key is generated only when none was supplied, so a caller that puts its
                // own Guid into the row before construction keeps that Guid.
                if (base.Row[ "InterfaceMessageStructureUid"] == DBNull.Value)
                   base.Row[ "InterfaceMessageStructureUid" ]  = Guid.NewGuid();

                // The constructor defaults seven of the nine columns that IsComplete requires.
                // HL7PartnerMessageUid and FieldXPath get no default, so a new entity stays
                // incomplete until both are set.
                if (base.Row[ "Required"] == DBNull.Value)
                   base.Row[ "Required" ]  = false;

                if (base.Row[ "AllowNew"] == DBNull.Value)
                   base.Row[ "AllowNew" ]  = false;

                if (base.Row[ "EmptyToNull"] == DBNull.Value)
                   base.Row[ "EmptyToNull" ]  = false;

                if (base.Row[ "IsEntityObject"] == DBNull.Value)
                   base.Row[ "IsEntityObject" ]  = false;

                // UserDefined is the only numeric default, and it is 1 rather than 0. The property
                // reads this column back as Int16.
                if (base.Row[ "UserDefined"] == DBNull.Value)
                   base.Row[ "UserDefined" ]  = 1;

                if (base.Row[ "Inactive"] == DBNull.Value)
                   base.Row[ "Inactive" ]  = false;

                // The timestamp is taken in UTC, which matches the LastModifiedDate setter: it
                // stores UTC, and its getter converts the value back to local time.
                if (base.Row[ "LastModifiedDate"] == DBNull.Value)
                   base.Row[ "LastModifiedDate" ]  = DateTime.UtcNow;
                });
            }
            // setup relations to this EntityObject
            AddRelation("HL7PartnerMessage", base.EntityMap.GetRelationInfo("HL7PartnerMessage"));
            // The names are looked up in the entity map each time an entity is constructed, so the
            // foreign-key accessors further down work the same way on new and loaded rows.
            AddRelation("InterfaceBusinessObject", base.EntityMap.GetRelationInfo("InterfaceBusinessObject"));
            AddRelation("FindTable", base.EntityMap.GetRelationInfo("FindTable"));
        }

        #endregion // Constructor



        #region Primary Key Access



		#endregion


        #region " Public Accessors using System Types "

        /// <summary>
        /// Primary key access for InterfaceMessageStructureUid
        /// </summary>
        public virtual System.Guid InterfaceMessageStructureUid
        {
            // Each accessor passes its own flag to GetRowValue and another to SetRowValue, and the
            // pairs differ by column (false/true here, true/true for FieldXPath, false/false for
            // ConstantValue). Keep each column's pair unchanged when editing.
            get { return this.GetRowValue<System.Guid>("InterfaceMessageStructureUid", false); }
            set { this.SetRowValue<System.Guid>("InterfaceMessageStructureUid", value, true); }
        }

        /// <summary>
        /// This is the key column behind both HL7PartnerMessage accessors. IsComplete requires it,
        /// and the constructor gives it no default.
        /// </summary>
        public virtual System.Guid HL7PartnerMessageUid
        {
            get { return this.GetRowValue<System.Guid>("HL7PartnerMessageUid", false); }
            set { this.SetRowValue<System.Guid>("HL7PartnerMessageUid", value, true); }
        }

        /// <summary>
        /// FieldXPath is the other required column that gets no default, so the caller must set it
        /// before IsComplete can return true.
        /// </summary>
        public virtual System.String FieldXPath
        {
            get { return this.GetRowValue<System.String>("FieldXPath", true); }
            set { this.SetRowValue<System.String>("FieldXPath", value, true); }
        }

        public virtual System.String ConstantValue
        {
            get { return this.GetRowValue<System.String>("ConstantValue", false); }
            set { this.SetRowValue<System.String>("ConstantValue", value, false); }
        }

        /// <summary>
        /// This is the key column behind the InterfaceBusinessObject accessors. IsComplete does not
        /// check it, so it may stay DBNull, and in that case both accessors return null.
        /// </summary>
        public virtual System.Guid InterfaceBusinessObjectUid
        {
            get { return this.GetRowValue<System.Guid>("InterfaceBusinessObjectUid", false); }
            set { this.SetRowValue<System.Guid>("InterfaceBusinessObjectUid", value, false); }
        }

        public virtual System.String BusinessObjectPath
        {
            get { return this.GetRowValue<System.String>("BusinessObjectPath", false); }
            set { this.SetRowValue<System.String>("BusinessObjectPath", value, false); }
        }

        public virtual System.String Formatting
        {
            get { return this.GetRowValue<System.String>("Formatting", false); }
            set { this.SetRowValue<System.String>("Formatting", value, false); }
        }

        /// <summary>
        /// This is the key column behind the FindTable accessors. It is optional like
        /// InterfaceBusinessObjectUid, and a DBNull value makes both accessors return null.
        /// </summary>
        public virtual System.Guid FindTableUid
        {
            get { return this.GetRowValue<System.Guid>("FindTableUid", false); }
            set { this.SetRowValue<System.Guid>("FindTableUid", value, false); }
        }

        public virtual System.Boolean Required
        {
            get { return this.GetRowValue<System.Boolean>("Required", true); }
            set { this.SetRowValue<System.Boolean>("Required", value, true); }
        }

        public virtual System.Boolean AllowNew
        {
            get { return this.GetRowValue<System.Boolean>("AllowNew", true); }
            set { this.SetRowValue<System.Boolean>("AllowNew", value, true); }
        }

        public virtual System.Boolean EmptyToNull
        {
            get { return this.GetRowValue<System.Boolean>("EmptyToNull", true); }
            set { this.SetRowValue<System.Boolean>("EmptyToNull", value, true); }
        }

        public virtual System.Boolean IsEntityObject
        {
            get { return this.GetRowValue<System.Boolean>("IsEntityObject", true); }
            set { this.SetRowValue<System.Boolean>("IsEntityObject", value, true); }
        }

        /// <summary>
        /// SetProperty converts incoming values with Convert.ChangeType to Int16, so a value
        /// outside -32768..32767 raises OverflowException before this setter runs.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return this.GetRowValue<System.Int16>("UserDefined", true); }
            set { this.SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        public virtual System.Boolean Inactive
        {
            get { return this.GetRowValue<System.Boolean>("Inactive", true); }
            set { this.SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        public virtual System.String Notes
        {
            get { return this.GetRowValue<System.String>("Notes", false); }
            set { this.SetRowValue<System.String>("Notes", value, false); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            // The value is stored as UTC and returned as local time. DateTime.MinValue is passed
            // through so it is not shifted by the zone offset. Example: in a zone at UTC+2, a
            // stored 10:00 comes back as 12:00, and ToLocalTime treats an Unspecified kind as UTC.
            get { var v = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return (v == DateTime.MinValue ? v : v.ToLocalTime()); }
            // Convert.ChangeType from DateTime to DateTime returns the same value. ToUniversalTime
            // treats Local and Unspecified kinds as local time, so 12:00 at UTC+2 is stored as
            // 10:00, while a value already of Utc kind is stored unchanged.
            set { var v = (DateTime) Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true); }
        }


        #endregion

        #region " Public Accessors for Foriegn Key Objects "
        /// <summary>
        /// Accessor for relation named : HL7PartnerMessage
        /// </summary>
        public virtual Prm.BusinessObject.HL7PartnerMessage HL7PartnerMessage
        {
            get 
            { 
                // Only the key read happens under the table read lock. The lookup that follows
                // runs outside the lock.
                object vkey = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["HL7PartnerMessageUid"]);
                // A DBNull key returns null without any lookup. Otherwise the object is resolved
                // through GetRelatedObject under the relation name, and the result is cast to
                // HL7PartnerMessage.
                return (vkey != DBNull.Value ? (Prm.BusinessObject.HL7PartnerMessage) GetRelatedObject( "HL7PartnerMessage", vkey) : null);
            }
            // Setting copies the related object's HL7PartnerMessageUid into this row's column of
            // the same name through SetRelatedObject. The Preferred accessor's setter does exactly
            // the same.
            set { SetRelatedObject( value , "HL7PartnerMessageUid" , "HL7PartnerMessageUid"); }
        }

        /// <summary>
        /// Accessor for relation named : HL7PartnerMessagePreferred
        /// <br />Fetches using Load-Preferred Strategy.
        /// </summary>
        public virtual Prm.BusinessObject.HL7PartnerMessage HL7PartnerMessagePreferred
        {
            // Unlike the plain accessor, both the key read and the fetch run inside one read lock.
            // The fetch also goes straight to the context with LoadRules.Preferred instead of
            // going through the registered relation.
            get 
            { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                 object vkey = base.Row["HL7PartnerMessageUid"]; 
                 // A DBNull key gives null here too, so a missing foreign key never reaches
                 // GetObjectFromTable.
                 return (vkey != DBNull.Value ?this.Context.GetObjectFromTable<Prm.BusinessObject.HL7PartnerMessage>( vkey, ObjectContext.LoadRules.Preferred ) : null);
                });
            }
            set { SetRelatedObject( value , "HL7PartnerMessageUid" , "HL7PartnerMessageUid"); }
        }

        /// <summary>
        /// Accessor for relation named : InterfaceBusinessObject
        /// </summary>
        public virtual Prm.BusinessObject.ListInterfaceBusinessObject InterfaceBusinessObject
        {
            get 
            { 
                // This follows the same pattern as HL7PartnerMessage: the key is read under the
                // lock and the object is resolved outside it, and the name passed to
                // GetRelatedObject is ListInterfaceBusinessObject.
                object vkey = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["InterfaceBusinessObjectUid"]);
                return (vkey != DBNull.Value ? (Prm.BusinessObject.ListInterfaceBusinessObject) GetRelatedObject( "ListInterfaceBusinessObject", vkey) : null);
            }
            // Writes the related object's InterfaceBusinessObjectUid into this row, the same
            // column the Preferred accessor reads.
            set { SetRelatedObject( value , "InterfaceBusinessObjectUid" , "InterfaceBusinessObjectUid"); }
        }

        /// <summary>
        /// Accessor for relation named : InterfaceBusinessObjectPreferred
        /// <br />Fetches using Load-Preferred Strategy.
        /// </summary>
        public virtual Prm.BusinessObject.ListInterfaceBusinessObject InterfaceBusinessObjectPreferred
        {
            get 
            { 
                // This is the Preferred load path for the same key: the column read and the
                // GetObjectFromTable call happen together under one read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                 object vkey = base.Row["InterfaceBusinessObjectUid"]; 
                 return (vkey != DBNull.Value ?this.Context.GetObjectFromTable<Prm.BusinessObject.ListInterfaceBusinessObject>( vkey, ObjectContext.LoadRules.Preferred ) : null);
                });
            }
            set { SetRelatedObject( value , "InterfaceBusinessObjectUid" , "InterfaceBusinessObjectUid"); }
        }

        /// <summary>
        /// Accessor for relation named : FindTable
        /// </summary>
        public virtual Prm.BusinessObject.ListFindTable FindTable
        {
            get 
            { 
                // Reads FindTableUid under the lock and resolves it through GetRelatedObject under
                // the name ListFindTable; a DBNull key gives null.
                object vkey = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => base.Row["FindTableUid"]);
                return (vkey != DBNull.Value ? (Prm.BusinessObject.ListFindTable) GetRelatedObject( "ListFindTable", vkey) : null);
            }
            // Writes the related object's FindTableUid into this row, the same write that
            // FindTablePreferred's setter performs.
            set { SetRelatedObject( value , "FindTableUid" , "FindTableUid"); }
        }

        /// <summary>
        /// Accessor for relation named : FindTablePreferred
        /// <br />Fetches using Load-Preferred Strategy.
        /// </summary>
        public virtual Prm.BusinessObject.ListFindTable FindTablePreferred
        {
            get 
            { 
                // This is the Preferred variant for FindTable: the key read and the context fetch
                // with LoadRules.Preferred run under one read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                 object vkey = base.Row["FindTableUid"]; 
                 return (vkey != DBNull.Value ?this.Context.GetObjectFromTable<Prm.BusinessObject.ListFindTable>( vkey, ObjectContext.LoadRules.Preferred ) : null);
                });
            }
            set { SetRelatedObject( value , "FindTableUid" , "FindTableUid"); }
        }


        #endregion


        #region IsDBNull Methods

        /// <summary>
        /// Returns true if the property maps to a database column and the underlying value is System.DBNull.Value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the table read lock and answers only for the mapped
            // column names. Any other name returns false, including relation names such as
            // FindTable, and it is not passed on to the base.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
            switch (propName)
            {
                case "InterfaceMessageStructureUid": return base.Row["InterfaceMessageStructureUid"] == DBNull.Value;
                case "HL7PartnerMessageUid": return base.Row["HL7PartnerMessageUid"] == DBNull.Value;
                case "FieldXPath": return base.Row["FieldXPath"] == DBNull.Value;
                case "ConstantValue": return base.Row["ConstantValue"] == DBNull.Value;
                case "InterfaceBusinessObjectUid": return base.Row["InterfaceBusinessObjectUid"] == DBNull.Value;
                case "BusinessObjectPath": return base.Row["BusinessObjectPath"] == DBNull.Value;
                case "Formatting": return base.Row["Formatting"] == DBNull.Value;
                case "FindTableUid": return base.Row["FindTableUid"] == DBNull.Value;
                case "Required": return base.Row["Required"] == DBNull.Value;
                case "AllowNew": return base.Row["AllowNew"] == DBNull.Value;
                case "EmptyToNull": return base.Row["EmptyToNull"] == DBNull.Value;
                case "IsEntityObject": return base.Row["IsEntityObject"] == DBNull.Value;
                case "UserDefined": return base.Row["UserDefined"] == DBNull.Value;
                case "Inactive": return base.Row["Inactive"] == DBNull.Value;
                case "Notes": return base.Row["Notes"] == DBNull.Value;
                case "LastModifiedByUid": return base.Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value;
            }
            // Reached only for names that are not column names, so an unknown name reads as "not
            // DBNull" rather than raising an error.
            return false;
            });
        }


        #endregion

        #region IsComplete Methods

        /// <summary>
        /// Returns true if all of the NotNull Properties have values, otherwise returns false.
        /// </summary>
        public override bool IsComplete
        {
            get 
            { 
                // Returns true only when all nine non-nullable columns hold values. The optional
                // columns (ConstantValue, InterfaceBusinessObjectUid, BusinessObjectPath,
                // Formatting, FindTableUid, Notes, LastModifiedByUid, LastModifiedDate) are not
                // checked.
                return ( 
                        base.Row["InterfaceMessageStructureUid"] != DBNull.Value
                        && base.Row["HL7PartnerMessageUid"] != DBNull.Value
                        && base.Row["FieldXPath"] != DBNull.Value
                        && base.Row["Required"] != DBNull.Value
                        && base.Row["AllowNew"] != DBNull.Value
                        && base.Row["EmptyToNull"] != DBNull.Value
                        && base.Row["IsEntityObject"] != DBNull.Value
                        && base.Row["UserDefined"] != DBNull.Value
                        && base.Row["Inactive"] != DBNull.Value
                         );
            }
        }


        #endregion

        #region GetProperty / SetProperty Methods

        /// <summary>
        /// Gets the value of the specified property
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Guid columns return the accessor value directly, with no DBNull check. Other columns
            // return null for DBNull and otherwise a boxed value. Relation names return the
            // related object through the plain accessors, and unknown names go to the base.
            switch (propName)
            {
                case "InterfaceMessageStructureUid": return this.InterfaceMessageStructureUid;
                case "HL7PartnerMessageUid": return this.HL7PartnerMessageUid;
                // The DBNull test comes first, so the typed getter is called only when the column
                // holds a value.
                case "FieldXPath": return base.Row["FieldXPath"] == DBNull.Value ? null : (System.String) this.FieldXPath;
                case "ConstantValue": return base.Row["ConstantValue"] == DBNull.Value ? null : (System.String) this.ConstantValue;
                case "InterfaceBusinessObjectUid": return this.InterfaceBusinessObjectUid;
                case "BusinessObjectPath": return base.Row["BusinessObjectPath"] == DBNull.Value ? null : (System.String) this.BusinessObjectPath;
                case "Formatting": return base.Row["Formatting"] == DBNull.Value ? null : (System.String) this.Formatting;
                case "FindTableUid": return this.FindTableUid;
                // Casting to bool? lets the conditional yield either null or the value under one
                // type, so callers see null instead of false for an unset flag.
                case "Required": return base.Row["Required"] == DBNull.Value ? null : (System.Boolean?) this.Required;
                case "AllowNew": return base.Row["AllowNew"] == DBNull.Value ? null : (System.Boolean?) this.AllowNew;
                case "EmptyToNull": return base.Row["EmptyToNull"] == DBNull.Value ? null : (System.Boolean?) this.EmptyToNull;
                case "IsEntityObject": return base.Row["IsEntityObject"] == DBNull.Value ? null : (System.Boolean?) this.IsEntityObject;
                case "UserDefined": return base.Row["UserDefined"] == DBNull.Value ? null : (System.Int16?) this.UserDefined;
                case "Inactive": return base.Row["Inactive"] == DBNull.Value ? null : (System.Boolean?) this.Inactive;
                case "Notes": return base.Row["Notes"] == DBNull.Value ? null : (System.String) this.Notes;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                // This goes through the accessor, so the result is in local time like the property
                // itself, and null is returned only when the column is DBNull.
                case "LastModifiedDate": return base.Row["LastModifiedDate"] == DBNull.Value ? null : (System.DateTime?) this.LastModifiedDate;
                case "HL7PartnerMessage": return this.HL7PartnerMessage;
                case "InterfaceBusinessObject": return this.InterfaceBusinessObject;
                case "FindTable": return this.FindTable;
            // Names not listed above, including the Preferred relation accessors, are handled by
            // EntityObject.GetProperty.
            default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the property referenced by the string to the passed in value.  
        /// </summary>
        public override void SetProperty(string  propName, object value)
        {
            // For Guid columns, null becomes Guid.Empty and goes through the typed setter. For
            // other columns, null writes DBNull straight into the row under the write lock and
            // skips the typed setter. Non-null values are converted with Convert.ChangeType before
            // the setter runs.
            switch (propName)
            {
                // Convert.ChangeType returns a Guid argument unchanged, so both Guid.Empty and a
                // real Guid pass straight through. A string is not parsed: it raises
                // InvalidCastException because Guid is not an IConvertible target.
                case "InterfaceMessageStructureUid": this.InterfaceMessageStructureUid =  (System.Guid)Convert.ChangeType(((value == null)?Guid.Empty:value), typeof(System.Guid)); break;
                case "HL7PartnerMessageUid": this.HL7PartnerMessageUid =  (System.Guid)Convert.ChangeType(((value == null)?Guid.Empty:value), typeof(System.Guid)); break;
                // Null clears the column to DBNull. The lambda returns the assigned value only
                // because PerformUsingWriteLock<object> expects a result.
                case "FieldXPath": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "FieldXPath"] = DBNull.Value; }); }else{ this.FieldXPath = (System.String)Convert.ChangeType(value, typeof(System.String)); }; break;
                case "ConstantValue": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "ConstantValue"] = DBNull.Value; }); }else{ this.ConstantValue = (System.String)Convert.ChangeType(value, typeof(System.String)); }; break;
                case "InterfaceBusinessObjectUid": this.InterfaceBusinessObjectUid =  (System.Guid)Convert.ChangeType(((value == null)?Guid.Empty:value), typeof(System.Guid)); break;
                case "BusinessObjectPath": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "BusinessObjectPath"] = DBNull.Value; }); }else{ this.BusinessObjectPath = (System.String)Convert.ChangeType(value, typeof(System.String)); }; break;
                case "Formatting": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "Formatting"] = DBNull.Value; }); }else{ this.Formatting = (System.String)Convert.ChangeType(value, typeof(System.String)); }; break;
                case "FindTableUid": this.FindTableUid =  (System.Guid)Convert.ChangeType(((value == null)?Guid.Empty:value), typeof(System.Guid)); break;
                // Conversion to Boolean accepts a bool, a number (non-zero gives true) or the
                // strings True/False in any case. Other strings raise FormatException.
                case "Required": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "Required"] = DBNull.Value; }); }else{ this.Required = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }; break;
                case "AllowNew": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "AllowNew"] = DBNull.Value; }); }else{ this.AllowNew = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }; break;
                case "EmptyToNull": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "EmptyToNull"] = DBNull.Value; }); }else{ this.EmptyToNull = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }; break;
                case "IsEntityObject": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "IsEntityObject"] = DBNull.Value; }); }else{ this.IsEntityObject = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }; break;
                // Example: the int 5 becomes (short)5, the string "12" becomes 12, and 70000
                // raises OverflowException before the property is touched.
                case "UserDefined": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "UserDefined"] = DBNull.Value; }); }else{ this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); }; break;
                case "Inactive": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "Inactive"] = DBNull.Value; }); }else{ this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }; break;
                case "Notes": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "Notes"] = DBNull.Value; }); }else{ this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); }; break;
                case "LastModifiedByUid": this.LastModifiedByUid =  (System.Guid)Convert.ChangeType(((value == null)?Guid.Empty:value), typeof(System.Guid)); break;
                // Non-null values go through the LastModifiedDate setter, so they are stored in
                // UTC. Null stores DBNull with no time-zone conversion.
                case "LastModifiedDate": if (value == null){ this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>  { return base.Row[ "LastModifiedDate"] = DBNull.Value; }); }else{ this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }; break;
                // This covers unknown names and relation names such as HL7PartnerMessage, which
                // are not assignable through this switch.
                default: base.SetProperty(propName , value); break;
            }
        }
        #endregion


        #region Event Delagets and Handlers

        #endregion


    }
    #endregion // InterfaceMessageStructureBase Entity Object




    #region InterfaceMessageStructure Relation
    /// <summary>
    /// Relationship Object InterfaceMessageStructure
    /// <br />Related Entity handling for other objects related to InterfaceMessageStructure in ObjectContext
    /// </summary> 
    ///<remarks>
    /// The manual class InterfaceMessageStructure should be used instead
    ///</remarks>
    [ExcludeFromCodeCoverage]
    public class InterfaceMessageStructureRelation: ObjectRelationBase<InterfaceMessageStructure>
    {

        /// <summary>
        /// Both constructors forward to ObjectRelationBase. The second also passes the
        /// System.Data.Rule values that apply to updates and deletes.
        /// </summary>
        public InterfaceMessageStructureRelation(IEntityObject eo, string aRelation): base(eo,aRelation){}

        public InterfaceMessageStructureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base (eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Creates an empty typed list through the entity map factory and has the base copy the
        /// related objects into it and mark it read-only. Each call returns a new list.
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> GetReadOnlyList () 
        {
            IEntityObjectList<InterfaceMessageStructure> retList = ObjectContext.EntityMapFactory.CreateEntityList<InterfaceMessageStructure>();
            this.CopyToListAndMakeReadOnly (retList);
            return retList;
        }

        /// <summary>
        /// Same pattern as GetReadOnlyList, except the base copies the objects and sorts them by
        /// one property in the given direction.
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<InterfaceMessageStructure> retList = ObjectContext.EntityMapFactory.CreateEntityList<InterfaceMessageStructure>();
            this.CopyToListAndSort (retList, propName, dir);
            return retList;
        }

        /// <summary>
        /// Sorts by several property names, passed together to the base in one call.
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> GetSortedList(string[] propertyNames, SortDirection dir) 
        {
            IEntityObjectList<InterfaceMessageStructure> retList = ObjectContext.EntityMapFactory.CreateEntityList<InterfaceMessageStructure>();
            this.CopyToListAndSort (retList, propertyNames, dir);
            return retList;
        }

        /// <summary>
        /// Sorting is left entirely to the supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<InterfaceMessageStructure> retList = ObjectContext.EntityMapFactory.CreateEntityList<InterfaceMessageStructure>();
            this.CopyToListAndSort (retList, comparer);
            return retList;
        }


        public IEntityObjectList<InterfaceMessageStructure> Find(string qualifierFormat, params object[] parameters)
        {
            // Narrows the base Find result to the typed list interface. If the base returns a list
            // of another type, the cast raises InvalidCastException.
            return (IEntityObjectList<InterfaceMessageStructure>)base.Find(qualifierFormat, parameters);
        }

    }
    #endregion // InterfaceMessageStructure Relation



    #region InterfaceMessageStructure Factory
    /// <summary>
    /// Factory Object InterfaceMessageStructure
    /// <br />Factory Class to handle generation of InterfaceMessageStructure capable objects
    /// </summary> 
    ///<remarks>
    /// The manual class InterfaceMessageStructure should be used instead
    ///</remarks>
    [ExcludeFromCodeCoverage]
    public class InterfaceMessageStructureFactory: ObjectFactoryTable<InterfaceMessageStructure>
    {
        /// <summary>
        /// Only hands the context to ObjectFactoryTable; every lookup below goes through that base.
        /// </summary>
        public InterfaceMessageStructureFactory(ObjectContext context): base(context)
        {
        }

        /// <summary>
        /// Creates an entity with the specified primary key
        /// </summary>
        public InterfaceMessageStructure CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because InterfaceMessageStructureUid is
            // the table's only primary key column.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Replaces cached entity match of the specified primary key by a fresh one from its data store
        /// </summary>
        public InterfaceMessageStructure ReplaceObject(System.Guid arg0)
        {
            // Calls ReloadObject with the same one-element key array, so the cached match is
            // replaced by a fresh copy from the store.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds an entity with the specified primary key
        /// </summary>
        public InterfaceMessageStructure FindObject(System.Guid arg0)
        {
            // The same one-element key array is passed to the base FindObject.
            return base.FindObject(new object[] { arg0 });
        }


        /// <summary>
        /// Finds a list of entity's matching the specified Qualifier
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> Find(Qualifier q)
        {
            // Passes the qualifier straight to the base; only the return type is narrowed.
            return base.Find(q);
        }

        /// <summary>
        /// Finds a list of entity's matching the specified Qualifier Format String
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format string and its parameters, then searches the same
            // way Find(Qualifier) does.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }


        /// <summary>
        /// Fetches a list of records in the database based on the given stored procedure and arguments.
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments through
            // FindStoredProcedure, then casts the result to the typed list.
            return (IEntityObjectList<InterfaceMessageStructure>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns all records from the table.
        /// </summary>
        /// Returns a list of entity objects created from all records in the table.
        /// Generally Countof(all entities) = Countof(rows in database table).
        /// Currently the used connection must support multiple open Data Readers
        public IEntityObjectList<InterfaceMessageStructure> FindAllObjects()
        {
            // Casts the base result to the typed list; if the base returns another list type, the
            // cast raises InvalidCastException.
            return (IEntityObjectList<InterfaceMessageStructure>)base.FindAllObjects();
        }

        /// <summary>
        /// Calls the sstored procedure, populates the Table, and returns an EntityObject List populated from the table.
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, so the context's
            // ReplaceEntityList handles the procedure name and arguments.
            return (IEntityObjectList<InterfaceMessageStructure>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds a list of entity's matching the specified Qualifier Format String
        /// </summary>
        public IEntityObjectList<InterfaceMessageStructure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier the same way Find does, then passes the limit with it to the
            // base FindWithLimit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<InterfaceMessageStructure>)base.FindWithLimit(limit, q);
        }

    }
    #endregion // InterfaceMessageStructureObjectFactory
}
