/*
 * Wraps one data row that ties a form layout to a user setting, exposing its columns as typed
 * properties and its two foreign keys as related-object properties. Reads and writes go through
 * GetRowValue and SetRowValue or run inside Context.EntityObjectLock, which is always given the
 * map's table name. The constructor fills defaults on newly created rows and then registers the
 * FormLayout and UserSetting relations. GetProperty and SetProperty dispatch by property name to
 * the typed members, turning DBNull into null on the way out, and null into DBNull or Guid.Empty
 * on the way in.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{ 
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelFormLayoutUserSettingBase : Neo.Framework.EntityObject<RelFormLayoutUserSetting>
    {
		/// <summary>
		/// For example, a freshly created row whose columns are all DBNull leaves here with a new
		/// Guid key, UserDefined set to 1 and LastModifiedDate set to the current UTC time, while a
		/// row for which IsCreated is false skips the whole block.
		/// </summary>
		public RelFormLayoutUserSettingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults are filled only for newly created rows and only where the value is still
			// DBNull, so values already in the row are kept; this runs under the table write lock.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                if (this.Row["RelFormLayoutUserSettingUid"] == DBNull.Value)
					this.Row["RelFormLayoutUserSettingUid"] = System.Guid.NewGuid();
				if (this.Row["UserDefined"] == DBNull.Value)
					this.Row["UserDefined"] = (System.Int16)1;
				// The default is stored in UTC, which matches the convention the LastModifiedDate
				// property keeps: its setter converts to UTC and its getter converts back to local
				// time.
				if (this.Row["LastModifiedDate"] == DBNull.Value)
					this.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
		// The relations are registered after the defaults; the names must match the map's relation
		// names.
		AddRelation("FormLayout",base.EntityMap.GetRelationInfo("FormLayout"));
		AddRelation("UserSetting",base.EntityMap.GetRelationInfo("UserSetting"));

		}
        public virtual System.Guid RelFormLayoutUserSettingUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("RelFormLayoutUserSettingUid",false);
			}
			set
			{
				// The key setter passes true to SetRowValue, as do the foreign keys and the
				// string, DisplayOrder and LastModifiedDate setters, while the UserDefined and
				// LastModifiedByUid setters pass false.
				SetRowValue<System.Guid>("RelFormLayoutUserSettingUid",value, true);
			}
		}
		
		
        public virtual System.Guid FormLayoutUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("FormLayoutUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("FormLayoutUid",value, true);
			}
		}
		
		
        public virtual System.Guid UserSettingUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("UserSettingUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("UserSettingUid",value, true);
			}
		}
		
		
        public virtual System.String Caption
		{
			get
			{
				return (System.String)GetRowValue<System.String>("Caption",true);
			}
			set
			{
				SetRowValue<System.String>("Caption",value, true);
			}
		}
		
		
        public virtual System.String DataTag
		{
			get
			{
				return (System.String)GetRowValue<System.String>("DataTag",true);
			}
			set
			{
				SetRowValue<System.String>("DataTag",value, true);
			}
		}
		
		
        public virtual System.Int16 DisplayOrder
		{
			get
			{
				return (System.Int16)GetRowValue<System.Int16>("DisplayOrder",true);
			}
			set
			{
				SetRowValue<System.Int16>("DisplayOrder",value, true);
			}
		}
		
		
        public virtual System.String Type
		{
			get
			{
				return (System.String)GetRowValue<System.String>("Type",true);
			}
			set
			{
				SetRowValue<System.String>("Type",value, true);
			}
		}
		
		
        public virtual System.Int16 UserDefined
		{
			get
			{
				// The getter is called with false while the nullable columns pass true; read
				// UserDefinedNull when the row may hold DBNull.
				return (System.Int16)GetRowValue<System.Int16>("UserDefined",false);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined",value, false);
			}
		}
		
		//nullable//
		public virtual System.Int16? UserDefinedNull
		{
			get
			{
				// The DBNull check and the read happen under one read lock, so the value cannot
				// change between them.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					Object dbValue = Row["UserDefined"];
					if (dbValue == DBNull.Value)
						return null;
					else
						return new System.Int16?(UserDefined);
				});
			}
			set
			{
				// The whole choice runs under the write lock, so the null check and the write
				// happen together; null clears the column to DBNull, while a value such as 5 is
				// stored as Int16 5.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (!value.HasValue)
					{
						Row["UserDefined"] = DBNull.Value;
					}
					else
					{
						// Going through the typed setter keeps SetRowValue's handling instead of
						// writing the row directly.
						UserDefined = (System.Int16)value;
					}
				});
			}
		}
        public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid",value, false);
			}
		}
		
		
        public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// For example, a stored 12:00 is returned as 14:00 in a time zone two hours ahead
				// of UTC.
				DateTime lastModifiedDate = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate",true);
				// The row stores UTC and this getter returns local time; MinValue is passed
				// through unchanged because converting it could move it out of range.
				return (lastModifiedDate != DateTime.MinValue
                                ? lastModifiedDate.ToLocalTime()
                                : lastModifiedDate);
			}
			set
			{
				// For example, 14:00 entered in a zone two hours ahead of UTC is stored as 12:00,
				// while a value whose Kind is already Utc is stored as it is.
				DateTime dateValue = (DateTime) Convert.ChangeType(value, typeof (DateTime));
                // Local input is converted to UTC before it is stored, and MinValue again skips
                // conversion.
                SetRowValue<System.DateTime>("LastModifiedDate", (dateValue != DateTime.MinValue ? dateValue.ToUniversalTime() : dateValue), true);
			}
		}
		
        public virtual ListFormLayout FormLayout
		{
			get {
				// Only the key read is locked; the lookup of the related object runs outside the
				// lock.
				Object pkID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormLayoutUid"]);
				// A DBNull foreign key returns null at once; otherwise the related object is
				// looked up by the ListFormLayout table name and the key value.
				if (pkID != DBNull.Value)
					return (ListFormLayout) GetRelatedObject("ListFormLayout",pkID);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "FormLayoutUid", "FormLayoutUid");
			}
		}
        /// <summary>
        /// Unlike FormLayout, the lookup here happens inside the read lock and uses the given
        /// LoadRules flags.
        /// </summary>
        public virtual ListFormLayout FormLayoutPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				Object pkID = Row["FormLayoutUid"];
				if (pkID != DBNull.Value)
					return Context.GetObjectFromTable<ListFormLayout>(pkID, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
				else
					return null;
			});
			}
			set
			{
				// This setter is the same as the FormLayout setter, so assigning either property
				// writes the same FormLayoutUid column.
				SetRelatedObject(value, "FormLayoutUid", "FormLayoutUid");
			}
		}
        public virtual ListUserSetting UserSetting
		{
			get {
				Object pkID = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserSettingUid"]);
				// This follows the FormLayout pattern, with ListUserSetting as the table and
				// UserSettingUid as the key column.
				if (pkID != DBNull.Value)
					return (ListUserSetting) GetRelatedObject("ListUserSetting",pkID);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "UserSettingUid", "UserSettingUid");
			}
		}
        public virtual ListUserSetting UserSettingPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				Object pkID = Row["UserSettingUid"];
				if (pkID != DBNull.Value)
					return Context.GetObjectFromTable<ListUserSetting>(pkID, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred);
				else
					return null;
			});
			}
			set
			{
				SetRelatedObject(value, "UserSettingUid", "UserSettingUid");
			}
		}

		
		/// <summary>
		/// Names that are not columns, including the relation names FormLayout and UserSetting,
		/// return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
					case "RelFormLayoutUserSettingUid" : return (base.Row["RelFormLayoutUserSettingUid"] == DBNull.Value);
					case "FormLayoutUid" : return (base.Row["FormLayoutUid"] == DBNull.Value);
					case "UserSettingUid" : return (base.Row["UserSettingUid"] == DBNull.Value);
					case "Caption" : return (base.Row["Caption"] == DBNull.Value);
					case "DataTag" : return (base.Row["DataTag"] == DBNull.Value);
					case "DisplayOrder" : return (base.Row["DisplayOrder"] == DBNull.Value);
					case "Type" : return (base.Row["Type"] == DBNull.Value);
					case "UserDefined" : return (base.Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid" : return (base.Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate" : return (base.Row["LastModifiedDate"] == DBNull.Value);
				}
				return false;
			});
		}

		public override bool IsComplete {
			get	{
				// Only the non-optional columns are checked; UserDefined, LastModifiedByUid and
				// LastModifiedDate can be DBNull and the object still counts as complete.
				return (base.Row["RelFormLayoutUserSettingUid"] != DBNull.Value &&
				base.Row["FormLayoutUid"] != DBNull.Value &&
				base.Row["UserSettingUid"] != DBNull.Value &&
				base.Row["Caption"] != DBNull.Value &&
				base.Row["DataTag"] != DBNull.Value &&
				base.Row["DisplayOrder"] != DBNull.Value &&
				base.Row["Type"] != DBNull.Value);
			}
		}

		
		public override Object GetProperty(string propName)	{
			switch (propName) {
				// The Guid columns, LastModifiedByUid included, skip the DBNull check and go
				// straight to their typed getters.
				case "RelFormLayoutUserSettingUid" : return RelFormLayoutUserSettingUid;
				case "FormLayoutUid" : return FormLayoutUid;
				case "UserSettingUid" : return UserSettingUid;
				// A DBNull value is returned as null instead of going through the typed getter.
				case "Caption" : return (base.Row["Caption"] == DBNull.Value ? null : Caption );
				case "DataTag" : return (base.Row["DataTag"] == DBNull.Value ? null : DataTag );
				case "DisplayOrder" : return (base.Row["DisplayOrder"] == DBNull.Value ? null : (Object)DisplayOrder );
				case "Type" : return (base.Row["Type"] == DBNull.Value ? null : Type );
				case "UserDefined" : return (base.Row["UserDefined"] == DBNull.Value ? null : (Object)UserDefined );
				case "LastModifiedByUid" : return LastModifiedByUid;
				// Because this goes through the LastModifiedDate property, the caller gets local
				// time, not the UTC value held in the row.
				case "LastModifiedDate" : return (base.Row["LastModifiedDate"] == DBNull.Value ? null : (Object)LastModifiedDate );
				// The relation names return the related objects, which are null when the foreign
				// key is DBNull.
				case "FormLayout" : return this.FormLayout;
				case "UserSetting" : return this.UserSetting;
				default : return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Input is converted with Convert.ChangeType, so SetProperty("DisplayOrder", "7") stores
		/// Int16 7, while a value that cannot be converted, such as "abc" for DisplayOrder, throws
		/// from the conversion.
		/// </summary>
		public override void SetProperty(string propName, Object value)	{
			switch (propName) {
				// Null becomes Guid.Empty, so a Guid column is never set to DBNull through this
				// path.
				case "RelFormLayoutUserSettingUid" : RelFormLayoutUserSettingUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "FormLayoutUid" : FormLayoutUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "UserSettingUid" : UserSettingUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "Caption" : SetCaptionValue(value);  break;
				case "DataTag" : SetDataTagValue(value);  break;
				case "DisplayOrder" : SetDisplayOrderValue(value);  break;
				case "Type" : SetTypeValue(value);  break;
				case "UserDefined" : SetUserDefinedValue(value);  break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "LastModifiedDate" : SetLastModifiedDateValue(value);  break;
				// Unknown names are handed to the base class, so this switch only covers the ten
				// column names.
				default:	 base.SetProperty(propName,value);break;
			}
		}
		
		/// <summary>
		/// Null writes DBNull straight to the row under the write lock; any other value is
		/// converted and then assigned through the typed property, so the setter's own handling
		/// still applies.
		/// </summary>
		void SetCaptionValue(Object value)
		{
			if (value==null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Caption"] = DBNull.Value);
			else
				Caption = (System.String)Convert.ChangeType(value,typeof(System.String));
		}
		void SetDataTagValue(Object value)
		{
			if (value==null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DataTag"] = DBNull.Value);
			else
				DataTag = (System.String)Convert.ChangeType(value,typeof(System.String));
		}
		void SetDisplayOrderValue(Object value)
		{
			if (value==null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
			else
				DisplayOrder = (System.Int16)Convert.ChangeType(value,typeof(System.Int16));
		}
		void SetTypeValue(Object value)
		{
			if (value==null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Type"] = DBNull.Value);
			else
				Type = (System.String)Convert.ChangeType(value,typeof(System.String));
		}
		/// <summary>
		/// After null is written here, UserDefinedNull reads null and GetProperty("UserDefined")
		/// returns null; a value such as "1" is converted to Int16 1.
		/// </summary>
		void SetUserDefinedValue(Object value)
		{
			if (value==null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
			else
				UserDefined = (System.Int16)Convert.ChangeType(value,typeof(System.Int16));
		}
		/// <summary>
		/// Non-null input is converted to DateTime first, so a string is parsed, and the result
		/// then passes through the LastModifiedDate setter, which converts it to UTC.
		/// </summary>
		void SetLastModifiedDateValue(Object value)
		{
			if (value==null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
			else
				LastModifiedDate= (DateTime) Convert.ChangeType(value, typeof (DateTime));
		}
		
    }
}
