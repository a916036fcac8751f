using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections.Generic;
using Neo.Core.Util;
using System.Collections;

namespace cyviRix.Prm.BusinessObject {
  /// <summary>
  /// Object representation for AccessControl
  /// </summary>
  public partial class AccessControl : AccessControlBase {
  }
}
namespace cyviRix.Prm.BusinessObject {
  // Changes to this file may cause incorrect behavior and will be lost if
  // the code is regenerated.
  /// <summary>
  /// Object representation for AccessControl
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class AccessControlBase : EntityObject<AccessControl> {
    
    /// <summary>
    /// Builds no defaults and no relations; every property is read-only.
    /// </summary>
    public AccessControlBase(DataRow aRow, ObjectContext aContext) : base(aRow,aContext) {
    }
    #region Public Properties

		public virtual System.Guid UserPRMUid {
		  get { return this.GetRowValue<System.Guid>("UserPRMUid", false);}
    	}
		public virtual System.Guid SecurityUid {
		  get { return this.GetRowValue<System.Guid>("SecurityUid", false);}
    	}
		public virtual System.Guid ParentObjectUid {
		  get { return this.GetRowValue<System.Guid>("ParentObjectUid", false);}
    	}
		public virtual System.Guid ObjectUid {
		  get { return this.GetRowValue<System.Guid>("ObjectUid", false);}
    	}
		public virtual System.String ObjectName {
		  get { return this.GetRowValue<System.String>("ObjectName", false);}
    	}
		/// <summary>
		/// Reads the value as non-nullable; use PermissionNull when the column may be DBNull.
		/// </summary>
		public virtual System.Int32 Permission {
		  get { return this.GetRowValue<System.Int32>("Permission", false);}
    	}
		public virtual Nullable<System.Int32> PermissionNull {
		 // The DBNull check and the read both happen inside one read lock, so the value cannot
		 // change between the two. A null column gives null instead of 0.
		 get { object temp__Ned; return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { temp__Ned = Row["Permission"]; return (temp__Ned == DBNull.Value ? (Nullable<System.Int32>) null : this.Permission);}); }
		}    
    
      
    #endregion
    #region Relations
    #endregion		
    public override bool IsDBNullValue(string propName) {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        // Names not in this list return false rather than throwing.
        return propName == "UserPRMUid" ? Row["UserPRMUid"] == DBNull.Value : (propName == "SecurityUid" ? Row["SecurityUid"] == DBNull.Value : (propName == "ParentObjectUid" ? Row["ParentObjectUid"] == DBNull.Value : (propName == "ObjectUid" ? Row["ObjectUid"] == DBNull.Value : (propName == "ObjectName" ? Row["ObjectName"] == DBNull.Value : (propName == "Permission" ? Row["Permission"] == DBNull.Value : false)))));
      });
    }
    
    public override bool IsComplete {
      // Only ObjectUid must be set for the entry to count as complete; the other columns may be
      // DBNull.
      get { return  Row["ObjectUid"]!=DBNull.Value ; }
    }
    
    public override object GetProperty(string propName){
      // The four Guid columns always go through their getters and never return null, while
      // ObjectName and Permission return null for DBNull. No SetProperty override is defined for
      // this entity.
      return propName == "UserPRMUid" ? this.UserPRMUid : (propName == "SecurityUid" ? this.SecurityUid : (propName == "ParentObjectUid" ? this.ParentObjectUid : (propName == "ObjectUid" ? this.ObjectUid : (propName == "ObjectName" ? Row["ObjectName"] == DBNull.Value ? null : this.ObjectName : (propName == "Permission" ? Row["Permission"] == DBNull.Value ? null : (object)this.Permission : base.GetProperty(propName))))));
    }
  }
}
namespace cyviRix.Prm.BusinessObject {
  // Changes to this file may cause incorrect behavior and will be lost if
  // the code is regenerated.
  /// <summary>
  /// Object representation for AccessControl
  /// </summary>  
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class AccessControlRelation : ObjectRelationBase<AccessControl> {
      
    public AccessControlRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    public AccessControlRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
    		
    /// <summary>
    /// Returns an in-memory read-only list of related AccessControl objects. Empty list, when no AccessControl objects are related. 
    /// </summary>
    public IEntityObjectList<AccessControl> GetReadOnlyList()
    {
      IEntityObjectList<AccessControl> list = ObjectContext.EntityMapFactory.CreateEntityList<AccessControl>();
      // The copy is made read-only, so callers cannot add or remove entries through it.
      base.CopyToListAndMakeReadOnly(list);
      return list;
    }
    
    #region Sort methods
    /// <summary>
    /// Returns a sorted read-only list of related AccessControl objects. Empty list, when no AccessControl objects are related. 
    /// </summary>
    public IEntityObjectList<AccessControl> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<AccessControl> list = ObjectContext.EntityMapFactory.CreateEntityList<AccessControl>();
      base.CopyToListAndSort(list, propName, dir);
      return list;
    }
    /// <summary>
    /// Returns a sorted read-only list of related AccessControl objects. Empty list, when no AccessControl objects are related. 
    /// </summary>
    public IEntityObjectList<AccessControl> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<AccessControl> list = ObjectContext.EntityMapFactory.CreateEntityList<AccessControl>();
      base.CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    /// <summary>
    /// Returns a sorted read-only list of related AccessControl objects. Empty list, when no AccessControl objects are related. 
    /// </summary>
    public IEntityObjectList<AccessControl> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<AccessControl> list = ObjectContext.EntityMapFactory.CreateEntityList<AccessControl>();
      base.CopyToListAndSort(list, comparer);
      return list;
    }

    #endregion

    #region Find methods

    /// <summary>
    /// Find AccessControl object(s) within the current relation which matches the passed in parameter(s)/qualifier format   
    /// </summary>
    /// <param name="qualifierFormat"></param>
    /// <param name="parameters"></param> 
    public new IEntityObjectList<AccessControl> Find(string qualifierFormat, params object[] parameters)
    {
      // Hides the base Find only to return the typed list.
      return (IEntityObjectList<AccessControl>)base.Find(qualifierFormat, parameters);
    }

    #endregion

	} 
}
