using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
namespace cyviRix.Prm.BusinessObject{/// <summary>
/// Summary description for AccountInsuranceBase.
/// </summary>
[ExcludeFromCodeCoverage]
public class AccountInsuranceBase:Neo.Framework.EntityObject<AccountInsurance>{private readonly AccountInsuranceRelation _AccountInsuranceParentAccountInsurance;
private readonly ViewAccountPersonInsurancePlanRelation _ViewAccountPersonInsurancePlanAccountInsurance;
/// <summary>
/// Defaults are only filled in for newly created rows, and only where the column is still DBNull,
/// so values already set on the row are kept. The write lock keyed on the table name guards the row
/// while these columns are filled in.
/// </summary>
public AccountInsuranceBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext):base(aRow, aContext){if(IsCreated){Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,() =>{if(Row["AccountInsuranceUid"]==System.DBNull.Value){Row["AccountInsuranceUid"]=System.Guid.NewGuid();}
// DisplayOrder is one of the columns IsComplete requires, so a new row starts with 0 instead of
// DBNull.
if(Row["DisplayOrder"]==System.DBNull.Value){Row["DisplayOrder"]=0;}
// The stamp is taken in UTC to match what the LastModifiedDate setter stores; the getter converts
// it back to local time.
if(Row["LastModifiedDate"]==System.DBNull.Value){Row["LastModifiedDate"]=System.DateTime.UtcNow;}});}
// Rule.None is passed for both the update and the delete rule of this relation, and also for the
// view relation below.
_AccountInsuranceParentAccountInsurance=new AccountInsuranceRelation(this,"AccountInsuranceParentAccountInsurance",Rule.None,Rule.None);
AddRelation<AccountInsurance>("AccountInsuranceParentAccountInsurance", base.EntityMap.GetRelationInfo("AccountInsuranceParentAccountInsurance"),_AccountInsuranceParentAccountInsurance);_ViewAccountPersonInsurancePlanAccountInsurance=new ViewAccountPersonInsurancePlanRelation(this,"ViewAccountPersonInsurancePlanAccountInsurance",Rule.None,Rule.None);
// These relations are registered by name only, with the relation info read from the entity map.
// The names must match those in the map, or GetRelationInfo will not find them.
AddRelation<ViewAccountPersonInsurancePlan>("ViewAccountPersonInsurancePlanAccountInsurance", base.EntityMap.GetRelationInfo("ViewAccountPersonInsurancePlanAccountInsurance"),_ViewAccountPersonInsurancePlanAccountInsurance);AddRelation("ParentAccountInsurance", emap.GetRelationInfo("ParentAccountInsurance"));
AddRelation("AccountPeriod", emap.GetRelationInfo("AccountPeriod"));
AddRelation("Relationship", emap.GetRelationInfo("Relationship"));
AddRelation("PersonInsurancePlan", emap.GetRelationInfo("PersonInsurancePlan"));
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual System.Guid AccountInsuranceUid{get{return GetRowValue<System.Guid>("AccountInsuranceUid",false);}
set{SetRowValue<System.Guid>("AccountInsuranceUid",value,true);}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual System.Guid PersonInsurancePlanUid{get{return GetRowValue<System.Guid>("PersonInsurancePlanUid",false);}
set{SetRowValue<System.Guid>("PersonInsurancePlanUid",value,true);}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual System.Guid AccountPeriodUid{get{return GetRowValue<System.Guid>("AccountPeriodUid",false);}
set{SetRowValue<System.Guid>("AccountPeriodUid",value,true);}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.NumericUpDown;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual int DisplayOrder{get{return GetRowValue<int>("DisplayOrder",true);}
set{SetRowValue<int>("DisplayOrder",value,true);}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual System.Guid RelationshipUid{get{return GetRowValue<System.Guid>("RelationshipUid",false);}
set{SetRowValue<System.Guid>("RelationshipUid",value,true);}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual string PolicyNumberSuffix{get{return GetRowValue<string>("PolicyNumberSuffix",false);}
set{SetRowValue<string>("PolicyNumberSuffix",value,false);}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual System.Guid ParentAccountInsuranceUid{get{return GetRowValue<System.Guid>("ParentAccountInsuranceUid",false);}
set{SetRowValue<System.Guid>("ParentAccountInsuranceUid",value,false);}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.MaskedTextBox;
///     System.Windows.Controls.TextBox;
///     Format = yyyy-MM-dd HH:mm:ss.fff
/// </summary>
public virtual System.DateTime LastModifiedDate{get{System.DateTime lastModifiedDateValue=GetRowValue<System.DateTime>("LastModifiedDate",true);
// MinValue is returned as stored, because converting it to local time could shift it below the
// DateTime range or off the "unset" marker; any other stored value is UTC and is shown in local
// time.
return lastModifiedDateValue ==DateTime.MinValue ? lastModifiedDateValue : lastModifiedDateValue.ToLocalTime();}
set{var param=System.Convert.ChangeType(value,typeof (System.DateTime));
// The value is stored in UTC, so a local time of 10:00 at UTC+2 goes into the row as 08:00.
// MinValue is kept as is, so the getter still reads it as unset.
var lastModifiedDateValue=(param as IConvertible).ToDateTime(null);SetRowValue<System.DateTime>("LastModifiedDate",lastModifiedDateValue ==DateTime.MinValue ? lastModifiedDateValue : lastModifiedDateValue.ToUniversalTime(),true);}
}/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual System.Guid LastModifiedByUid{get{return GetRowValue<System.Guid>("LastModifiedByUid",false);}
set{SetRowValue<System.Guid>("LastModifiedByUid",value,false);}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual AccountInsurance ParentAccountInsurance{get{var data=Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
{return Row["ParentAccountInsuranceUid"];});
// A DBNull foreign key means no related record, so null is returned without any lookup. Unlike the
// Preferred form, the related object is fetched after the read lock has been released.
if(data !=System.DBNull.Value)
{return (AccountInsurance)(this.GetRelatedObject("AccountInsurance", data));}
return null;}
// The set writes the related object's AccountInsuranceUid into this row's
// ParentAccountInsuranceUid column; the other relation setters map their keys the same way.
set{this.SetRelatedObject(value,"ParentAccountInsuranceUid","AccountInsuranceUid");
}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual AccountInsurance ParentAccountInsurancePreferred{get{return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
{var data=Row["ParentAccountInsuranceUid"];
if(data !=System.DBNull.Value)
{return  Context.GetObjectFromTable<AccountInsurance>(data, Neo.Core.ObjectContext.LoadRules.Preferred) as AccountInsurance;}
return null;})
;}
set{this.SetRelatedObject(value,"ParentAccountInsuranceUid","AccountInsuranceUid");
}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual AccountPeriod AccountPeriod{get{var data=Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
{return Row["AccountPeriodUid"];});
if(data !=System.DBNull.Value)
{return (AccountPeriod)(this.GetRelatedObject("AccountPeriod", data));}
return null;}
set{this.SetRelatedObject(value,"AccountPeriodUid","AccountPeriodUid");
}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual AccountPeriod AccountPeriodPreferred{get{return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
{var data=Row["AccountPeriodUid"];
if(data !=System.DBNull.Value)
{return  Context.GetObjectFromTable<AccountPeriod>(data, Neo.Core.ObjectContext.LoadRules.Preferred) as AccountPeriod;}
return null;})
;}
set{this.SetRelatedObject(value,"AccountPeriodUid","AccountPeriodUid");
}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual ListRelationship Relationship{get{var data=Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
{return Row["RelationshipUid"];});
if(data !=System.DBNull.Value)
{return (ListRelationship)(this.GetRelatedObject("ListRelationship", data));}
return null;}
set{this.SetRelatedObject(value,"RelationshipUid","RelationshipUid");
}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual ListRelationship RelationshipPreferred{get{return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
{var data=Row["RelationshipUid"];
if(data !=System.DBNull.Value)
{return  Context.GetObjectFromTable<ListRelationship>(data, Neo.Core.ObjectContext.LoadRules.Preferred) as ListRelationship;}
return null;})
;}
set{this.SetRelatedObject(value,"RelationshipUid","RelationshipUid");
}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual PersonInsurancePlan PersonInsurancePlan{get{var data=Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
{return Row["PersonInsurancePlanUid"];});
if(data !=System.DBNull.Value)
{return (PersonInsurancePlan)(this.GetRelatedObject("PersonInsurancePlan", data));}
return null;}
set{this.SetRelatedObject(value,"PersonInsurancePlanUid","PersonInsurancePlanUid");
}
}
/// <summary>
/// User interface control types
///     System.Windows.Forms.Textbox;
///     System.Windows.Controls.TextBox;
/// </summary>
public virtual PersonInsurancePlan PersonInsurancePlanPreferred{get{return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
{var data=Row["PersonInsurancePlanUid"];
if(data !=System.DBNull.Value)
{return  Context.GetObjectFromTable<PersonInsurancePlan>(data, Neo.Core.ObjectContext.LoadRules.Preferred) as PersonInsurancePlan;}
return null;})
;}
set{this.SetRelatedObject(value,"PersonInsurancePlanUid","PersonInsurancePlanUid");
}
}
public AccountInsuranceRelation AccountInsuranceParentAccountInsurance{get{return _AccountInsuranceParentAccountInsurance;}
}
public ViewAccountPersonInsurancePlanRelation ViewAccountPersonInsurancePlanAccountInsurance{get{return _ViewAccountPersonInsurancePlanAccountInsurance;}
}
/// <summary>
/// Names that are not among these columns report false, not true, so an unknown name reads as "has
/// a value".
/// </summary>
public override bool IsDBNullValue(string propName){return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=>propName=="AccountInsuranceUid"?Row["AccountInsuranceUid"]==System.DBNull.Value
:propName=="PersonInsurancePlanUid"?Row["PersonInsurancePlanUid"]==System.DBNull.Value
:propName=="AccountPeriodUid"?Row["AccountPeriodUid"]==System.DBNull.Value
:propName=="DisplayOrder"?Row["DisplayOrder"]==System.DBNull.Value
:propName=="RelationshipUid"?Row["RelationshipUid"]==System.DBNull.Value
:propName=="PolicyNumberSuffix"?Row["PolicyNumberSuffix"]==System.DBNull.Value
:propName=="ParentAccountInsuranceUid"?Row["ParentAccountInsuranceUid"]==System.DBNull.Value
:propName=="LastModifiedDate"?Row["LastModifiedDate"]==System.DBNull.Value
:propName=="LastModifiedByUid"?Row["LastModifiedByUid"]==System.DBNull.Value
:false);}
/// <summary>
/// Only the key columns and DisplayOrder are required. PolicyNumberSuffix,
/// ParentAccountInsuranceUid, LastModifiedDate and LastModifiedByUid may stay DBNull. Unlike
/// IsDBNullValue, these reads are made without the read lock.
/// </summary>
public override bool IsComplete{get{return !(Row["AccountInsuranceUid"]==System.DBNull.Value||Row["PersonInsurancePlanUid"]==System.DBNull.Value||Row["AccountPeriodUid"]==System.DBNull.Value||Row["DisplayOrder"]==System.DBNull.Value||Row["RelationshipUid"]==System.DBNull.Value);}
}
public override object GetProperty(string propName){switch (propName){case "AccountInsuranceUid":
return this.AccountInsuranceUid;
case "PersonInsurancePlanUid":
return this.PersonInsurancePlanUid;
case "AccountPeriodUid":
return this.AccountPeriodUid;
case "DisplayOrder":
// Nullable columns return null for DBNull, not the typed default. Guid columns have no such check
// and go through their typed getters.
return Row["DisplayOrder"] ==System.DBNull.Value ? null : (object)((IConvertible)this.DisplayOrder).ToInt32(System.Globalization.CultureInfo.CurrentCulture);
case "RelationshipUid":
return this.RelationshipUid;
case "PolicyNumberSuffix":
return Row["PolicyNumberSuffix"] ==System.DBNull.Value ? null : ((IConvertible)this.PolicyNumberSuffix).ToString(System.Globalization.CultureInfo.CurrentCulture);
case "ParentAccountInsuranceUid":
return this.ParentAccountInsuranceUid;
case "LastModifiedDate":
return Row["LastModifiedDate"] ==System.DBNull.Value ? null : (object)((IConvertible)this.LastModifiedDate).ToDateTime(System.Globalization.CultureInfo.CurrentCulture);
case "LastModifiedByUid":
return this.LastModifiedByUid;
// Relation names return the related entity, or null when its key column is DBNull.
case "ParentAccountInsurance":
return this.ParentAccountInsurance;
case "AccountPeriod":
return this.AccountPeriod;
case "Relationship":
return this.Relationship;
case "PersonInsurancePlan":
return this.PersonInsurancePlan;
}
// Names not matched above go to the base class.
return base.GetProperty(propName);
}
public override void SetProperty(string propName, object value){switch (propName){case "AccountInsuranceUid":
this.AccountInsuranceUid=(System.Guid)System.Convert.ChangeType(value ==null ? System.Guid.Empty : value, typeof(System.Guid));
break;
case "PersonInsurancePlanUid":
this.PersonInsurancePlanUid=(System.Guid)System.Convert.ChangeType(value ==null ? System.Guid.Empty : value, typeof(System.Guid));
break;
case "AccountPeriodUid":
this.AccountPeriodUid=(System.Guid)System.Convert.ChangeType(value ==null ? System.Guid.Empty : value, typeof(System.Guid));
break;
case "DisplayOrder":
// Null clears the column to DBNull directly under the write lock. Other values are converted with
// the current culture, so a string such as "1,000" is read the way the user's locale reads it.
if(value==null)
{Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["DisplayOrder"]=System.DBNull.Value));}
else
{this.DisplayOrder=((IConvertible)value).ToInt32(System.Globalization.CultureInfo.CurrentCulture);}
break;
case "RelationshipUid":
this.RelationshipUid=(System.Guid)System.Convert.ChangeType(value ==null ? System.Guid.Empty : value, typeof(System.Guid));
break;
case "PolicyNumberSuffix":
if(value==null)
{Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["PolicyNumberSuffix"]=System.DBNull.Value));}
else
{this.PolicyNumberSuffix=((IConvertible)value).ToString(System.Globalization.CultureInfo.CurrentCulture);}
break;
case "ParentAccountInsuranceUid":
this.ParentAccountInsuranceUid=(System.Guid)System.Convert.ChangeType(value ==null ? System.Guid.Empty : value, typeof(System.Guid));
break;
case "LastModifiedDate":
if(value==null)
{Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => (Row["LastModifiedDate"]=System.DBNull.Value));}
else
{this.LastModifiedDate=System.Convert.ToDateTime(value, System.Globalization.CultureInfo.CurrentCulture).ToUniversalTime();}
break;
case "LastModifiedByUid":
this.LastModifiedByUid=(System.Guid)System.Convert.ChangeType(value ==null ? System.Guid.Empty : value, typeof(System.Guid));
break;
default:
    base.SetProperty(propName, value);
break;
}
}
}/// <summary>
/// To be used when getting a collections of related objects AccountInsurance 
/// </summary>
[ExcludeFromCodeCoverage]
public class AccountInsuranceRelation:Neo.Framework.ObjectRelationBase<AccountInsurance>{/// <summary>
/// To be used when getting a collections of related objects AccountInsurance
/// </summary>
/// <param name="eo"></param>
/// <param name="aRelation"></param>
public AccountInsuranceRelation(Neo.Core.IEntityObject eo,string aRelation):base(eo,aRelation){}
/// <summary>
/// To be used when getting a collections of related objects AccountInsurance 
/// </summary>
/// <param name="eo"></param>
/// <param name="aRelation"></param>
/// <param name="updateRule"></param>
/// <param name="deleteRule"></param>
public AccountInsuranceRelation(Neo.Core.IEntityObject eo,string aRelation, Rule updateRule, Rule deleteRule):base(eo,aRelation,updateRule, deleteRule){}
/// <summary>
/// Get a readonly copy of the list
/// <br />Makes a copy of the list and returns it.</summary>
/// <returns>The copy of the list</returns> 
public new Neo.Core.IEntityObjectList<AccountInsurance> GetReadOnlyList(){var newList=Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AccountInsurance>();
// The caller gets a new list made read-only, so changes to it do not reach this relation; the
// sorted forms below also build a new list each time.
base.CopyToListAndMakeReadOnly(newList);
return newList;}
/// <summary>
/// Get a sorted list of objects.
/// <br />Makes a copy of the list and sorts it based on the propName.
/// <br />Can sort on one property, ascending or descending.</summary>
/// <param name="propName">Name of the property to sort by</param>
/// <param name="dir">Sort direction</param>
/// <returns>New list of objects sorted on specified property</returns> 
public new Neo.Core.IEntityObjectList<AccountInsurance> GetSortedList(string propName, Neo.Core.SortDirection dir){var newList=Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AccountInsurance>();
base.CopyToListAndSort(newList, propName, dir);
return newList;}
/// <summary>
/// Get a sorted list of objects.
/// <br />Makes a copy of the list and sorts it based on the propertyNames.
/// <br />Can sort on mutiple properties, ascending or descending.</summary>
/// <param name="propertyNames">Names of the property to sort by</param>
/// <param name="dir">Sort direction</param>
/// <returns>New list of objects sorted on specified properties</returns> 
public new Neo.Core.IEntityObjectList<AccountInsurance> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir){var newlist=Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AccountInsurance>();
base.CopyToListAndSort(newlist, propertyNames, dir);
return newlist;}
/// <summary>
/// Get a sorted list of objects.
/// <br />Makes a copy of the list and sorts it based on the specified comparer.
/// <br /></summary>
/// <param name="comparer">Comparer used to sort the list</param>
/// <returns>New list of objects sorted using the assigned comparer.</returns> 
public new Neo.Core.IEntityObjectList<AccountInsurance> GetSortedList(IComparer comparer){var newList=Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AccountInsurance>();
base.CopyToListAndSort(newList, comparer);
return newList;}
/// <summary>
/// Get an EntityObjectList containing the specific values.
/// <br />This uses data and not a DB query.</summary>
/// <param name="qualifierFormat">Qualifier format string</param>
/// <param name="parameters">Parameters</param>
/// <returns>Entity object list containing the specific values.</returns>
public new Neo.Core.IEntityObjectList<AccountInsurance> Find(string qualifierFormat, params object[] parameters){return (Neo.Core.IEntityObjectList<AccountInsurance>)base.Find(qualifierFormat, parameters);
}
}
/// <summary>
/// Factory class for creating business objects AccountInsurance 
/// </summary>
[ExcludeFromCodeCoverage]
public class AccountInsuranceFactory:Neo.Framework.ObjectFactoryTable<AccountInsurance>{public AccountInsuranceFactory(Neo.Core.ObjectContext context):base(context){}
/// <summary>
/// Creates an object using the primary key
/// </summary>
/// <param name="pkvalue">Primary key value</param>
/// <returns>AccountInsurance Object</returns>
public AccountInsurance CreateObject(System.Guid pkvalue){return (AccountInsurance) base.CreateObject(new object[]{pkvalue});}
/// <summary>
/// Replaces an object using the primary key
/// </summary>
/// <param name="arg0">AccountInsuranceUid</param>
/// <returns>AccountInsurance Object</returns>
public AccountInsurance ReplaceObject(System.Guid arg0) {return (AccountInsurance) this.ReloadObject(new object[]{arg0});
}
/// <summary>
/// The object[] overload called here comes from the base factory; a key that matches no record
/// gives null through the as cast, not an exception.
/// </summary>
public AccountInsurance FindObject(System.Guid arg0){return this.FindObject(new object[]{arg0}) as AccountInsurance;}
/// <summary>
/// Finds object with specific values.
/// This uses data and not a DB query.</summary>
/// <param name="q">Qualifier</param>
/// <returns>Entity object list containing the specific values.</returns>
public Neo.Core.IEntityObjectList<AccountInsurance>Find(Neo.Core.Qualifier q){return (Neo.Core.IEntityObjectList<AccountInsurance>)base.Find(q);
}
/// <summary> 
/// Finds objects with specific values. This does a database query to ensure data being retrieved is current.
/// </summary>
/// <param name="qualifierFormat">Qualifier format string</param>
/// <param name="parameters">Parameters</param>
/// <returns>Entity object list containing the specific values.</returns>
public Neo.Core.IEntityObjectList<AccountInsurance>Find(string qualifierFormat, params object[] parameters){var qual=Neo.Core.Qualifier.Format(qualifierFormat, parameters);
// The format string and parameters are combined by Qualifier.Format before the search runs.
return (Neo.Core.IEntityObjectList<AccountInsurance>)base.Find(qual);
}
/// <summary>
///     Gets list using a stored procedure that returns the primary keys of the entities desired.
/// </summary>
/// <param name="sSPName">Name of stored procedure</param>
/// <param name="args">Argument names that correspond to the arguments of stored procedure.</param>
/// <returns>EntityObjectList containing entities as specified in the stored procedure.</returns>
public Neo.Core.IEntityObjectList<AccountInsurance> FetchEntityList(string sSPName,params object[] args){return (Neo.Core.IEntityObjectList<AccountInsurance>)base.FindStoredProcedure(sSPName,args);}
/// <summary>
///     Gets all objects.  This does a database query to ensure data being retrieved is current.
/// </summary>
/// <returns>EntityObjectList containing all entities that exist in the database.</returns>
public Neo.Core.IEntityObjectList<AccountInsurance> FindAllObjects(){return (Neo.Core.IEntityObjectList<AccountInsurance>)base.FindAllObjects();}
/// <summary>
///     Replaces the EntityObjectList using the result from the query specified in the
///     stored procedure.  If the object already exists in memory the object is reloaded.
///     This does a database query to ensure data being retrieved is current.
/// </summary>
/// <param name="args">Argument names that correspond to the arguments of the stored procedure.</param>
/// <param name="sSPName">Name of the stored procedure.</param>
/// <returns>EntityObjectList containing entities as specified in the stored procedure.</returns>
public Neo.Core.IEntityObjectList<AccountInsurance> ReplaceEntityList(string sSPName,params object[] args){return (Neo.Core.IEntityObjectList<AccountInsurance>)Context.ReplaceEntityList(sSPName,args);}
/// <summary>
/// Finds objects with specific values, up to a certian number.
/// This does a database query to ensure data being retrieved is current.</summary>
/// <param name="limit">Limit on the number of objects returned.</param>
/// <param name="qualifierFormat">Qualifier format string</param>
/// <param name="parameters">Parameters</param>
/// <returns>Entity object list containing the specific values.</returns>
public Neo.Core.IEntityObjectList<AccountInsurance> FindWithLimit(int limit,string qualifierFormat,params object[] parameters){var qual=Neo.Core.Qualifier.Format(qualifierFormat,parameters);
// The limit is passed through to the base FindWithLimit as given; zero or negative values are not
// checked here.
return (Neo.Core.IEntityObjectList<AccountInsurance>)base.FindWithLimit(limit,qual);
}
}
}
