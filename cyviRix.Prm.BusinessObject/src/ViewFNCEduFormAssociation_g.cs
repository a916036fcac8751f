/*
 * Wraps one DataRow of the ViewFNCEduFormAssociation data as an entity object, and adds a relation
 * collection type and a factory for loading these entities. The base class gives read-only typed
 * access to the row's columns, with nullable variants where a column may hold DBNull. It resolves
 * foreign-key columns into related list objects and exposes four child relation collections that
 * the constructor registers. Each row read or default write runs inside Context.EntityObjectLock,
 * scoped by emap.TableName. The factory loads entities by Guid key, by qualifier, by stored
 * procedure or all at once, and the relation class copies its members into new lists for
 * read-only, sorted or filtered use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
#region ViewFNCEduFormAssociation generated code 
	
	/// <summary>
	/// Entity over one row: scalar properties read the row directly, while relation properties go
	/// through the context so related rows are loaded or looked up on demand.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFNCEduFormAssociationBase : EntityObject<ViewFNCEduFormAssociation> {
		/// <summary>
		/// The base constructor attaches the row and context first, so Row, Context, EntityMap and
		/// IsCreated are all usable in the rest of this body.
		/// </summary>
		public ViewFNCEduFormAssociationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

			// Defaults apply only to newly created rows; rows loaded from storage keep whatever
			// they already hold, DBNull included.
			if (IsCreated)
			{
				// Taking the write lock keeps other holders of the same EntityObjectLock from
				// seeing a half-defaulted row.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					// Each default is written only where the column is still DBNull, so a value
					// the caller already put into the row is never overwritten; a fresh row gets a
					// new random Guid as its key.
					if(Row["RelEduFormAssociationUid"] == DBNull.Value) {Row["RelEduFormAssociationUid"] = System.Guid.NewGuid();}
					if(Row["Smoker"] == DBNull.Value) {Row["Smoker"] = false;}
					if(Row["Underweight"] == DBNull.Value) {Row["Underweight"] = false;}
					if(Row["Overweight"] == DBNull.Value) {Row["Overweight"] = false;}
					if(Row["RecurrenceInterval"] == DBNull.Value) {Row["RecurrenceInterval"] = 0;}
					// UserDefined is cast to Int16 so the boxed value matches the property type
					// read back at the UserDefined getter.
					if(Row["UserDefined"] == DBNull.Value) {Row["UserDefined"] = (System.Int16)1;}
					// The timestamp is stored in UTC; the LastModifiedDate getter converts it to
					// local time when read.
					if(Row["LastModifiedDate"] == DBNull.Value) {Row["LastModifiedDate"] = DateTime.UtcNow;}
				});
			}

			// Child relations are built once with Rule.None for update and delete, kept in the
			// readonly fields below, and registered by name so EntityMap relation info is paired
			// with the same instance the public properties return.
			this._RelEduFormCCSymptomRelEduFormAssociation = new RelEduFormCCSymptomRelation (this, "RelEduFormCCSymptomRelEduFormAssociation", Rule.None, Rule.None);
			this.AddRelation ("RelEduFormCCSymptomRelEduFormAssociation", this.EntityMap.GetRelationInfo("RelEduFormCCSymptomRelEduFormAssociation"), this._RelEduFormCCSymptomRelEduFormAssociation);
			this._RelEduFormDiagnosisRelEduFormAssociation = new RelEduFormDiagnosisRelation (this, "RelEduFormDiagnosisRelEduFormAssociation", Rule.None, Rule.None);
			this.AddRelation ("RelEduFormDiagnosisRelEduFormAssociation", this.EntityMap.GetRelationInfo("RelEduFormDiagnosisRelEduFormAssociation"), this._RelEduFormDiagnosisRelEduFormAssociation);
			this._RelEduFormObservationItemRelEduFormAssociation = new RelEduFormObservationItemRelation (this, "RelEduFormObservationItemRelEduFormAssociation", Rule.None, Rule.None);
			this.AddRelation ("RelEduFormObservationItemRelEduFormAssociation", this.EntityMap.GetRelationInfo("RelEduFormObservationItemRelEduFormAssociation"), this._RelEduFormObservationItemRelEduFormAssociation);
			this._RelEduFormProcedureRelEduFormAssociation = new RelEduFormProcedureRelation (this, "RelEduFormProcedureRelEduFormAssociation", Rule.None, Rule.None);
			this.AddRelation ("RelEduFormProcedureRelEduFormAssociation", this.EntityMap.GetRelationInfo("RelEduFormProcedureRelEduFormAssociation"), this._RelEduFormProcedureRelEduFormAssociation);
			// These parent relations are registered without a relation object; the matching
			// properties resolve them through GetRelatedObject or GetObjectFromTable from the
			// foreign-key column.
			this.AddRelation ("Gender", this.EntityMap.GetRelationInfo("Gender"));
			this.AddRelation ("AgeTimeType", this.EntityMap.GetRelationInfo("AgeTimeType"));
			this.AddRelation ("RecurTimeType", this.EntityMap.GetRelationInfo("RecurTimeType"));
			this.AddRelation ("EduForm", this.EntityMap.GetRelationInfo("EduForm"));
			this.AddRelation ("EduFormAssociation", this.EntityMap.GetRelationInfo("EduFormAssociation"));
		}
		 	
		/// <summary>
		/// Key column of the row; the constructor gives new rows a fresh Guid, so it is never
		/// DBNull after creation.
		/// </summary>
		public virtual System.Guid RelEduFormAssociationUid { 
			get {
				return this.GetRowValue<System.Guid>("RelEduFormAssociationUid", false);
			}
		}

		/// <summary>
		/// Foreign key behind EduFormAssociation; it gets no default, so IsComplete stays false
		/// until it is set, for example through the EduFormAssociation setter.
		/// </summary>
		public virtual System.Guid EduFormAssociationUid { 
			get {
				return this.GetRowValue<System.Guid>("EduFormAssociationUid", false);
			}
		}

		/// <summary>
		/// Foreign key behind EduForm; like EduFormAssociationUid it has no default and is required
		/// by IsComplete.
		/// </summary>
		public virtual System.Guid EduFormUid { 
			get {
				return this.GetRowValue<System.Guid>("EduFormUid", false);
			}
		}

		/// <summary>
		/// Smoker, Underweight and Overweight are defaulted to false on creation and are all
		/// required by IsComplete.
		/// </summary>
		public virtual System.Boolean Smoker { 
			get {
				return this.GetRowValue<System.Boolean>("Smoker", true);
			}
		}

		public virtual System.Boolean Underweight { 
			get {
				return this.GetRowValue<System.Boolean>("Underweight", true);
			}
		}

		public virtual System.Boolean Overweight { 
			get {
				return this.GetRowValue<System.Boolean>("Overweight", true);
			}
		}

		/// <summary>
		/// Plain read of the interval; use RecurrenceIntervalNull when DBNull has to be told apart
		/// from a stored value.
		/// </summary>
		public virtual System.Int16 RecurrenceInterval { 
			get {
				return this.GetRowValue<System.Int16>("RecurrenceInterval", false);
			}
		}

		/// <summary>
		/// Checks the raw cell under the read lock and returns null for DBNull; otherwise it defers
		/// to RecurrenceInterval, so both properties agree on any stored value.
		/// </summary>
		public virtual System.Nullable<System.Int16> RecurrenceIntervalNull { 
			get {
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int16>>(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					var v = Row["RecurrenceInterval"];
					#pragma warning disable 162
					if (v == DBNull.Value) return null;
					#pragma warning restore 162
					return RecurrenceInterval;
				});
			}
		}

		/// <summary>
		/// Foreign key behind RecurTimeType; optional, since IsComplete does not check it.
		/// </summary>
		public virtual System.Guid RecurTimeTypeUid { 
			get {
				return this.GetRowValue<System.Guid>("RecurTimeTypeUid", false);
			}
		}

		/// <summary>
		/// Foreign key behind Gender; optional for IsComplete.
		/// </summary>
		public virtual System.Guid GenderUid { 
			get {
				return this.GetRowValue<System.Guid>("GenderUid", false);
			}
		}

		/// <summary>
		/// AgeFrom and AgeTo have no default and are not required by IsComplete, so both may stay
		/// DBNull; the Null variants expose that case.
		/// </summary>
		public virtual System.Int32 AgeFrom { 
			get {
				return this.GetRowValue<System.Int32>("AgeFrom", false);
			}
		}

		/// <summary>
		/// Returns null for DBNull and the AgeFrom value otherwise, following the same pattern as
		/// RecurrenceIntervalNull.
		/// </summary>
		public virtual System.Nullable<System.Int32> AgeFromNull { 
			get {
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int32>>(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					var v = Row["AgeFrom"];
					#pragma warning disable 162
					if (v == DBNull.Value) return null;
					#pragma warning restore 162
					return AgeFrom;
				});
			}
		}

		public virtual System.Int32 AgeTo { 
			get {
				return this.GetRowValue<System.Int32>("AgeTo", false);
			}
		}

		/// <summary>
		/// Same pattern as AgeFromNull, applied to the AgeTo column.
		/// </summary>
		public virtual System.Nullable<System.Int32> AgeToNull { 
			get {
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int32>>(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					var v = Row["AgeTo"];
					#pragma warning disable 162
					if (v == DBNull.Value) return null;
					#pragma warning restore 162
					return AgeTo;
				});
			}
		}

		/// <summary>
		/// Foreign key behind AgeTimeType; it points at the same ListTimeType table as
		/// RecurTimeTypeUid, but through a different column.
		/// </summary>
		public virtual System.Guid AgeTimeTypeUid { 
			get {
				return this.GetRowValue<System.Guid>("AgeTimeTypeUid", false);
			}
		}

		/// <summary>
		/// Defaulted to 1 for new rows and required by IsComplete.
		/// </summary>
		public virtual System.Int16 UserDefined { 
			get {
				return this.GetRowValue<System.Int16>("UserDefined", true);
			}
		}

		public virtual System.Guid LastModifiedByUid { 
			get {
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		}

		/// <summary>
		/// Returns the stored UTC value as local time, for example 12:00 UTC reads as 14:00 at
		/// UTC+2; DateTime.MinValue is returned unchanged so it stays recognisable as the empty
		/// value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get {
				var dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
		}

		/// <summary>
		/// Same local-time conversion and MinValue pass-through as LastModifiedDate, but this
		/// column has no default and may be DBNull.
		/// </summary>
		public virtual System.DateTime LastDatePrinted { 
			get {
				var dt = this.GetRowValue<System.DateTime>("LastDatePrinted", false);
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
		}

		/// <summary>
		/// Distinguishes DBNull, returned as null, from a stored date, which comes back already
		/// converted to local time through LastDatePrinted.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastDatePrintedNull { 
			get {
				return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					var v = Row["LastDatePrinted"];
					#pragma warning disable 162
					if (v == DBNull.Value) return null;
					#pragma warning restore 162
					return LastDatePrinted;
				});
			}
		}
		 
		/// <summary>
		/// The foreign key is read under the read lock, but the related lookup by the "ListGender"
		/// relation runs after the lock is released; a DBNull key yields null without any lookup.
		/// </summary>
		public virtual ListGender Gender {
			get {
				var ocFKValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["GenderUid"];
				});
				if(ocFKValue != DBNull.Value) return (ListGender)GetRelatedObject("ListGender", ocFKValue);
				return null;
			}
			// Passes the local foreign-key column name followed by the related type's key name, so
			// the related object's key is written into GenderUid.
			set {
				this.SetRelatedObject((IEntityObject)value, "GenderUid", "GenderUid");
			}
		}
		
		/// <summary>
		/// This returns a read/write reference to the entity object ListGender_GenderPreferred.  It is recommended to use the GenderPreferred property instead of calling this method for the greatest data integrity.
		/// <para>It is considered a 'Extended' related load and it uses the greatest negotiated loading lock on the object.</para>
		/// </summary>
		/// <returns>An object of type ListGender with key values of GenderUid=[Gender.GenderUid] <para>Returns null if the foreign key value is DBNull</para>
		/// </returns>        		
		public virtual ListGender GenderPreferred {
			// Unlike Gender, the whole lookup runs inside the read lock and goes through
			// GetObjectFromTable with LoadRules.Preferred instead of the registered relation.
			get {
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
    				object ocFKValue = Row["GenderUid"];
    				if (ocFKValue != DBNull.Value) return Context.GetObjectFromTable<ListGender>(ocFKValue, ObjectContext.LoadRules.Preferred); else
    				return null;
				});
			}
			// Same assignment as the Gender setter; both properties write the same GenderUid
			// column.
			set {
				this.SetRelatedObject((IEntityObject)value, "GenderUid", "GenderUid");
			}
		}
		 
		/// <summary>
		/// Resolves AgeTimeTypeUid against ListTimeType; the setter maps the local AgeTimeTypeUid
		/// column to the related TimeTypeUid key.
		/// </summary>
		public virtual ListTimeType AgeTimeType {
			get {
				var ocFKValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["AgeTimeTypeUid"];
				});
				if(ocFKValue != DBNull.Value) return (ListTimeType)GetRelatedObject("ListTimeType", ocFKValue);
				return null;
			}
			set {
				this.SetRelatedObject((IEntityObject)value, "AgeTimeTypeUid", "TimeTypeUid");
			}
		}
		
		/// <summary>
		/// This returns a read/write reference to the entity object ListTimeType_AgeTimeTypePreferred.  It is recommended to use the AgeTimeTypePreferred property instead of calling this method for the greatest data integrity.
		/// <para>It is considered a 'Extended' related load and it uses the greatest negotiated loading lock on the object.</para>
		/// </summary>
		/// <returns>An object of type ListTimeType with key values of TimeTypeUid=[ViewFNCEduFormAssociation.AgeTimeTypeUid] <para>Returns null if the foreign key value is DBNull</para>
		/// </returns>        		
		public virtual ListTimeType AgeTimeTypePreferred {
			// Preferred-load variant of AgeTimeType, performed entirely inside the read lock.
			get {
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
    				object ocFKValue = Row["AgeTimeTypeUid"];
    				if (ocFKValue != DBNull.Value) return Context.GetObjectFromTable<ListTimeType>(ocFKValue, ObjectContext.LoadRules.Preferred); else
    				return null;
				});
			}
			set {
				this.SetRelatedObject((IEntityObject)value, "AgeTimeTypeUid", "TimeTypeUid");
			}
		}
		 
		/// <summary>
		/// Same ListTimeType target as AgeTimeType, but keyed by RecurTimeTypeUid, so each property
		/// can point at a different time type.
		/// </summary>
		public virtual ListTimeType RecurTimeType {
			get {
				var ocFKValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["RecurTimeTypeUid"];
				});
				if(ocFKValue != DBNull.Value) return (ListTimeType)GetRelatedObject("ListTimeType", ocFKValue);
				return null;
			}
			set {
				this.SetRelatedObject((IEntityObject)value, "RecurTimeTypeUid", "TimeTypeUid");
			}
		}
		
		/// <summary>
		/// This returns a read/write reference to the entity object ListTimeType_RecurTimeTypePreferred.  It is recommended to use the RecurTimeTypePreferred property instead of calling this method for the greatest data integrity.
		/// <para>It is considered a 'Extended' related load and it uses the greatest negotiated loading lock on the object.</para>
		/// </summary>
		/// <returns>An object of type ListTimeType with key values of TimeTypeUid=[ViewFNCEduFormAssociation.RecurTimeTypeUid] <para>Returns null if the foreign key value is DBNull</para>
		/// </returns>        		
		public virtual ListTimeType RecurTimeTypePreferred {
			// Preferred-load variant of RecurTimeType; a DBNull key returns null.
			get {
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
    				object ocFKValue = Row["RecurTimeTypeUid"];
    				if (ocFKValue != DBNull.Value) return Context.GetObjectFromTable<ListTimeType>(ocFKValue, ObjectContext.LoadRules.Preferred); else
    				return null;
				});
			}
			set {
				this.SetRelatedObject((IEntityObject)value, "RecurTimeTypeUid", "TimeTypeUid");
			}
		}
		 
		/// <summary>
		/// Resolves EduFormUid to its ListEduForm; setting it fills one of the two foreign keys
		/// that IsComplete requires.
		/// </summary>
		public virtual ListEduForm EduForm {
			get {
				var ocFKValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["EduFormUid"];
				});
				if(ocFKValue != DBNull.Value) return (ListEduForm)GetRelatedObject("ListEduForm", ocFKValue);
				return null;
			}
			set {
				this.SetRelatedObject((IEntityObject)value, "EduFormUid", "EduFormUid");
			}
		}
		
		/// <summary>
		/// This returns a read/write reference to the entity object ListEduForm_EduFormPreferred.  It is recommended to use the EduFormPreferred property instead of calling this method for the greatest data integrity.
		/// <para>It is considered a 'Extended' related load and it uses the greatest negotiated loading lock on the object.</para>
		/// </summary>
		/// <returns>An object of type ListEduForm with key values of EduFormUid=[ListEduForm_RelEduFormAssociation.EduFormUid] <para>Returns null if the foreign key value is DBNull</para>
		/// </returns>        		
		public virtual ListEduForm EduFormPreferred {
			// Preferred-load variant of EduForm, read inside the lock.
			get {
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
    				object ocFKValue = Row["EduFormUid"];
    				if (ocFKValue != DBNull.Value) return Context.GetObjectFromTable<ListEduForm>(ocFKValue, ObjectContext.LoadRules.Preferred); else
    				return null;
				});
			}
			set {
				this.SetRelatedObject((IEntityObject)value, "EduFormUid", "EduFormUid");
			}
		}
		 
		/// <summary>
		/// Resolves EduFormAssociationUid to its ListEduFormAssociation; setting it fills the other
		/// foreign key that IsComplete requires.
		/// </summary>
		public virtual ListEduFormAssociation EduFormAssociation {
			get {
				var ocFKValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					return Row["EduFormAssociationUid"];
				});
				if(ocFKValue != DBNull.Value) return (ListEduFormAssociation)GetRelatedObject("ListEduFormAssociation", ocFKValue);
				return null;
			}
			set {
				this.SetRelatedObject((IEntityObject)value, "EduFormAssociationUid", "EduFormAssociationUid");
			}
		}
		
		/// <summary>
		/// This returns a read/write reference to the entity object ListEduFormAssociation_EduFormAssociationPreferred.  It is recommended to use the EduFormAssociationPreferred property instead of calling this method for the greatest data integrity.
		/// <para>It is considered a 'Extended' related load and it uses the greatest negotiated loading lock on the object.</para>
		/// </summary>
		/// <returns>An object of type ListEduFormAssociation with key values of EduFormAssociationUid=[ListEduFormAssociation_RelEduFormAssociation.EduFormAssociationUid] <para>Returns null if the foreign key value is DBNull</para>
		/// </returns>        		
		public virtual ListEduFormAssociation EduFormAssociationPreferred {
			// Preferred-load variant of EduFormAssociation; a DBNull key returns null.
			get {
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
    				object ocFKValue = Row["EduFormAssociationUid"];
    				if (ocFKValue != DBNull.Value) return Context.GetObjectFromTable<ListEduFormAssociation>(ocFKValue, ObjectContext.LoadRules.Preferred); else
    				return null;
				});
			}
			set {
				this.SetRelatedObject((IEntityObject)value, "EduFormAssociationUid", "EduFormAssociationUid");
			}
		}
				         
        /// <summary>
        /// Each child relation field is assigned once in the constructor, so its property always
        /// returns the same instance that was registered with AddRelation.
        /// </summary>
        private readonly RelEduFormCCSymptomRelation _RelEduFormCCSymptomRelEduFormAssociation;
        public RelEduFormCCSymptomRelation RelEduFormCCSymptomRelEduFormAssociation {
        	get { return this._RelEduFormCCSymptomRelEduFormAssociation; }
        }
        private readonly RelEduFormDiagnosisRelation _RelEduFormDiagnosisRelEduFormAssociation;
        public RelEduFormDiagnosisRelation RelEduFormDiagnosisRelEduFormAssociation {
        	get { return this._RelEduFormDiagnosisRelEduFormAssociation; }
        }
        private readonly RelEduFormObservationItemRelation _RelEduFormObservationItemRelEduFormAssociation;
        public RelEduFormObservationItemRelation RelEduFormObservationItemRelEduFormAssociation {
        	get { return this._RelEduFormObservationItemRelEduFormAssociation; }
        }
        private readonly RelEduFormProcedureRelation _RelEduFormProcedureRelEduFormAssociation;
        public RelEduFormProcedureRelation RelEduFormProcedureRelEduFormAssociation {
        	get { return this._RelEduFormProcedureRelEduFormAssociation; }
        }
					
		/// <summary>
		/// Reports whether a named column holds DBNull, under the read lock; any name not listed,
		/// related-object names included, returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName){
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
			{
				switch(propName) {   
					case "RelEduFormAssociationUid": return (Row["RelEduFormAssociationUid"] == DBNull.Value);
					case "EduFormAssociationUid": return (Row["EduFormAssociationUid"] == DBNull.Value);
					case "EduFormUid": return (Row["EduFormUid"] == DBNull.Value);
					case "Smoker": return (Row["Smoker"] == DBNull.Value);
					case "Underweight": return (Row["Underweight"] == DBNull.Value);
					case "Overweight": return (Row["Overweight"] == DBNull.Value);
					case "RecurrenceInterval": return (Row["RecurrenceInterval"] == DBNull.Value);
					case "RecurTimeTypeUid": return (Row["RecurTimeTypeUid"] == DBNull.Value);
					case "GenderUid": return (Row["GenderUid"] == DBNull.Value);
					case "AgeFrom": return (Row["AgeFrom"] == DBNull.Value);
					case "AgeTo": return (Row["AgeTo"] == DBNull.Value);
					case "AgeTimeTypeUid": return (Row["AgeTimeTypeUid"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					case "LastDatePrinted": return (Row["LastDatePrinted"] == DBNull.Value);
					default: break;
				}
				return false;
			});
		}
		
		/// <summary>
		/// True only when the seven required columns are non-null; a new row already has five of
		/// them from the constructor defaults, so it becomes complete once EduFormAssociationUid
		/// and EduFormUid are set.
		/// </summary>
		public override bool IsComplete {
			get {
				return (Row["RelEduFormAssociationUid"] != DBNull.Value && Row["EduFormAssociationUid"] != DBNull.Value && Row["EduFormUid"] != DBNull.Value && Row["Smoker"] != DBNull.Value && Row["Underweight"] != DBNull.Value && Row["Overweight"] != DBNull.Value && Row["UserDefined"] != DBNull.Value);
			}
		}		
		
		/// <summary>
		/// Name-based access to the typed properties: nullable-style columns return null for
		/// DBNull, Guid columns go straight to their getters, relation names return the related
		/// object, and unknown names fall through to the base implementation.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName)
			{ 
				case "RelEduFormAssociationUid": return this.RelEduFormAssociationUid;
				case "EduFormAssociationUid": return this.EduFormAssociationUid;
				case "EduFormUid": return this.EduFormUid;
				case "Smoker": 
					if (this.Row["Smoker"] == DBNull.Value) return null;
					else return this.Smoker;
				case "Underweight": 
					if (this.Row["Underweight"] == DBNull.Value) return null;
					else return this.Underweight;
				case "Overweight": 
					if (this.Row["Overweight"] == DBNull.Value) return null;
					else return this.Overweight;
				case "RecurrenceInterval": 
					if (this.Row["RecurrenceInterval"] == DBNull.Value) return null;
					else return this.RecurrenceInterval;
				case "RecurTimeTypeUid": return this.RecurTimeTypeUid;
				case "GenderUid": return this.GenderUid;
				case "AgeFrom": 
					if (this.Row["AgeFrom"] == DBNull.Value) return null;
					else return this.AgeFrom;
				case "AgeTo": 
					if (this.Row["AgeTo"] == DBNull.Value) return null;
					else return this.AgeTo;
				case "AgeTimeTypeUid": return this.AgeTimeTypeUid;
				case "UserDefined": 
					if (this.Row["UserDefined"] == DBNull.Value) return null;
					else return this.UserDefined;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": 
					if (this.Row["LastModifiedDate"] == DBNull.Value) return null;
					else return this.LastModifiedDate;
				case "LastDatePrinted": 
					if (this.Row["LastDatePrinted"] == DBNull.Value) return null;
					else return this.LastDatePrinted;
				case "Gender": return this.Gender;		
				case "AgeTimeType": return this.AgeTimeType;		
				case "RecurTimeType": return this.RecurTimeType;		
				case "EduForm": return this.EduForm;		
				case "EduFormAssociation": return this.EduFormAssociation;		
				default: break;
			}
			return base.GetProperty(propName);
		}

		
	}
#endregion
#region ViewFNCEduFormAssociation Collection Class generated code
	/// <summary>
	/// Collection over a relation whose members are ViewFNCEduFormAssociation entities; the results
	/// are always copied into new lists rather than exposing the relation itself.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFNCEduFormAssociationRelation : ObjectRelationBase<ViewFNCEduFormAssociation>
	{
		/// <summary>
		/// The short form omits the update and delete rules and leaves them to the base class.
		/// </summary>
		public ViewFNCEduFormAssociationRelation(IEntityObject eo, string aRelation) : 
			base(eo, aRelation) {
		}
		public ViewFNCEduFormAssociationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule) {
		}
		
		/// <summary>
		/// Builds a new list from the entity-map factory on every call, so a caller never holds the
		/// relation's own storage.
		/// </summary>
		public IEntityObjectList<ViewFNCEduFormAssociation> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFNCEduFormAssociation>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Copies the members into a fresh list sorted by one property in the given direction.
		/// </summary>
		public IEntityObjectList<ViewFNCEduFormAssociation> GetSortedList(string propName, SortDirection dir) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFNCEduFormAssociation>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
			
		/// <summary>
		/// Multi-key form: sorts the fresh list by several properties, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewFNCEduFormAssociation> GetSortedList(string[] propertyNames, SortDirection dir)	{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFNCEduFormAssociation>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Sorts the fresh copy with a caller-supplied comparer instead of by property names.
		/// </summary>
		public IEntityObjectList<ViewFNCEduFormAssociation> GetSortedList(System.Collections.IComparer comparer) {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFNCEduFormAssociation>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find only to narrow its result to the typed list; the filtering itself is
		/// done by the base.
		/// </summary>
		public new IEntityObjectList<ViewFNCEduFormAssociation> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewFNCEduFormAssociation>)(base.Find(qualifierFormat, parameters));
		}
				
	}
#endregion
#region ViewFNCEduFormAssociation Factory Class generated code
	/// <summary>
	/// Context-bound factory for loading ViewFNCEduFormAssociation entities by key, qualifier or
	/// stored procedure.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFNCEduFormAssociationFactory : ObjectFactoryView<ViewFNCEduFormAssociation> {
		public ViewFNCEduFormAssociationFactory(ObjectContext context) : base(context) { }
		
		/// <summary>
		/// Loads the entity again by its Guid key through ReloadObject rather than returning a
		/// cached copy.
		/// </summary>
		public ViewFNCEduFormAssociation ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}		
		
		/// <summary>
		/// Hides the base FindObject to expose a strongly typed Guid lookup.
		/// </summary>
		public new ViewFNCEduFormAssociation FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}
		
		public IEntityObjectList<ViewFNCEduFormAssociation> Find(Qualifier q) {
			return base.Find(q);		
		}
		
		/// <summary>
		/// Formats the string and parameters into a Qualifier, then follows the same path as
		/// Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<ViewFNCEduFormAssociation> Find(string qualifierFormat, params object[] parameters) {
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);			
		}
				
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ViewFNCEduFormAssociation> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewFNCEduFormAssociation>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Hides the base FindAllObjects only to return the strongly typed list.
		/// </summary>
		public new IEntityObjectList<ViewFNCEduFormAssociation> FindAllObjects() {
			return (IEntityObjectList<ViewFNCEduFormAssociation>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Delegates to Context.ReplaceEntityList for the named stored procedure and casts the
		/// result to the typed list.
		/// </summary>
		public	IEntityObjectList<ViewFNCEduFormAssociation> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewFNCEduFormAssociation>)Context.ReplaceEntityList(sSPName, args);
		}
	}
#endregion
}
