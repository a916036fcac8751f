/*
 * Wraps one row of the ListPatientCondition table as a typed entity, with one property per column
 * and one relation to RelPatientCondition rows. The constructor fills defaults into a newly
 * created row and registers the relation. The typed properties read and write the row through the
 * base class helpers. GetProperty, SetProperty and IsDBNullValue expose the same columns by name,
 * turning DBNull into null and back, so generic code can work without the typed properties. Three
 * steps go through the context's EntityObjectLock for this table's name: the constructor defaults,
 * the null writes in SetProperty, and IsDBNullValue.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using Neo.Core;
using Neo;
using Neo.Core.Util;
using Neo.Framework;
using log4net;
using System.Resources;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Entity Object Definition for table 'ListPatientCondition'.
/// this file contains the "generated" portion of the EntityObject defintion
/// additional methods and business rules can be defined in the
/// corresponding ListPatientCondition.cs file.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListPatientConditionBase : Neo.Framework.EntityObject<ListPatientCondition> {
    /// <summary>
    /// One-to-many link to RelPatientCondition rows that share this PatientConditionUid. It is
    /// created once in the constructor and returned unchanged by the
    /// RelPatientConditionPatientCondition property.
    /// </summary>
    private readonly RelPatientConditionRelation _RelPatientConditionPatientCondition;
    /// <summary>
    /// Runs for both loaded and newly created rows. Only new rows get default values, but every
    /// instance gets its relation object.
    /// </summary>
    public ListPatientConditionBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
        // Defaults go only into columns that are still DBNull, so values the caller already put in
        // the row are kept. For example, a new row with Color 7 keeps 7, while Inactive becomes
        // false and UserDefined becomes 1. The writes happen under this table's write lock, the
        // same lock name IsDBNullValue reads under.
        if (this.IsCreated) {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, new Action(delegate {
            // A fresh Guid means the key column of a new row is never left DBNull.
            if (Row["PatientConditionUid"] == DBNull.Value) Row["PatientConditionUid"] = System.Guid.NewGuid();
            if (Row["Color"] == DBNull.Value) Row["Color"] = 0;
            if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
            if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
            // Stored as UTC; the LastModifiedDate getter converts it to local time when it is
            // read.
            if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
            }));
        }
        // The relation name here must stay identical to two other strings: the map's relations
        // array and the key used in its GetRelationInfos. Rule.None for both update and delete
        // means neither operation cascades to the related rows.
        _RelPatientConditionPatientCondition = new RelPatientConditionRelation(this, "RelPatientConditionPatientCondition", Rule.None, Rule.None);
        this.AddRelation("RelPatientConditionPatientCondition", EntityMap.GetRelationInfo("RelPatientConditionPatientCondition"), _RelPatientConditionPatientCondition);
    }
    public virtual System.Guid PatientConditionUid {
        get { return (System.Guid)GetRowValue<System.Guid>("PatientConditionUid", false);}
        set {
            this.SetRowValue<System.Guid>("PatientConditionUid", value, true);
        }
    }

    public virtual string ExternalID {
        get { return (string)GetRowValue<string>("ExternalID", false);}
        set {
            this.SetRowValue<string>("ExternalID", value, false);
        }
    }

    public virtual string Name {
        get { return (string)GetRowValue<string>("Name", true);}
        set {
            this.SetRowValue<string>("Name", value, true);
        }
    }

    public virtual string Notes {
        get { return (string)GetRowValue<string>("Notes", false);}
        set {
            this.SetRowValue<string>("Notes", value, false);
        }
    }

    public virtual int Color {
        get { return (int)GetRowValue<int>("Color", true);}
        set {
            this.SetRowValue<int>("Color", value, true);
        }
    }

    public virtual bool Inactive {
        get { return (bool)GetRowValue<bool>("Inactive", true);}
        set {
            this.SetRowValue<bool>("Inactive", value, true);
        }
    }

    public virtual Int16 UserDefined {
        get { return (Int16)GetRowValue<Int16>("UserDefined", true);}
        set {
            this.SetRowValue<Int16>("UserDefined", value, true);
        }
    }

    public virtual System.DateTime LastModifiedDate {
        get { 
            // The column holds UTC, and any value other than MinValue is returned as local time.
            // For example, a stored 08:00 reads as 10:00 in a UTC+2 zone. DateTime.MinValue is
            // returned as is, because converting it would move it off MinValue in a zone ahead of
            // UTC.
            var dtVal = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
            if (dtVal != DateTime.MinValue) return dtVal.ToLocalTime();
            return dtVal; }
        set {
            // ChangeType from DateTime to DateTime returns the same value. The value is stored as
            // UTC, the inverse of the getter: 10:00 set in UTC+2 stores 08:00. MinValue is stored
            // unchanged, so it reads back as MinValue.
            var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
            this.SetRowValue<System.DateTime>("LastModifiedDate", 
                (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
        }
    }

    public virtual System.Guid LastModifiedByUid {
        get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false);}
        set {
            this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
        }
    }


    public RelPatientConditionRelation RelPatientConditionPatientCondition { get { return _RelPatientConditionPatientCondition; } }

    public override bool IsDBNullValue(string propName) {
        // Answers, under the table's read lock, whether the named column is DBNull. Any name not
        // listed returns false rather than throwing, so a misspelled name looks the same as a
        // column that holds a value.
        return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, 
            delegate {
            switch(propName){
                case "PatientConditionUid" : return Row["PatientConditionUid"] == DBNull.Value;
                case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
                case "Name" : return Row["Name"] == DBNull.Value;
                case "Notes" : return Row["Notes"] == DBNull.Value;
                case "Color" : return Row["Color"] == DBNull.Value;
                case "Inactive" : return Row["Inactive"] == DBNull.Value;
                case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
                case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
                case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
            }
            return false;
            }
        );
    }
    public override bool IsComplete {
        get {
            // True once five columns hold values: PatientConditionUid, Name, Color, Inactive and
            // UserDefined. The constructor gives a new object defaults for all of these except
            // Name, so Name is the one a caller must set. LastModifiedDate and the nullable
            // columns are not checked.
            return Row["PatientConditionUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Color"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
        }
    }
    /// <summary>
    /// DBNull columns come back as null rather than a default value, so callers can tell an unset
    /// column from zero or false. The (object) casts give each conditional a common type for the
    /// boxed value-type results. Unknown names fall through to the base class.
    /// </summary>
    public override object GetProperty(string propName) {
        switch (propName) {
            // The two Guid columns skip the DBNull test and return the typed property directly.
            case "PatientConditionUid": return this.PatientConditionUid;
            case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
            case "Name": return Row["Name"] == DBNull.Value ? null : this.Name;
            case "Notes": return Row["Notes"] == DBNull.Value ? null : this.Notes;
            case "Color": return Row["Color"] == DBNull.Value ? null : (object)this.Color;
            case "Inactive": return Row["Inactive"] == DBNull.Value ? (object)null : this.Inactive;
            case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
            case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
            case "LastModifiedByUid": return this.LastModifiedByUid;
        }
        return base.GetProperty(propName);
    }
    /// <summary>
    /// Non-null input is converted with Convert.ChangeType and then assigned through the typed
    /// setter, so the string "5" for Color becomes the int 5. A value that cannot be converted
    /// makes ChangeType throw.
    /// </summary>
    public override void SetProperty(string propName, object value) {
        switch (propName) {
            // For the two Guid columns, null becomes Guid.Empty rather than DBNull. ChangeType
            // passes a Guid through unchanged, but it does not turn other types, such as strings,
            // into Guid; they throw.
            case "PatientConditionUid": this.PatientConditionUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid))); break;
            // For the other columns, null writes DBNull straight into the row under the table's
            // write lock, bypassing the typed setter. The value the delegate returns is not used.
            case "ExternalID": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName,delegate { var res = Row["ExternalID"] = DBNull.Value; return res;}); else this.ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
            case "Name": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName,delegate { var res = Row["Name"] = DBNull.Value; return res;}); else this.Name = (string)Convert.ChangeType(value, typeof(string)); break;
            case "Notes": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName,delegate { var res = Row["Notes"] = DBNull.Value; return res;}); else this.Notes = (string)Convert.ChangeType(value, typeof(string)); break;
            case "Color": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName,delegate { var res = Row["Color"] = DBNull.Value; return res;}); else this.Color = (int)Convert.ChangeType(value, typeof(int)); break;
            case "Inactive": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName,delegate { var res = Row["Inactive"] = DBNull.Value; return res;}); else this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
            case "UserDefined": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName,delegate { var res = Row["UserDefined"] = DBNull.Value; return res;}); else this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
            // Non-null dates go through the LastModifiedDate setter, so they are stored as UTC
            // just like direct assignments.
            case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName,delegate { var res = Row["LastModifiedDate"] = DBNull.Value; return res;}); else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
            case "LastModifiedByUid": this.LastModifiedByUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid))); break;
            default: base.SetProperty(propName, value); break;
        }
    }
}
}
