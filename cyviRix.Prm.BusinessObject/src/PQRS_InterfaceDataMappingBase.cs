/*
 * Wraps one DataRow as a typed entity whose properties read and write named columns through the
 * base class's GetRowValue and SetRowValue. Each Null-suffixed companion turns DBNull into a C#
 * null under the context's lock for this table. It also routes its non-null values through the
 * plain property, so any conversion that property does still applies. IsDBNullValue, GetProperty
 * and SetProperty give the same columns access by name and map null to DBNull in both directions.
 * IsComplete reports whether the five columns it checks are filled.
 */
using System; using System.Collections; using System.Data; using Neo.Framework; using Neo.Core; namespace cyviRix.Prm.BusinessObject { [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
 public class PQRS_InterfaceDataMappingBase:EntityObject<PQRS_InterfaceDataMapping> { public PQRS_InterfaceDataMappingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool isCreated = this.IsCreated; }
// table member
public virtual Guid InterfaceDataMappingUid { get { return GetRowValue<Guid>("InterfaceDataMappingUid", false); } set { SetRowValue<Guid>("InterfaceDataMappingUid", value, true); } }

/// <summary>
/// Rootid is one of the five columns IsComplete needs to be non-null, together with the key,
/// CCDCode, UserDefined and DisplayOrder. SetProperty("Rootid", null) writes DBNull into the cell
/// directly rather than calling this setter.
/// </summary>
public virtual System.String Rootid { get { return GetRowValue<System.String>("Rootid", true); } set { SetRowValue<System.String>("Rootid", value, true); } }

/// <summary>
/// Name may stay DBNull without affecting IsComplete. For a DBNull cell, GetProperty returns null
/// without calling this getter.
/// </summary>
public virtual System.String Name { get { return GetRowValue<System.String>("Name", false); } set { SetRowValue<System.String>("Name", value, false); } }

/// <summary>
/// CCDCode is one of the columns IsComplete checks, so clearing it through SetProperty(null) makes
/// the row incomplete.
/// </summary>
public virtual System.String CCDCode { get { return GetRowValue<System.String>("CCDCode", true); } set { SetRowValue<System.String>("CCDCode", value, true); } }

/// <summary>
/// PRMCode is not checked by IsComplete.
/// </summary>
public virtual System.String PRMCode { get { return GetRowValue<System.String>("PRMCode", false); } set { SetRowValue<System.String>("PRMCode", value, false); } }

public virtual System.String CCDPrintName { get { return GetRowValue<System.String>("CCDPrintName", false); } set { SetRowValue<System.String>("CCDPrintName", value, false); } }

/// <summary>
/// A plain bool cannot show that the cell is DBNull; use IsDefaultNull or
/// IsDBNullValue("IsDefault") to tell an empty cell apart from false.
/// </summary>
public virtual bool IsDefault { get { return GetRowValue<bool>("IsDefault", false); } set { SetRowValue<bool>("IsDefault", value, false); }}

/// <summary>
/// The getter reads the raw cell under the table's read lock and returns null for DBNull; any other
/// value is read back through IsDefault. The setter runs under the write lock and writes DBNull for
/// null; any other value is assigned through IsDefault.
/// </summary>
public virtual Nullable<bool> IsDefaultNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object v = this.Row["IsDefault"]; return v == DBNull.Value ? null : new Nullable<bool>(IsDefault); }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if (value == null) Row["IsDefault"] = System.DBNull.Value; else IsDefault = value.Value; }); } }
/// <summary>
/// Inactive has the same shape as IsDefault; use InactiveNull when the cell may be DBNull.
/// </summary>
public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", false); } set { SetRowValue<bool>("Inactive", value, false); }}

/// <summary>
/// Works like IsDefaultNull, on the Inactive column.
/// </summary>
public virtual Nullable<bool> InactiveNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object v = this.Row["Inactive"]; return v == DBNull.Value ? null : new Nullable<bool>(Inactive); }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if (value == null) Row["Inactive"] = System.DBNull.Value; else Inactive = value.Value; }); } }
/// <summary>
/// UserDefined is held as a 16-bit short, and IsComplete needs it to be non-null.
/// </summary>
public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }

/// <summary>
/// The column holds UTC; the getter converts to local time and the setter converts to UTC. For
/// example, in a UTC+2 zone, setting 10:00 local stores 08:00, and reading it back gives 10:00.
/// DateTime.MinValue skips conversion both ways, so it round-trips unchanged. The ChangeType call
/// in the setter converts a DateTime to DateTime, which leaves it as it is.
/// </summary>
public virtual System.DateTime LastModifiedDate { get { System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", false); return (dt == System.DateTime.MinValue) ? dt : dt.ToLocalTime(); } set { System.DateTime dt = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), false); } }

/// <summary>
/// Non-null values pass through LastModifiedDate, so reading yields local time and writing stores
/// UTC, just as with the plain property. Null maps to DBNull both ways.
/// </summary>
public virtual Nullable<System.DateTime> LastModifiedDateNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { object v = this.Row["LastModifiedDate"]; return v == DBNull.Value ? null : new Nullable<System.DateTime>(LastModifiedDate); }); } set { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { if (value == null) Row["LastModifiedDate"] = System.DBNull.Value; else LastModifiedDate = value.Value; }); } }

/// <summary>
/// SetProperty turns a null for this column into Guid.Empty rather than DBNull. GetProperty returns
/// this getter's result without checking for DBNull first.
/// </summary>
public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } set { SetRowValue<Guid>("LastModifiedByUid", value, false); } }

public virtual System.String NCQMeasure { get { return GetRowValue<System.String>("NCQMeasure", false); } set { SetRowValue<System.String>("NCQMeasure", value, false); } }

public virtual System.String TopicIndicator { get { return GetRowValue<System.String>("TopicIndicator", false); } set { SetRowValue<System.String>("TopicIndicator", value, false); } }

public virtual System.String NQFNumber { get { return GetRowValue<System.String>("NQFNumber", false); } set { SetRowValue<System.String>("NQFNumber", value, false); } }

public virtual System.String DataElementName { get { return GetRowValue<System.String>("DataElementName", false); } set { SetRowValue<System.String>("DataElementName", value, false); } }

public virtual System.String Modifier { get { return GetRowValue<System.String>("Modifier", false); } set { SetRowValue<System.String>("Modifier", value, false); } }

/// <summary>
/// EndDate is a string column, so unlike LastModifiedDate it gets no parsing or time-zone
/// conversion.
/// </summary>
public virtual System.String EndDate { get { return GetRowValue<System.String>("EndDate", false); } set { SetRowValue<System.String>("EndDate", value, false); } }

/// <summary>
/// DisplayOrder is an Int32, and IsComplete needs it to be non-null.
/// </summary>
public virtual Int32 DisplayOrder { get { return GetRowValue<Int32>("DisplayOrder", true); } set { SetRowValue<Int32>("DisplayOrder", value, true); } }

public virtual System.String QRDASection { get { return GetRowValue<System.String>("QRDASection", false); } set { SetRowValue<System.String>("QRDASection", value, false); } }

/// <summary>
/// Reads under the table's read lock and checks only the named cell, counting both null and DBNull
/// as empty. An unknown property name returns false rather than being passed to the base class,
/// whereas GetProperty and SetProperty do pass unknown names to the base.
/// </summary>
public override bool IsDBNullValue(string propName) { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { switch(propName) { case "InterfaceDataMappingUid": return (Row["InterfaceDataMappingUid"]) == null || (Row["InterfaceDataMappingUid"]) == DBNull.Value; case "Rootid": return (Row["Rootid"]) == null || (Row["Rootid"]) == DBNull.Value; case "Name": return (Row["Name"]) == null || (Row["Name"]) == DBNull.Value; case "CCDCode": return (Row["CCDCode"]) == null || (Row["CCDCode"]) == DBNull.Value; case "PRMCode": return (Row["PRMCode"]) == null || (Row["PRMCode"]) == DBNull.Value; case "CCDPrintName": return (Row["CCDPrintName"]) == null || (Row["CCDPrintName"]) == DBNull.Value; case "IsDefault": return (Row["IsDefault"]) == null || (Row["IsDefault"]) == DBNull.Value; case "Inactive": return (Row["Inactive"]) == null || (Row["Inactive"]) == DBNull.Value; case "UserDefined": return (Row["UserDefined"]) == null || (Row["UserDefined"]) == DBNull.Value; case "LastModifiedDate": return (Row["LastModifiedDate"]) == null || (Row["LastModifiedDate"]) == DBNull.Value; case "LastModifiedByUid": return (Row["LastModifiedByUid"]) == null || (Row["LastModifiedByUid"]) == DBNull.Value; case "NCQMeasure": return (Row["NCQMeasure"]) == null || (Row["NCQMeasure"]) == DBNull.Value; case "TopicIndicator": return (Row["TopicIndicator"]) == null || (Row["TopicIndicator"]) == DBNull.Value; case "NQFNumber": return (Row["NQFNumber"]) == null || (Row["NQFNumber"]) == DBNull.Value; case "DataElementName": return (Row["DataElementName"]) == null || (Row["DataElementName"]) == DBNull.Value; case "Modifier": return (Row["Modifier"]) == null || (Row["Modifier"]) == DBNull.Value; case "EndDate": return (Row["EndDate"]) == null || (Row["EndDate"]) == DBNull.Value; case "DisplayOrder": return (Row["DisplayOrder"]) == null || (Row["DisplayOrder"]) == DBNull.Value; case "QRDASection": return (Row["QRDASection"]) == null || (Row["QRDASection"]) == DBNull.Value; default: return false; } }); }

/// <summary>
/// True only when the key, Rootid, CCDCode, UserDefined and DisplayOrder all hold values. The other
/// columns may be DBNull. The cells are read from Row directly, without going through
/// EntityObjectLock.
/// </summary>
public override bool IsComplete { get { return ( ((Row["InterfaceDataMappingUid"]) != null && (Row["InterfaceDataMappingUid"]) != DBNull.Value) && ((Row["Rootid"]) != null && (Row["Rootid"]) != DBNull.Value) && ((Row["CCDCode"]) != null && (Row["CCDCode"]) != DBNull.Value) && ((Row["UserDefined"]) != null && (Row["UserDefined"]) != DBNull.Value) && ((Row["DisplayOrder"]) != null && (Row["DisplayOrder"]) != DBNull.Value)); } }

/// <summary>
/// Returns a boxed value by property name. Most columns are checked for null or DBNull first and
/// give null in that case; otherwise the typed getter supplies the value, so any conversion it does
/// is included.
/// </summary>
public override object GetProperty(string propName) { switch(propName) { case "InterfaceDataMappingUid": return this.InterfaceDataMappingUid;
case "Rootid": return ((Row["Rootid"]) != null && (Row["Rootid"]) != DBNull.Value) ? (object) this.Rootid : null;
case "Name": return ((Row["Name"]) != null && (Row["Name"]) != DBNull.Value) ? (object) this.Name : null;
case "CCDCode": return ((Row["CCDCode"]) != null && (Row["CCDCode"]) != DBNull.Value) ? (object) this.CCDCode : null;
case "PRMCode": return ((Row["PRMCode"]) != null && (Row["PRMCode"]) != DBNull.Value) ? (object) this.PRMCode : null;
case "CCDPrintName": return ((Row["CCDPrintName"]) != null && (Row["CCDPrintName"]) != DBNull.Value) ? (object) this.CCDPrintName : null;
case "IsDefault": return ((Row["IsDefault"]) != null && (Row["IsDefault"]) != DBNull.Value) ? (object) this.IsDefault : null;
case "Inactive": return ((Row["Inactive"]) != null && (Row["Inactive"]) != DBNull.Value) ? (object) this.Inactive : null;
case "UserDefined": return ((Row["UserDefined"]) != null && (Row["UserDefined"]) != DBNull.Value) ? (object) this.UserDefined : null;
// The value comes through the LastModifiedDate getter, so it is in local time, not the stored UTC.
case "LastModifiedDate": return ((Row["LastModifiedDate"]) != null && (Row["LastModifiedDate"]) != DBNull.Value) ? (object) this.LastModifiedDate : null;
// Like the key, this column is read straight through its getter with no DBNull check.
case "LastModifiedByUid": return this.LastModifiedByUid;
case "NCQMeasure": return ((Row["NCQMeasure"]) != null && (Row["NCQMeasure"]) != DBNull.Value) ? (object) this.NCQMeasure : null;
case "TopicIndicator": return ((Row["TopicIndicator"]) != null && (Row["TopicIndicator"]) != DBNull.Value) ? (object) this.TopicIndicator : null;
case "NQFNumber": return ((Row["NQFNumber"]) != null && (Row["NQFNumber"]) != DBNull.Value) ? (object) this.NQFNumber : null;
case "DataElementName": return ((Row["DataElementName"]) != null && (Row["DataElementName"]) != DBNull.Value) ? (object) this.DataElementName : null;
case "Modifier": return ((Row["Modifier"]) != null && (Row["Modifier"]) != DBNull.Value) ? (object) this.Modifier : null;
case "EndDate": return ((Row["EndDate"]) != null && (Row["EndDate"]) != DBNull.Value) ? (object) this.EndDate : null;
case "DisplayOrder": return ((Row["DisplayOrder"]) != null && (Row["DisplayOrder"]) != DBNull.Value) ? (object) this.DisplayOrder : null;
case "QRDASection": return ((Row["QRDASection"]) != null && (Row["QRDASection"]) != DBNull.Value) ? (object) this.QRDASection : null;
// Names not listed above are resolved by the base class.
default: return base.GetProperty(propName);}}

/// <summary>
/// Sets a value by property name. For most columns, null writes DBNull under the table's write lock
/// and skips the typed setter. Any other value goes through Convert.ChangeType to the column's type
/// and then the typed setter. For example, "5" for DisplayOrder becomes 5, while "abc" throws
/// FormatException. For the key, null becomes Guid.Empty. Convert.ChangeType to Guid only accepts a
/// value that is already a Guid, so a string throws InvalidCastException.
/// </summary>
public override void SetProperty(string propName, object value) { switch(propName) { case "InterfaceDataMappingUid":
InterfaceDataMappingUid = (Guid)System.Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
break;
case "Rootid":
// Writing DBNull here makes IsComplete return false until Rootid is set again.
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["Rootid"] = System.DBNull.Value;}); } else Rootid = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "Name":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["Name"] = System.DBNull.Value;}); } else Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "CCDCode":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["CCDCode"] = System.DBNull.Value;}); } else CCDCode = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "PRMCode":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["PRMCode"] = System.DBNull.Value;}); } else PRMCode = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "CCDPrintName":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["CCDPrintName"] = System.DBNull.Value;}); } else CCDPrintName = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "IsDefault":
// Convert.ChangeType to bool accepts "True" or "false" strings and numbers, where any nonzero
// number gives true.
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["IsDefault"] = System.DBNull.Value;}); } else IsDefault = (bool)System.Convert.ChangeType(value, typeof(bool));
break;
case "Inactive":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["Inactive"] = System.DBNull.Value;}); } else Inactive = (bool)System.Convert.ChangeType(value, typeof(bool));
break;
case "UserDefined":
// The conversion is to Int16, so a value outside -32768..32767 such as 40000 throws
// OverflowException, and the cell is left unchanged.
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["UserDefined"] = System.DBNull.Value;}); } else UserDefined = (short)System.Convert.ChangeType(value, typeof(System.Int16));
break;
case "LastModifiedDate":
// A string is parsed using the current culture. The LastModifiedDate setter then converts the
// result to UTC before storing it.
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["LastModifiedDate"] = System.DBNull.Value;}); } else LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
break;
case "LastModifiedByUid":
// Unlike the other columns, null becomes Guid.Empty, so the cell never becomes DBNull through this
// path. A non-Guid value, including a Guid string, throws InvalidCastException.
LastModifiedByUid = (Guid)System.Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(System.Guid));
break;
case "NCQMeasure":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["NCQMeasure"] = System.DBNull.Value;}); } else NCQMeasure = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "TopicIndicator":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["TopicIndicator"] = System.DBNull.Value;}); } else TopicIndicator = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "NQFNumber":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["NQFNumber"] = System.DBNull.Value;}); } else NQFNumber = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "DataElementName":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["DataElementName"] = System.DBNull.Value;}); } else DataElementName = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "Modifier":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["Modifier"] = System.DBNull.Value;}); } else Modifier = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "EndDate":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["EndDate"] = System.DBNull.Value;}); } else EndDate = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
case "DisplayOrder":
// Clearing DisplayOrder makes IsComplete return false.
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["DisplayOrder"] = System.DBNull.Value;}); } else DisplayOrder = (Int32)System.Convert.ChangeType(value, typeof(System.Int32));
break;
case "QRDASection":
if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {return Row["QRDASection"] = System.DBNull.Value;}); } else QRDASection = (System.String)System.Convert.ChangeType(value, typeof(System.String));
break;
// Unknown names go to the base class's SetProperty.
default: base.SetProperty(propName, value); break; } } }}
