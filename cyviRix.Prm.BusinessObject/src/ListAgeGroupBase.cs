namespace cyviRix.Prm.BusinessObject {
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Collections;
	using Neo.Framework;
	using Neo.Core;
	using System.Data;
	#region class ListAgeGroupBase
	///<summary>
	///The EntityObject wrapper for the age group list
	///</summary>
	///<remarks>
	///This file is managed by Neo Execution Framework</remarks>
	[ExcludeFromCodeCoverage]
	public class ListAgeGroupBase : EntityObject<ListAgeGroup> {
		#region member variables
		private readonly ListPETemplateRelation _ListPETemplateAgeGroup;
		private readonly ListVaccineRelation _ListVaccineAgeGroup;
		private readonly RelCCSymptomHpiRelation _RelCCSymptomHpiAgeGroup;
		private readonly RelCCSymptomHpiCategoryRelation _RelCCSymptomHpiCategoryAgeGroup;
		private readonly RelCCSystemSymptomRelation _RelCCSystemSymptomAgeGroup;
		private readonly RelDpnGroupDpnNodeRelation _RelDpnGroupDpnNodeAgeGroup;
		private readonly RelPETemplateDescriptionRelation _RelPETemplateDescriptionAgeGroup;
		private readonly RelPETemplateParentSystemRelation _RelPETemplateParentSystemAgeGroup;
		private readonly RelPETemplateSymptomRelation _RelPETemplateSymptomAgeGroup;
		private readonly RelPETemplateSystemRelation _RelPETemplateSystemAgeGroup;
		private readonly RelPlanGroupPlanNodeRelation _RelPlanGroupPlanNodeAgeGroup;
		private readonly RelRosSystemSymptomRelation _RelRosSystemSymptomAgeGroup;
		#endregion member variables
		/// <summary>
		/// Only the factory(s) in the constructed type should create me!!
		/// </summary>
		public ListAgeGroupBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				#region new EO default value
				// New rows only. Each default is written under the table's write lock and only
				// where the column is still DBNull, so values the caller already put in the row
				// are kept. Existing rows loaded from the database are never touched here.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["AgeGroupUid"]==DBNull.Value) {
						// A new record gets a fresh random key unless the row already carries one.
						// That lets a caller pick the key through the factory's CreateObject.
						Row["AgeGroupUid"] = Guid.NewGuid();
					}
					if (Row["Inactive"]==DBNull.Value) {
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"]==DBNull.Value) {
						// The default timestamp is taken in UTC to match the setter, which stores
						// UTC. The getter converts it back to local time.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
					if (Row["UserDefined"]==DBNull.Value) {
						// A new record defaults to UserDefined = 1. Together with AgeGroupUid,
						// Inactive and Name, this column must be non-null for IsComplete to hold.
						Row["UserDefined"] = 1;
					}
				});
				#endregion new EO default value
			}
			#region create one-to-many relation objects
			// Each relation names its update rule and then its delete rule. Every relation here
			// uses Rule.None for both, except the vaccine relation.
			_ListPETemplateAgeGroup = new ListPETemplateRelation(this , "ListPETemplateAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			// The relation name string must match the name registered in the entity map, or
			// GetRelationInfo will not find the metadata for it.
			AddRelation<ListPETemplate>("ListPETemplateAgeGroup" ,EntityMap.GetRelationInfo("ListPETemplateAgeGroup"), _ListPETemplateAgeGroup );
			// This is the only relation whose delete rule is Rule.Cascade, so deleting an age
			// group also deletes its related ListVaccine rows. The other relations leave their
			// rows in place.
			_ListVaccineAgeGroup = new ListVaccineRelation(this , "ListVaccineAgeGroup", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ListVaccine>("ListVaccineAgeGroup" ,EntityMap.GetRelationInfo("ListVaccineAgeGroup"), _ListVaccineAgeGroup );
			_RelCCSymptomHpiAgeGroup = new RelCCSymptomHpiRelation(this , "RelCCSymptomHpiAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelCCSymptomHpi>("RelCCSymptomHpiAgeGroup" ,EntityMap.GetRelationInfo("RelCCSymptomHpiAgeGroup"), _RelCCSymptomHpiAgeGroup );
			_RelCCSymptomHpiCategoryAgeGroup = new RelCCSymptomHpiCategoryRelation(this , "RelCCSymptomHpiCategoryAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelCCSymptomHpiCategory>("RelCCSymptomHpiCategoryAgeGroup" ,EntityMap.GetRelationInfo("RelCCSymptomHpiCategoryAgeGroup"), _RelCCSymptomHpiCategoryAgeGroup );
			_RelCCSystemSymptomAgeGroup = new RelCCSystemSymptomRelation(this , "RelCCSystemSymptomAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelCCSystemSymptom>("RelCCSystemSymptomAgeGroup" ,EntityMap.GetRelationInfo("RelCCSystemSymptomAgeGroup"), _RelCCSystemSymptomAgeGroup );
			_RelDpnGroupDpnNodeAgeGroup = new RelDpnGroupDpnNodeRelation(this , "RelDpnGroupDpnNodeAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelDpnGroupDpnNode>("RelDpnGroupDpnNodeAgeGroup" ,EntityMap.GetRelationInfo("RelDpnGroupDpnNodeAgeGroup"), _RelDpnGroupDpnNodeAgeGroup );
			_RelPETemplateDescriptionAgeGroup = new RelPETemplateDescriptionRelation(this , "RelPETemplateDescriptionAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelPETemplateDescription>("RelPETemplateDescriptionAgeGroup" ,EntityMap.GetRelationInfo("RelPETemplateDescriptionAgeGroup"), _RelPETemplateDescriptionAgeGroup );
			_RelPETemplateParentSystemAgeGroup = new RelPETemplateParentSystemRelation(this , "RelPETemplateParentSystemAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelPETemplateParentSystem>("RelPETemplateParentSystemAgeGroup" ,EntityMap.GetRelationInfo("RelPETemplateParentSystemAgeGroup"), _RelPETemplateParentSystemAgeGroup );
			_RelPETemplateSymptomAgeGroup = new RelPETemplateSymptomRelation(this , "RelPETemplateSymptomAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelPETemplateSymptom>("RelPETemplateSymptomAgeGroup" ,EntityMap.GetRelationInfo("RelPETemplateSymptomAgeGroup"), _RelPETemplateSymptomAgeGroup );
			_RelPETemplateSystemAgeGroup = new RelPETemplateSystemRelation(this , "RelPETemplateSystemAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelPETemplateSystem>("RelPETemplateSystemAgeGroup" ,EntityMap.GetRelationInfo("RelPETemplateSystemAgeGroup"), _RelPETemplateSystemAgeGroup );
			_RelPlanGroupPlanNodeAgeGroup = new RelPlanGroupPlanNodeRelation(this , "RelPlanGroupPlanNodeAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelPlanGroupPlanNode>("RelPlanGroupPlanNodeAgeGroup" ,EntityMap.GetRelationInfo("RelPlanGroupPlanNodeAgeGroup"), _RelPlanGroupPlanNodeAgeGroup );
			_RelRosSystemSymptomAgeGroup = new RelRosSystemSymptomRelation(this , "RelRosSystemSymptomAgeGroup", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<RelRosSystemSymptom>("RelRosSystemSymptomAgeGroup" ,EntityMap.GetRelationInfo("RelRosSystemSymptomAgeGroup"), _RelRosSystemSymptomAgeGroup );
			#endregion create one-to-many relation object
		}
		#region PrimaryKey property accessors
		/// <summary>	アイテムUID	</summary>
		/// <value>	The value of AGE_GROUP_UID in database table	</value>
		public virtual System.Guid AgeGroupUid {
			get {
				return GetRowValue<System.Guid>("AgeGroupUid", false);
			}
			set {
				SetRowValue<System.Guid>("AgeGroupUid",value , true);
			}
		}
		#endregion PrimaryKey property accessors
		#region properties accessors
		/// <summary>	外部ID	</summary>
		/// <value>	The value of EXTERNAL_ID in database table	</value>
		public virtual string ExternalID {
			get {
				return GetRowValue<string>("ExternalID", false);
			}
			set {
				SetRowValue<string>("ExternalID",value , false);
			}
		}
		/// <summary>	無効	</summary>
		/// <value>	The value of INACTIVE in database table	</value>
		public virtual bool Inactive {
			get {
				return GetRowValue<bool>("Inactive", true);
			}
			set {
				SetRowValue<bool>("Inactive",value , true);
			}
		}
		/// <summary>	アイテム名	</summary>
		/// <value>	The value of NAME in database table	</value>
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			}
			set {
				SetRowValue<string>("Name",value , true);
			}
		}
		/// <summary>	開始日	</summary>
		/// <value>	The value of START_DAYS in database table	</value>
		public virtual int StartDays {
			get {
				return GetRowValue<int>("StartDays", false);
			}
			set {
				SetRowValue<int>("StartDays", value , false);
			}
		}
		/// <summary>	開始日	</summary>
		/// <value>	The value of START_DAYS in database table	</value>
		/// <remarks>This property is Nullable value access.</remarks>
		public virtual int? StartDaysNull {
			// This is a nullable view of StartDays. A DBNull column gives null instead of the
			// default value the plain int property would give.
			get {
				object v;
				// The check and the read happen under one read lock, so the column cannot change
				// between the DBNull test and the value read.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					v = Row["StartDays"];
					if (v == DBNull.Value) {
						return null;
					}
					return new Nullable<int>(StartDays);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Assigning null writes DBNull directly, which clears the column. Any other
					// value goes through the typed StartDays setter.
					if (!value.HasValue) {
						Row["StartDays"] = DBNull.Value;
						return;
					}
					StartDays = value.Value;
				});
			}
		}
		/// <summary>	終了日	</summary>
		/// <value>	The value of END_DAYS in database table	</value>
		public virtual int EndDays {
			get {
				return GetRowValue<int>("EndDays", false);
			}
			set {
				SetRowValue<int>("EndDays", value , false);
			}
		}
		/// <summary>	終了日	</summary>
		/// <value>	The value of END_DAYS in database table	</value>
		/// <remarks>This property is Nullable value access.</remarks>
		public virtual int? EndDaysNull {
			// This is a nullable view of EndDays and works the same way as StartDaysNull. A DBNull
			// column gives null.
			get {
				object v;
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					v = Row["EndDays"];
					if (v == DBNull.Value) {
						return null;
					}
					return new Nullable<int>(EndDays);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					// Assigning null clears the column to DBNull. Any other value goes through the
					// typed EndDays setter.
					if (!value.HasValue) {
						Row["EndDays"] = DBNull.Value;
						return;
					}
					EndDays = value.Value;
				});
			}
		}
		/// <summary>	備考	</summary>
		/// <value>	The value of NOTES in database table	</value>
		public virtual string Notes {
			get {
				return GetRowValue<string>("Notes", false);
			}
			set {
				SetRowValue<string>("Notes",value , false);
			}
		}
		/// <summary>	最終更新者UID	</summary>
		/// <value>	The value of LAST_MODIFIED_BY_UID in database table	</value>
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid",value , false);
			}
		}
		/// <summary>	最終更新日時	</summary>
		/// <value>	The value of LAST_MODIFIED_DATE in database table	</value>
		public virtual System.DateTime LastModifiedDate {
			get {
				// The column holds UTC. DateTime.MinValue is passed through without conversion so
				// an unset value stays MinValue and is not shifted by the local offset.
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				// Example: at UTC+9, a stored 00:00 UTC is returned as 09:00 local time.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set {
				// The incoming value is stored as UTC, with MinValue kept as is. A local 09:00 at
				// UTC+9 is stored as 00:00.
				DateTime parameterValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate",parameterValue == DateTime.MinValue ? parameterValue : parameterValue.ToUniversalTime() , true);
			}
		}
		/// <summary>	定義元区分	</summary>
		/// <value>	The value of USER_DEFINED in database table	</value>
		public virtual System.Int16 UserDefined {
			get {
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set {
				SetRowValue<System.Int16>("UserDefined",value , true);
			}
		}
		#endregion properties accessors
		#region one-to-many relation accessors
		/// <summary>New relation type with underscore to access one-to-many relation ListPETemplateAgeGroup of ListPETemplate</summary>
		public ListPETemplateRelation ListPETemplateAgeGroup {
			get { return _ListPETemplateAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation ListVaccineAgeGroup of ListVaccine</summary>
		public ListVaccineRelation ListVaccineAgeGroup {
			get { return _ListVaccineAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelCCSymptomHpiAgeGroup of RelCCSymptomHpi</summary>
		public RelCCSymptomHpiRelation RelCCSymptomHpiAgeGroup {
			get { return _RelCCSymptomHpiAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelCCSymptomHpiCategoryAgeGroup of RelCCSymptomHpiCategory</summary>
		public RelCCSymptomHpiCategoryRelation RelCCSymptomHpiCategoryAgeGroup {
			get { return _RelCCSymptomHpiCategoryAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelCCSystemSymptomAgeGroup of RelCCSystemSymptom</summary>
		public RelCCSystemSymptomRelation RelCCSystemSymptomAgeGroup {
			get { return _RelCCSystemSymptomAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelDpnGroupDpnNodeAgeGroup of RelDpnGroupDpnNode</summary>
		public RelDpnGroupDpnNodeRelation RelDpnGroupDpnNodeAgeGroup {
			get { return _RelDpnGroupDpnNodeAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelPETemplateDescriptionAgeGroup of RelPETemplateDescription</summary>
		public RelPETemplateDescriptionRelation RelPETemplateDescriptionAgeGroup {
			get { return _RelPETemplateDescriptionAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelPETemplateParentSystemAgeGroup of RelPETemplateParentSystem</summary>
		public RelPETemplateParentSystemRelation RelPETemplateParentSystemAgeGroup {
			get { return _RelPETemplateParentSystemAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelPETemplateSymptomAgeGroup of RelPETemplateSymptom</summary>
		public RelPETemplateSymptomRelation RelPETemplateSymptomAgeGroup {
			get { return _RelPETemplateSymptomAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelPETemplateSystemAgeGroup of RelPETemplateSystem</summary>
		public RelPETemplateSystemRelation RelPETemplateSystemAgeGroup {
			get { return _RelPETemplateSystemAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelPlanGroupPlanNodeAgeGroup of RelPlanGroupPlanNode</summary>
		public RelPlanGroupPlanNodeRelation RelPlanGroupPlanNodeAgeGroup {
			get { return _RelPlanGroupPlanNodeAgeGroup; }
		}
		/// <summary>New relation type with underscore to access one-to-many relation RelRosSystemSymptomAgeGroup of RelRosSystemSymptom</summary>
		public RelRosSystemSymptomRelation RelRosSystemSymptomAgeGroup {
			get { return _RelRosSystemSymptomAgeGroup; }
		}
		#endregion one-to-many relation accessors
		#region EntityObject level methods
		/// <summary>Check whether the value of the field is defined in the bank</summary>
		/// <returns>true if value is NULL in the database</returns>
		public override bool IsDBNullValue(string propName) {
			// This answers the question by property name under the table's read lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "AgeGroupUid": return Row["AgeGroupUid"]==DBNull.Value;
					case "ExternalID": return Row["ExternalID"]==DBNull.Value;
					case "Inactive": return Row["Inactive"]==DBNull.Value;
					case "Name": return Row["Name"]==DBNull.Value;
					case "StartDays": return Row["StartDays"]==DBNull.Value;
					case "EndDays": return Row["EndDays"]==DBNull.Value;
					case "Notes": return Row["Notes"]==DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"]==DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"]==DBNull.Value;
					case "UserDefined": return Row["UserDefined"]==DBNull.Value;
				}
				// A name that is not one of this entity's columns returns false rather than
				// throwing, so an unknown name reads as "not null".
				return false;
			});
		}
		/// <summary>
		/// Checks whether all required fields have a value
		/// </summary>
		/// <returns>true if EntityObject is complete</returns>
		public override bool IsComplete {
			get {
				// Only these four columns are required. ExternalID, StartDays, EndDays, Notes,
				// LastModifiedByUid and LastModifiedDate may stay DBNull on a complete record.
				return Row["AgeGroupUid"]!=DBNull.Value
				&& Row["Inactive"]!=DBNull.Value
				&& Row["Name"]!=DBNull.Value
				&& Row["UserDefined"]!=DBNull.Value;
			}
		}
		/// <summary>
		/// This method returns a value of the field (column) by name in the bank
		/// </summary>
		/// <param name="propName">Name of the field</param>
		/// <returns>The value of the requested field</returns>
		public override object GetProperty(string propName) {
			// For nullable columns, a DBNull value comes back as null instead of the typed
			// default.
			switch (propName) {
				// The two Guid columns, AgeGroupUid and LastModifiedByUid, are returned through
				// their typed getters with no DBNull check.
				case "AgeGroupUid": return this.AgeGroupUid;
				case "ExternalID": if (Row["ExternalID"]==DBNull.Value) { return null; }; return this.ExternalID;
				case "Inactive": if (Row["Inactive"]==DBNull.Value) { return null; }; return this.Inactive;
				case "Name": if (Row["Name"]==DBNull.Value) { return null; }; return this.Name;
				case "StartDays": if (Row["StartDays"]==DBNull.Value) { return null; }; return this.StartDays;
				case "EndDays": if (Row["EndDays"]==DBNull.Value) { return null; }; return this.EndDays;
				case "Notes": if (Row["Notes"]==DBNull.Value) { return null; }; return this.Notes;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"]==DBNull.Value) { return null; }; return this.LastModifiedDate;
				case "UserDefined": if (Row["UserDefined"]==DBNull.Value) { return null; }; return this.UserDefined;
				// Names not handled by this entity fall through to the base implementation.
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// This method sets the value of the field (column) by name in the bank
		/// <param name="propName">Name of the field</param>
		/// <param name="value">The field value (object type) to set</param>
		/// </summary>
		public override void SetProperty(string propName, object value) {
			// Values are converted with Convert.ChangeType. A value that cannot be converted
			// throws, for example a non-numeric string given for StartDays. A number outside
			// Int16's range, such as 40000 for UserDefined, throws OverflowException.
			switch (propName) {
				// For the key, a null value becomes Guid.Empty rather than DBNull.
				case "AgeGroupUid": AgeGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));  break;
				// A null value writes DBNull under the write lock and skips the typed setter.
				// Non-null values go through the typed property.
				case "ExternalID": if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); break; } ExternalID = (string) Convert.ChangeType(value, typeof(string));  break;
				case "Inactive": if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); break; } Inactive = (bool) Convert.ChangeType(value, typeof(bool));  break;
				case "Name": if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); break; } Name = (string) Convert.ChangeType(value, typeof(string));  break;
				case "StartDays": if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["StartDays"] = DBNull.Value; }); break; } StartDays = (int) Convert.ChangeType(value, typeof(int));  break;
				case "EndDays": if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["EndDays"] = DBNull.Value; }); break; } EndDays = (int) Convert.ChangeType(value, typeof(int));  break;
				case "Notes": if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); break; } Notes = (string) Convert.ChangeType(value, typeof(string));  break;
				// As with the key, a null value becomes Guid.Empty rather than clearing the
				// column.
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));  break;
				case "LastModifiedDate": if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); break; } LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));  break;
				case "UserDefined": if (value==null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); break; } UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));  break;
				// Names not handled by this entity are passed to the base implementation.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion EntityObject level methods
	}
	#endregion ListAgeGroupBase
	#region class ListAgeGroupRelation
	///<summary>
	///		This is a has-many relation accessor with support for a scalar property accessor
	///	</summary>
	///<remarks>
	///This file is managed by Neo Execution Framework</remarks>
	[ExcludeFromCodeCoverage]
	public class ListAgeGroupRelation : ObjectRelationBase<ListAgeGroup> {
		/// <summary>
		///		Constructor is used internally by EntityObject when creating this type
		/// </summary>
		public ListAgeGroupRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		///		Constructor is used internally by EntityObject when creating this type
		/// </summary>
		public ListAgeGroupRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		///		Return a read-only list of modified rows in the relation
		/// </summary>
		/// <remarks>
		///		This is a read-only copy of the related rows in the database.
		/// </remarks>
		/// <returns> CHILDList </returns>
		public Neo.Core.IEntityObjectList<ListAgeGroup> GetReadOnlyList() {
			// The list is created empty by the entity map factory, then filled with the relation's
			// rows and marked read-only.
			Neo.Core.IEntityObjectList<ListAgeGroup> entities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAgeGroup>();
			CopyToListAndMakeReadOnly(entities);
			return entities;
		}
		/// <summary>
		///		Return a sorted list of the rows in this relation
		/// </summary>
		/// <remarks>
		///		This is a list of the rows in the database and unmodified current rows.
		/// </remarks>
		/// <returns> CHILDList </returns>
		public Neo.Core.IEntityObjectList<ListAgeGroup> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			// The list is sorted by a single property name in the given direction.
			Neo.Core.IEntityObjectList<ListAgeGroup> entities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAgeGroup>();
			CopyToListAndSort(entities, propName, dir);
			return entities;
		}
		/// <summary>
		///		Return a sorted list of the rows in this relation
		/// </summary>
		/// <remarks>
		///		This is a list of the rows in the database and unmodified current rows.
		/// </remarks>
		/// <returns> CHILDList </returns>
		public Neo.Core.IEntityObjectList<ListAgeGroup> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			// The list is sorted by several property names, all in the same direction.
			Neo.Core.IEntityObjectList<ListAgeGroup> entities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAgeGroup>();
			CopyToListAndSort(entities, propertyNames, dir);
			return entities;
		}
		/// <summary>
		///		Return a sorted list of the rows in this relation
		/// </summary>
		/// <remarks>
		///		This is a list of the rows in the database and unmodified current rows.
		/// </remarks>
		/// <returns> CHILDList </returns>
		public Neo.Core.IEntityObjectList<ListAgeGroup> GetSortedList(IComparer comparer) {
			// The list is ordered by the caller's comparer.
			Neo.Core.IEntityObjectList<ListAgeGroup> entities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAgeGroup>();
			CopyToListAndSort(entities, comparer);
			return entities;
		}
		/// <summary>
		///		Used by EntityObject to help with strongly typed Related list
		/// </summary>
		public Neo.Core.IEntityObjectList<ListAgeGroup> Find(string qualifierFormat, params object[] parameters) {
			// The base Find returns the untyped list. The cast through object retypes it as a list
			// of ListAgeGroup.
			Neo.Core.IEntityObjectList<ListAgeGroup> entities = (Neo.Core.IEntityObjectList<ListAgeGroup>)(object)base.Find(qualifierFormat, parameters);
			return entities;
		}
	}
	#endregion ListAgeGroupRelation
	#region class ListAgeGroupFactory
	///<summary>
	///Factory for age group entity objects
	///</summary>
	///<remarks>
	///This file is managed by Neo Execution Framework</remarks>
	[ExcludeFromCodeCoverage]
	public class ListAgeGroupFactory : ObjectFactoryTable<ListAgeGroup> {
		/// <summary>
		///		Constructor - should not be used by programmer to create type. Use Context.GetFactory
		/// </summary>
		public ListAgeGroupFactory(Neo.Core.ObjectContext context) : base(context) {}
		/// <summary>
		///		Template Method to Create A Customized Instance
		/// </summary>
		public ListAgeGroup CreateObject(System.Guid pkvalue) {
			// The key is wrapped in a one-element array because the base factory takes the key
			// columns as an object array. Here the key has a single Guid column.
			return base.CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		///		Method to refresh an Entity Object
		/// </summary>
		public ListAgeGroup ReplaceObject(System.Guid arg0) {
			// This reloads the object with this key through the base ReloadObject.
			return base.ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		///		Find a specific object by the primary key
		/// </summary>
		public ListAgeGroup FindObject(System.Guid arg0) {
			// The lookup is by the single Guid key column. The base result is cast to
			// ListAgeGroup.
			return (ListAgeGroup) base.FindObject(new object[] { arg0 });
		}
		/// <summary>
		///		Find a list of filter by the parameter
		/// </summary>
		public Neo.Core.IEntityObjectList<ListAgeGroup> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		/// <summary>
		///		Find a list with a qualifier string format
		/// </summary>
		public Neo.Core.IEntityObjectList<ListAgeGroup> Find(string qualifierFormat, params object[] parameters) {
			// The format string and parameters are turned into a Qualifier before the search, so
			// values are passed as parameters and not spliced into the text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		///		Method to return a list of customized entities using a stored procedure (e.g. complex SQL)
		///		spName required first parameter - all other parameters should be typed (i.e. DateTime, int, string, etc) and be passed in min
		///		order required by the stored procedure.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListAgeGroup> FetchEntityList(string sSPName, params object[] args) {
			// The stored procedure name comes first. The remaining arguments are passed in the
			// order the procedure expects.
			return (Neo.Core.IEntityObjectList<ListAgeGroup>)(object) base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		///		Method to return a list of default filtered Entity Objects
		/// </summary>
		public Neo.Core.IEntityObjectList<ListAgeGroup> FindAllObjects() {
			// This returns the default-filtered set from the base factory, cast to the typed list.
			return (Neo.Core.IEntityObjectList<ListAgeGroup>)(object) base.FindAllObjects();
		}
		/// <summary>
		///		Method to return a list of customized entities using a stored procedure (e.g. complex SQL)
		///		spName required first parameter - all other parameters should be typed (i.e. DateTime, int, string, etc) and be passed in min
		///		order required by the stored procedure.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListAgeGroup> ReplaceEntityList(string sSPName, params object[] args) {
			// This delegates to the context's ReplaceEntityList rather than to the base factory.
			return (Neo.Core.IEntityObjectList<ListAgeGroup>)(object) Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		///		Find a list with as SQL string with a WHERE clause, with a limit size
		/// </summary>
		/// <param name="limit">the upper limit of the list - used for speed when there are many rows</param>
		public Neo.Core.IEntityObjectList<ListAgeGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The qualifier is built the same way as in Find. The limit caps the number of rows
			// returned.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListAgeGroup>)(object) base.FindWithLimit(limit, q);
		}
	}
	#endregion ListAgeGroupFactory
}
