/*
 * Base class for VisitAssessmentForm entities whose fields live in a framework-owned DataRow. Most
 * access to that row is wrapped in the context's per-table lock, keyed by emap.TableName. The
 * constructor fills defaults into newly created rows under the write lock, then registers three
 * relations. Typed properties read and write through GetRowValue and SetRowValue, and
 * LastModifiedDate is kept in UTC in the row but shown in local time. Each relation property reads
 * its foreign-key column and resolves it to an object, while GetProperty and SetProperty give
 * access by name with DBNull/null translation.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  [SuppressMessage("Neo.Core.Id.emap.xsl", "211: it is required to implementate in order to implement the abstract class")]
  [ExcludeFromCodeCoverage]
  public class VisitAssessmentFormBase: EntityObject<VisitAssessmentForm> 
  {

    // Constructor
    public VisitAssessmentFormBase(System.Data.DataRow aRow, ObjectContext aContext): base(aRow, aContext)
    {
      // Defaults are applied only to newly created rows, and only to columns still DBNull, so
      // values already set in the row are kept. A new row gets a fresh Guid key, DisplayOrder 0
      // and the current UTC time.
      if (IsCreated)
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
          () =>
          {
            // set default column values...
            if (Row["VisitAssessmentFormUid"] == System.DBNull.Value)
              Row["VisitAssessmentFormUid"] = System.Guid.NewGuid();
            if (Row["DisplayOrder"] == System.DBNull.Value)
              Row["DisplayOrder"] = (int)(0);

            // Stored as UtcNow because the LastModifiedDate getter converts row values to local
            // time.
            if (Row["LastModifiedDate"] == System.DBNull.Value)
              Row["LastModifiedDate"] = DateTime.UtcNow;
        });

      // Registers each relation under its property name, using the relation info from the entity
      // map.
      AddRelation("AssessmentForm", base.EntityMap.GetRelationInfo("AssessmentForm"));
      AddRelation("ObservationOrder", base.EntityMap.GetRelationInfo("ObservationOrder"));
      AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
    }
    

    // Properties
    
    public virtual System.Guid VisitAssessmentFormUid
    {
      get { return GetRowValue<System.Guid>("VisitAssessmentFormUid",false); }
      set { SetRowValue<System.Guid>("VisitAssessmentFormUid",value,true); }
    }
    public virtual System.Guid VisitUid
    {
      get { return GetRowValue<System.Guid>("VisitUid",false); }
      set { SetRowValue<System.Guid>("VisitUid",value,true); }
    }
    public virtual System.Guid AssessmentFormUid
    {
      get { return GetRowValue<System.Guid>("AssessmentFormUid",false); }
      set { SetRowValue<System.Guid>("AssessmentFormUid",value,true); }
    }
    public virtual string Name
    {
      get { return GetRowValue<string>("Name",true); }
      set { SetRowValue<string>("Name",value,true); }
    }
    public virtual string Data
    {
      get { return GetRowValue<string>("Data",false); }
      set { SetRowValue<string>("Data",value,false); }
    }
    public virtual string Text
    {
      get { return GetRowValue<string>("Text",false); }
      set { SetRowValue<string>("Text",value,false); }
    }
    public virtual System.Guid ObservationOrderUid
    {
      get { return GetRowValue<System.Guid>("ObservationOrderUid",false); }
      set { SetRowValue<System.Guid>("ObservationOrderUid",value,false); }
    }
    public virtual int DisplayOrder
    {
      get { return GetRowValue<int>("DisplayOrder",true); }
      set { SetRowValue<int>("DisplayOrder",value,true); }
    }
    public virtual System.Guid GroupingUid
    {
      get { return GetRowValue<System.Guid>("GroupingUid",false); }
      set { SetRowValue<System.Guid>("GroupingUid",value,false); }
    }
    public virtual System.Guid LastModifiedByUid
    {
      get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
      set { SetRowValue<System.Guid>("LastModifiedByUid",value,false); }
    }
    /// <summary>
    /// The row holds UTC and the property shows local time. For example, in a UTC+2 zone, setting
    /// 10:00 local stores 08:00 and reading it back gives 10:00. DateTime.MinValue passes through
    /// unchanged in both directions, so the unset value is never shifted by the zone offset.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get 
      { 
        DateTime dateTime = GetRowValue<System.DateTime>("LastModifiedDate",true);
        return dateTime == DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
      }
      set 
      { 
        DateTime dateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime(),true); 
      }
    }
    
    
#region relations

    /// <summary>
    /// The key is read under the read lock, but the lookup through GetRelatedObject happens after
    /// the lock is released. A DBNull key gives null rather than an object.
    /// </summary>
    public virtual ListFormLayout AssessmentForm
    {
      get
      {
        object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
           () => { return Row["AssessmentFormUid"]; });
        if (value != DBNull.Value) 
          return (ListFormLayout)GetRelatedObject("ListFormLayout", value); 
        else 
          return null;
      }
      set
      {
        // Passes this row's AssessmentFormUid column and the form layout's FormLayoutUid column to
        // SetRelatedObject.
        SetRelatedObject(value,"AssessmentFormUid","FormLayoutUid"); 
      }
    }
    
    /// <summary>
    /// Unlike AssessmentForm, the key read and the lookup both run inside the read lock. The object
    /// is fetched from the context table with LoadRules.Preferred.
    /// </summary>
    public virtual ListFormLayout AssessmentFormPreferred
    {
      get 
      { 
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
          () => { 
            object value = Row["AssessmentFormUid"];
            if (value != DBNull.Value)
            {
              return Context.GetObjectFromTable<ListFormLayout>(value, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.Preferred); 
            }
            return null;
          });
      }
      set
      {
        SetRelatedObject(value,"AssessmentFormUid","FormLayoutUid"); 
      }
    }
    
    /// <summary>
    /// Works like AssessmentForm but on ObservationOrderUid: the key is read under the lock, the
    /// object is resolved outside it, and a DBNull key gives null.
    /// </summary>
    public virtual ObservationOrder ObservationOrder
    {
      get
      {
        object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
           () => { return Row["ObservationOrderUid"]; });
        if (value != DBNull.Value) 
          return (ObservationOrder)GetRelatedObject("ObservationOrder", value); 
        else 
          return null;
      }
      set
      {
        SetRelatedObject(value,"ObservationOrderUid","ObservationOrderUid"); 
      }
    }
    
    /// <summary>
    /// Works like AssessmentFormPreferred on ObservationOrderUid, with the whole lookup held under
    /// the read lock.
    /// </summary>
    public virtual ObservationOrder ObservationOrderPreferred
    {
      get 
      { 
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
          () => { 
            object value = Row["ObservationOrderUid"];
            if (value != DBNull.Value)
            {
              return Context.GetObjectFromTable<ObservationOrder>(value, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.Preferred); 
            }
            return null;
          });
      }
      set
      {
        SetRelatedObject(value,"ObservationOrderUid","ObservationOrderUid"); 
      }
    }
    
    /// <summary>
    /// Resolves the owning Visit from VisitUid. The key is read under the read lock, and a DBNull
    /// key gives null.
    /// </summary>
    public virtual Visit Visit
    {
      get
      {
        object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
           () => { return Row["VisitUid"]; });
        if (value != DBNull.Value) 
          return (Visit)GetRelatedObject("Visit", value); 
        else 
          return null;
      }
      set
      {
        SetRelatedObject(value,"VisitUid","VisitUid"); 
      }
    }
    
    /// <summary>
    /// Loads the Visit with LoadRules.Preferred while still holding the read lock; the setter
    /// matches the Visit property's.
    /// </summary>
    public virtual Visit VisitPreferred
    {
      get 
      { 
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
          () => { 
            object value = Row["VisitUid"];
            if (value != DBNull.Value)
            {
              return Context.GetObjectFromTable<Visit>(value, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.Preferred); 
            }
            return null;
          });
      }
      set
      {
        SetRelatedObject(value,"VisitUid","VisitUid"); 
      }
    }
    
#endregion

    /// <summary>
    /// Checks the raw row under the read lock. Relation names and unknown names return false
    /// instead of throwing.
    /// </summary>
    public override System.Boolean IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
        () =>
        {
          switch (propName) 
          {
            case "VisitAssessmentFormUid" : return Row["VisitAssessmentFormUid"] == System.DBNull.Value;
            case "VisitUid" : return Row["VisitUid"] == System.DBNull.Value;
            case "AssessmentFormUid" : return Row["AssessmentFormUid"] == System.DBNull.Value;
            case "Name" : return Row["Name"] == System.DBNull.Value;
            case "Data" : return Row["Data"] == System.DBNull.Value;
            case "Text" : return Row["Text"] == System.DBNull.Value;
            case "ObservationOrderUid" : return Row["ObservationOrderUid"] == System.DBNull.Value;
            case "DisplayOrder" : return Row["DisplayOrder"] == System.DBNull.Value;
            case "GroupingUid" : return Row["GroupingUid"] == System.DBNull.Value;
            case "LastModifiedByUid" : return Row["LastModifiedByUid"] == System.DBNull.Value;
            case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value;
          }
          return false;
        });
    }
    /// <summary>
    /// Five columns must be non-null: the key, VisitUid, AssessmentFormUid, Name and DisplayOrder.
    /// The constructor already fills the key and DisplayOrder for new rows, so a fresh object is
    /// complete once VisitUid, AssessmentFormUid and Name are set.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        if (Row["VisitAssessmentFormUid"] == System.DBNull.Value)
          return false;
        if (Row["VisitUid"] == System.DBNull.Value)
          return false;
        if (Row["AssessmentFormUid"] == System.DBNull.Value)
          return false;
        if (Row["Name"] == System.DBNull.Value)
          return false;
        if (Row["DisplayOrder"] == System.DBNull.Value)
          return false;
        return true;
      }
    }
    /// <summary>
    /// Guid properties are returned straight from their getters. String, int and date properties
    /// return null when the column is DBNull, relation names return related objects, and any other
    /// name goes to the base class.
    /// </summary>
    public override System.Object GetProperty(string propName)
    {
      switch (propName) 
      {
        case "VisitAssessmentFormUid" : return this.VisitAssessmentFormUid;
        case "VisitUid" : return this.VisitUid;
        case "AssessmentFormUid" : return this.AssessmentFormUid;
        case "Name" : return Row["Name"] == System.DBNull.Value ? null : this.Name;
        case "Data" : return Row["Data"] == System.DBNull.Value ? null : this.Data;
        case "Text" : return Row["Text"] == System.DBNull.Value ? null : this.Text;
        case "ObservationOrderUid" : return this.ObservationOrderUid;
        // The cast to object gives the conditional a common type with null.
        case "DisplayOrder" : return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)this.DisplayOrder;
        case "GroupingUid" : return this.GroupingUid;
        case "LastModifiedByUid" : return this.LastModifiedByUid;
        // Returns local time, because the value passes through the LastModifiedDate getter.
        case "LastModifiedDate" : return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
        case "AssessmentForm" : return this.AssessmentForm;
        case "ObservationOrder" : return this.ObservationOrder;
        case "Visit" : return this.Visit;
        default: return base.GetProperty(propName);
      }
    }
    /// <summary>
    /// For Guid properties, a null value stores Guid.Empty rather than DBNull. For string, int and
    /// date properties, null writes DBNull straight into the row under the write lock, bypassing
    /// SetRowValue. Other values go through Convert.ChangeType; for example, "5" for DisplayOrder
    /// stores 5, while "abc" throws FormatException.
    /// </summary>
    public override void SetProperty(string propName,System.Object value)
    {
      switch (propName) 
      {
        case "VisitAssessmentFormUid" : this.VisitAssessmentFormUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break;
        case "VisitUid" : this.VisitUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break;
        case "AssessmentFormUid" : this.AssessmentFormUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break;
        case "Name" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; }); else this.Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
        case "Data" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Data"] = System.DBNull.Value; }); else this.Data = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
        case "Text" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Text"] = System.DBNull.Value; }); else this.Text = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
        case "ObservationOrderUid" : this.ObservationOrderUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break;
        case "DisplayOrder" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = System.DBNull.Value; }); else this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
        case "GroupingUid" : this.GroupingUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break;
        case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (object)System.Guid.Empty : value, typeof(System.Guid)); break;
        // A non-null date goes through the LastModifiedDate setter and so is converted to UTC
        // before it is stored.
        case "LastModifiedDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
        // Relation names such as Visit and any unknown names are handled by the base
        // implementation.
        default: base.SetProperty(propName,value); break;
      }
    }
  }
}
