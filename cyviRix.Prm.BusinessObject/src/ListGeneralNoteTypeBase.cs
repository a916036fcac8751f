/*
 * Wraps one DataRow of the ListGeneralNoteType table as a typed entity on top of the Neo
 * EntityObject base. The constructor fills defaults into newly created rows and wires up the
 * relation to ListGeneralNote rows. Typed properties then read and write columns through
 * GetRowValue and SetRowValue. GetProperty and SetProperty give access by name, mapping DBNull to
 * null and back, while IsDBNullValue and IsComplete report on the raw row. Row access made
 * directly in this class is wrapped in the context's read or write lock, keyed by the map's table
 * name.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;


using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListGeneralNoteTypeBase : EntityObject<ListGeneralNoteType>
    {
		private readonly ListGeneralNoteRelation _ListGeneralNoteGeneralNoteType; 

        /// <summary>
        /// Defaults are applied only when IsCreated is set, so a row loaded from storage keeps its
        /// stored values, DBNull included.
        /// </summary>
        public ListGeneralNoteTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			
			//	null initialize add-on properties for writes
			if(IsCreated){
  				// Each default is written only while the column is still DBNull, so values already
  				// placed in the row win. A new row gets a fresh Guid key, Inactive false,
  				// UserDefined 1 and the current UTC time, which matches the UTC storage that
  				// LastModifiedDate converts to and from.
  				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
        			() =>
			  			{ 
/*Set non null default if value is DBNull*/
							if (Row["GeneralNoteTypeUid"] == System.DBNull.Value)
								Row["GeneralNoteTypeUid"] = Guid.NewGuid();
/*Set non null default if value is DBNull*/
							if (Row["Inactive"] == System.DBNull.Value)
								Row["Inactive"] = false;
/*Set non null default if value is DBNull*/
							if (Row["UserDefined"] == System.DBNull.Value)
								Row["UserDefined"] = 1;
/*Set non null default if value is DBNull*/
							if (Row["LastModifiedDate"] == System.DBNull.Value)
								Row["LastModifiedDate"] = DateTime.UtcNow;


						}
				);
			}	

			
				// Built for every instance, new or loaded, after the defaults and outside the
				// lock. It uses update rule None and delete rule Cascade. This field is the object
				// that the ListGeneralNoteGeneralNoteType property returns.
				_ListGeneralNoteGeneralNoteType = new ListGeneralNoteRelation(this, "ListGeneralNoteGeneralNoteType", Rule.None, Rule.Cascade);
				// The relation name string is the key that ties this object to its RelationInfo in
				// the entity map, so it must stay identical in both calls.
				AddRelation("ListGeneralNoteGeneralNoteType", EntityMap.GetRelationInfo("ListGeneralNoteGeneralNoteType"), _ListGeneralNoteGeneralNoteType); 
			
        }

		/// <summary>
        /// Gets or Sets the value of GeneralNoteTypeUid
        /// </summary> 
        public virtual System.Guid GeneralNoteTypeUid
        {
            get { return GetRowValue<System.Guid>("GeneralNoteTypeUid", false);}
            set 
			{
		        SetRowValue<System.Guid>("GeneralNoteTypeUid", value, true);
			}        
        }

		/// <summary>
        /// Gets or Sets the value of ExternalID
        /// </summary> 
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false);}
            set 
			{
		        SetRowValue<string>("ExternalID", value, false);
			}        
        }

		/// <summary>
        /// Gets or Sets the value of Name
        /// </summary> 
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true);}
            set 
			{
		        SetRowValue<string>("Name", value, true);
			}        
        }

		/// <summary>
        /// Gets or Sets the value of Notes
        /// </summary> 
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false);}
            set 
			{
		        SetRowValue<string>("Notes", value, false);
			}        
        }

		/// <summary>
        /// Gets or Sets the value of Inactive
        /// </summary> 
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true);}
            set 
			{
		        SetRowValue<bool>("Inactive", value, true);
			}        
        }

		/// <summary>
        /// Gets or Sets the value of UserDefined
        /// </summary> 
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true);}
            set 
			{
		        SetRowValue<short>("UserDefined", value, true);
			}        
        }

		/// <summary>
        /// Gets or Sets the value of LicenseCode
        /// </summary> 
        public virtual string LicenseCode
        {
            get { return GetRowValue<string>("LicenseCode", false);}
            set 
			{
		        SetRowValue<string>("LicenseCode", value, false);
			}        
        }

		/// <summary>
        /// Gets or Sets the value of LastModifiedByUid
        /// </summary> 
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
            set 
			{
		        SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}        
        }

		/// <summary>
        /// Gets or Sets the value of LastModifiedDate
        /// </summary> 
        public virtual DateTime LastModifiedDate
        {
            get 
			{ 
				// The column holds UTC and is returned as local time; for example, 12:00 stored,
				// read in a UTC+2 zone, comes back as 14:00. DateTime.MinValue is returned
				// unchanged so the minimum value is not shifted by a zone offset.
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				if (val != DateTime.MinValue)
					return val.ToLocalTime();
				return val;
			}
            set 
			{ 
				DateTime dtValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
		        // This reverses the getter: 14:00 local in UTC+2 is stored as 12:00, and MinValue
		        // is stored as is. By standard DateTime rules, a value whose Kind is Utc is not
		        // shifted, and Unspecified is treated as local.
		        SetRowValue<DateTime>("LastModifiedDate", (dtValue == DateTime.MinValue ? dtValue : dtValue.ToUniversalTime()), true);
			}        
        }

		
		/// <summary>
		/// Gets a ListGeneralNoteType Relation
		/// </summary>
		public ListGeneralNoteRelation ListGeneralNoteGeneralNoteType
		{
			get
			{
				return _ListGeneralNoteGeneralNoteType;
			}
		}
		

		/// <summary>
		/// Evaluated as one chained comparison under the read lock. Any name outside the nine
		/// columns yields false without consulting the base.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
		        () =>  propName == "GeneralNoteTypeUid" ? Row["GeneralNoteTypeUid"] == System.DBNull.Value : 
					   propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value : 
					   propName == "Name" ? Row["Name"] == System.DBNull.Value : 
					   propName == "Notes" ? Row["Notes"] == System.DBNull.Value : 
					   propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value : 
					   propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value : 
					   propName == "LicenseCode" ? Row["LicenseCode"] == System.DBNull.Value : 
					   propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value : 
					   propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value : 
					 false);
		}

		/// <summary>
		/// True only when GeneralNoteTypeUid, Name, Inactive and UserDefined all hold values. The
		/// trailing true adds nothing, so LastModifiedDate plays no part in the result.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["GeneralNoteTypeUid"] != System.DBNull.Value && 
					   Row["Name"] != System.DBNull.Value && 
					   Row["Inactive"] != System.DBNull.Value && 
					   Row["UserDefined"] != System.DBNull.Value && 
					   true; // LastModifiedDate 
			}
		}

		/// <summary>
		/// For most columns a DBNull value returns null instead of going through the typed getter;
		/// for example, Notes holding DBNull gives null, and "abc" gives "abc". The two Guid
		/// columns always go straight to their getters. Unknown names fall through to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "GeneralNoteTypeUid":
					return GeneralNoteTypeUid;
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : (Object)ExternalID;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : (Object)Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : (Object)Notes;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (Object)Inactive;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (Object)UserDefined;
				case "LicenseCode":
					return Row["LicenseCode"] == DBNull.Value ? null : (Object)LicenseCode;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (Object)LastModifiedDate;
			}
			return base.GetProperty(propName);
		} 

		/// <summary>
		/// For most columns a null value writes DBNull straight into the row under the write lock,
		/// bypassing the typed setter. Non-null values pass through Convert.ChangeType, so the
		/// string "3" for UserDefined becomes short 3, and input that cannot be converted throws
		/// from Convert. The two Guid columns turn null into Guid.Empty rather than DBNull. Every
		/// case returns, so only unmatched names reach base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "GeneralNoteTypeUid":
					GeneralNoteTypeUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
        					() =>Row["ExternalID"] = DBNull.Value );
					else		 
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
        					() =>Row["Name"] = DBNull.Value );
					else		 
						Name = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
        					() =>Row["Notes"] = DBNull.Value );
					else		 
						Notes = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
        					() =>Row["Inactive"] = DBNull.Value );
					else		 
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					return;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
        					() =>Row["UserDefined"] = DBNull.Value );
					else		 
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					return;
				case "LicenseCode":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
        					() =>Row["LicenseCode"] = DBNull.Value );
					else		 
						LicenseCode = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
        					() =>Row["LastModifiedDate"] = DBNull.Value);
					else		 
					 	LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
			}
			base.SetProperty(propName, value);
		}
	}
}
