/*
 * Row-backed entity for a ListProviderCareType record. The constructor fills defaults on a newly
 * created row and registers five relations, each held in a readonly field and exposed by a getter.
 * Typed properties read and write the DataRow through GetRowValue and SetRowValue, while
 * GetProperty and SetProperty give name-based access in which null stands for DBNull. Direct row
 * access in the constructor defaults, IsDBNullValue and SetProperty goes through
 * Context.EntityObjectLock, keyed by emap.TableName. LastModifiedDate is stored as UTC and
 * returned as local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Reflection;
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListProviderCareTypeBase : EntityObject<ListProviderCareType>
   {
      /// <summary>
      /// Used to instantiate Entities.
      /// </summary>
      public ListProviderCareTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
         // Set Default Values
         if (this.IsCreated)
EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
            {
               // Each default is written only when the column is DBNull, so values already in the
               // row are kept; all six run under one write lock.
               if (Row["ProviderCareTypeUid"] == DBNull.Value) Row["ProviderCareTypeUid"] = System.Guid.NewGuid();
               if (Row["CopayColumnTypeID"] == DBNull.Value) Row["CopayColumnTypeID"] = 0;
               if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
               if (Row["ExcludeFromReferrals"] == DBNull.Value) Row["ExcludeFromReferrals"] = false;
               // Stored as UTC to match the LastModifiedDate property, whose setter converts to
               // UTC and whose getter converts back to local.
               if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
               if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
            });

         // there are 5 relations on this entity.

         // there is a Owner relation for the AppointmentProviderCareType relation on the list.
         _AppointmentProviderCareType = new AppointmentRelation(this, "AppointmentProviderCareType", Rule.None, Rule.None);
         // The relation object has to be built before AddRelation; the name passed to
         // GetRelationInfo must match a relation the entity map defines. The other four relations
         // follow the same two-step pattern.
         this.AddRelation<Appointment>("AppointmentProviderCareType", EntityMap.GetRelationInfo("AppointmentProviderCareType"), _AppointmentProviderCareType);
         // there is a Owner relation for the PatientProviderRelationshipProviderCareType relation on the list.
         _PatientProviderRelationshipProviderCareType = new PatientProviderRelationshipRelation(this, "PatientProviderRelationshipProviderCareType", Rule.None, Rule.None);
         this.AddRelation<PatientProviderRelationship>("PatientProviderRelationshipProviderCareType", EntityMap.GetRelationInfo("PatientProviderRelationshipProviderCareType"), _PatientProviderRelationshipProviderCareType);
         // there is a Owner relation for the ProviderDefaultProviderCareType relation on the list.
         _ProviderDefaultProviderCareType = new ProviderRelation(this, "ProviderDefaultProviderCareType", Rule.None, Rule.None);
         this.AddRelation<Provider>("ProviderDefaultProviderCareType", EntityMap.GetRelationInfo("ProviderDefaultProviderCareType"), _ProviderDefaultProviderCareType);
         // there is a Owner relation for the SuperbillProviderCareType relation on the list.
         _SuperbillProviderCareType = new SuperbillRelation(this, "SuperbillProviderCareType", Rule.None, Rule.None);
         this.AddRelation<Superbill>("SuperbillProviderCareType", EntityMap.GetRelationInfo("SuperbillProviderCareType"), _SuperbillProviderCareType);
         // there is a Owner relation for the VisitProviderCareType relation on the list.
         _VisitProviderCareType = new VisitRelation(this, "VisitProviderCareType", Rule.None, Rule.None);
         this.AddRelation<Visit>("VisitProviderCareType", EntityMap.GetRelationInfo("VisitProviderCareType"), _VisitProviderCareType);
      }

      public virtual System.Guid ProviderCareTypeUid
      {
         get
         {
            return GetRowValue<System.Guid>("ProviderCareTypeUid",false);
         }
         set
         {
            SetRowValue<System.Guid>("ProviderCareTypeUid", value, true);
         }
      }//ProviderCareTypeUid

      public virtual String ExternalID
      {
         get
         {
            return GetRowValue<String>("ExternalID",false);
         }
         set
         {
            SetRowValue<String>("ExternalID", value, false);
         }
      }//ExternalID

      public virtual String Name
      {
         get
         {
            return GetRowValue<String>("Name",true);
         }
         set
         {
            SetRowValue<String>("Name", value, true);
         }
      }//Name

      public virtual System.Int16 CopayColumnTypeID
      {
         get
         {
            return GetRowValue<System.Int16>("CopayColumnTypeID",true);
         }
         set
         {
            SetRowValue<System.Int16>("CopayColumnTypeID", value, true);
         }
      }//CopayColumnTypeID

      public virtual String Notes
      {
         get
         {
            return GetRowValue<String>("Notes",false);
         }
         set
         {
            SetRowValue<String>("Notes", value, false);
         }
      }//Notes

      public virtual System.Boolean Inactive
      {
         get
         {
            return GetRowValue<System.Boolean>("Inactive",true);
         }
         set
         {
            SetRowValue<System.Boolean>("Inactive", value, true);
         }
      }//Inactive

      public virtual System.Boolean ExcludeFromReferrals
      {
         get
         {
            return GetRowValue<System.Boolean>("ExcludeFromReferrals",true);
         }
         set
         {
            SetRowValue<System.Boolean>("ExcludeFromReferrals", value, true);
         }
      }//ExcludeFromReferrals

      public virtual System.Guid LastModifiedByUid
      {
         get
         {
            return GetRowValue<System.Guid>("LastModifiedByUid",false);
         }
         set
         {
            SetRowValue<System.Guid>("LastModifiedByUid", value, false);
         }
      }//LastModifiedByUid

      public virtual System.DateTime LastModifiedDate
      {
         get
         {
            DateTime d = GetRowValue<System.DateTime>("LastModifiedDate",true);
            // DateTime.MinValue passes through unconverted, so an unset value is not shifted by
            // the local offset.
            return DateTime.MinValue == d ? d : d.ToLocalTime();
         }
         set
         {
            // Converts the value to local time with ToLocalTime unless it is MinValue.
            DateTime d = (DateTime) Convert.ChangeType(value, typeof(DateTime));
            // ToUniversalTime treats Local and Unspecified values as local time, so at UTC+2 a
            // setting of 10:00 is stored as 08:00 and read back through the getter as 10:00.
            SetRowValue<System.DateTime>("LastModifiedDate", DateTime.MinValue == d ? d : d.ToUniversalTime(), true);
         }
      }//LastModifiedDate

      public virtual System.Int16 UserDefined
      {
         get
         {
            return GetRowValue<System.Int16>("UserDefined",true);
         }
         set
         {
            SetRowValue<System.Int16>("UserDefined", value, true);
         }
      }//UserDefined

      #region AppointmentProviderCareType

      /// <summary>
      /// Assigned once in the constructor, so the getter always returns the instance that was
      /// registered through AddRelation.
      /// </summary>
      private readonly AppointmentRelation _AppointmentProviderCareType;
      public AppointmentRelation AppointmentProviderCareType
      {
         get
         {
 return _AppointmentProviderCareType;
         }
      }

      #endregion

      #region PatientProviderRelationshipProviderCareType

      private readonly PatientProviderRelationshipRelation _PatientProviderRelationshipProviderCareType;
      public PatientProviderRelationshipRelation PatientProviderRelationshipProviderCareType
      {
         get
         {
 return _PatientProviderRelationshipProviderCareType;
         }
      }

      #endregion

      #region ProviderDefaultProviderCareType

      private readonly ProviderRelation _ProviderDefaultProviderCareType;
      public ProviderRelation ProviderDefaultProviderCareType
      {
         get
         {
 return _ProviderDefaultProviderCareType;
         }
      }

      #endregion

      #region SuperbillProviderCareType

      private readonly SuperbillRelation _SuperbillProviderCareType;
      public SuperbillRelation SuperbillProviderCareType
      {
         get
         {
 return _SuperbillProviderCareType;
         }
      }

      #endregion

      #region VisitProviderCareType

      private readonly VisitRelation _VisitProviderCareType;
      public VisitRelation VisitProviderCareType
      {
         get
         {
 return _VisitProviderCareType;
         }
      }

      #endregion

      /// <summary>
      /// Checks under the read lock whether the named column holds DBNull.
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
         {
             switch (propName)
             {
	        case "ProviderCareTypeUid":
			    return (Row["ProviderCareTypeUid"] == DBNull.Value);
	        case "ExternalID":
			    return (Row["ExternalID"] == DBNull.Value);
	        case "Name":
			    return (Row["Name"] == DBNull.Value);
	        case "CopayColumnTypeID":
			    return (Row["CopayColumnTypeID"] == DBNull.Value);
	        case "Notes":
			    return (Row["Notes"] == DBNull.Value);
	        case "Inactive":
			    return (Row["Inactive"] == DBNull.Value);
	        case "ExcludeFromReferrals":
			    return (Row["ExcludeFromReferrals"] == DBNull.Value);
	        case "LastModifiedByUid":
			    return (Row["LastModifiedByUid"] == DBNull.Value);
	        case "LastModifiedDate":
			    return (Row["LastModifiedDate"] == DBNull.Value);
	        case "UserDefined":
			    return (Row["UserDefined"] == DBNull.Value);
            }
            // Unknown property names report false instead of throwing.
            return false;
         });
      }

      public override bool IsComplete
      {
         get
         {

            // True only when all six columns are non-null; ExternalID, Notes, LastModifiedByUid
            // and LastModifiedDate are not checked.
            return (
	 (Row["ProviderCareTypeUid"] != DBNull.Value) &&
	 (Row["Name"] != DBNull.Value) &&
	 (Row["CopayColumnTypeID"] != DBNull.Value) &&
	 (Row["Inactive"] != DBNull.Value) &&
	 (Row["ExcludeFromReferrals"] != DBNull.Value) &&
	 (Row["UserDefined"] != DBNull.Value));
         }
      }

      /// <summary>
      /// Nullable columns return null for DBNull and otherwise return the boxed typed value; names
      /// not listed go to the base class.
      /// </summary>
      public override Object GetProperty(string propName)
      {
         switch (propName)
         {
        // The two Guid properties return the typed getter's result without a DBNull check.
        case "ProviderCareTypeUid":
		    return ProviderCareTypeUid;
        case "ExternalID":
		    return (Row["ExternalID"] == DBNull.Value) ? null : (Object) ExternalID;
        case "Name":
		    return (Row["Name"] == DBNull.Value) ? null : (Object) Name;
        case "CopayColumnTypeID":
		    return (Row["CopayColumnTypeID"] == DBNull.Value) ? null : (Object) CopayColumnTypeID;
        case "Notes":
		    return (Row["Notes"] == DBNull.Value) ? null : (Object) Notes;
        case "Inactive":
		    return (Row["Inactive"] == DBNull.Value) ? null : (Object) Inactive;
        case "ExcludeFromReferrals":
		    return (Row["ExcludeFromReferrals"] == DBNull.Value) ? null : (Object) ExcludeFromReferrals;
        case "LastModifiedByUid":
		    return LastModifiedByUid;
        case "LastModifiedDate":
		    return (Row["LastModifiedDate"] == DBNull.Value) ? null : (Object) LastModifiedDate;
        case "UserDefined":
		    return (Row["UserDefined"] == DBNull.Value) ? null : (Object) UserDefined;
         }
         return base.GetProperty(propName);
      }

      public override void SetProperty(string propName, Object value)
      {
         switch (propName)
         {
        case "ProviderCareTypeUid":
		// For both Guid properties, null becomes Guid.Empty instead of DBNull.
		ProviderCareTypeUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
		return;
        case "ExternalID":
		// A null value writes DBNull straight into the row under the write lock, skipping the
		// typed setter; the other nullable cases below do the same.
		if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = DBNull.Value); return; }
		ExternalID = (String) Convert.ChangeType(value, typeof(String));
		return;
        case "Name":
		if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = DBNull.Value); return; }
		Name = (String) Convert.ChangeType(value, typeof(String));
		return;
        case "CopayColumnTypeID":
		if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["CopayColumnTypeID"] = DBNull.Value); return; }
		// Convert.ChangeType throws when the value cannot be converted; for example, 70000
		// overflows Int16 and raises OverflowException.
		CopayColumnTypeID = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
		return;
        case "Notes":
		if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = DBNull.Value); return; }
		Notes = (String) Convert.ChangeType(value, typeof(String));
		return;
        case "Inactive":
		if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = DBNull.Value); return; }
		Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
		return;
        case "ExcludeFromReferrals":
		if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExcludeFromReferrals"] = DBNull.Value); return; }
		ExcludeFromReferrals = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
		return;
        case "LastModifiedByUid":
		LastModifiedByUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
		return;
        case "LastModifiedDate":
		if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; }
		// Goes through the property setter, so the value is converted to UTC before it is stored.
		LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
		return;
        case "UserDefined":
		if(value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value); return; }
		UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
		return;
         // Unknown names go to the base class.
         default:
               base.SetProperty(propName, value);
               return;
         }
      }
   }
}
