/*
 * Wraps one DataRow of the ListAdmissionType table as a typed entity: each property reads or
 * writes its own column through GetRowValue and SetRowValue, and the name-keyed GetProperty,
 * SetProperty and IsDBNullValue route the same column names either to those properties or straight
 * to the row. A newly created row gets default values under the context's table write lock before
 * the SuperbillUB relation is attached. LastModifiedDate is kept in UTC in the row and shown in
 * local time. SetProperty maps null to DBNull for every column except the two Guid ones, which get
 * Guid.Empty.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListAdmissionTypeBase : EntityObject<ListAdmissionType>
    {	
        /// <summary>
        /// Holds the SuperbillUB objects linked to this admission type; it is assigned once in the
        /// constructor and returned as is by the SuperbillUBAdmissionType property.
        /// </summary>
        private readonly SuperbillUBRelation _SuperbillUBAdmissionType;
    	
        public ListAdmissionTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, and each one only where the column
            // is still DBNull, so values already on the row are kept; the edits run inside the
            // context's write lock for this table.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>
				{
					if (Row["AdmissionTypeUid"] == DBNull.Value)
						Row["AdmissionTypeUid"] = Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				// UserDefined defaults to 1 and LastModifiedDate to the current UTC time, which
				// matches the UTC storage the LastModifiedDate property reads back.
				if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // The relation is built with Rule.None for update and delete, then registered together
            // with the RelationInfo that the entity map holds under the same name.
            _SuperbillUBAdmissionType  = new SuperbillUBRelation(this, "SuperbillUBAdmissionType", Rule.None, Rule.None); 
            this.AddRelation("SuperbillUBAdmissionType", base.EntityMap.GetRelationInfo("SuperbillUBAdmissionType"), _SuperbillUBAdmissionType);
        }

        public virtual System.Guid AdmissionTypeUid
        {
			  get
			  {
                return GetRowValue<System.Guid>( "AdmissionTypeUid",false);
			  }
			  set
			  {
                SetRowValue<System.Guid>("AdmissionTypeUid", value, true);
			  }
        }

        public virtual string ExternalID
        {
			  get
			  {
                return GetRowValue<string>( "ExternalID",false);
			  }
			  set
			  {
                SetRowValue<string>("ExternalID", value, false);
			  }
        }

        public virtual System.Boolean Inactive
        {
			  get
			  {
                return GetRowValue<System.Boolean>( "Inactive",true);
			  }
			  set
			  {
                SetRowValue<System.Boolean>("Inactive", value, true);
			  }
        }

        public virtual string Name
        {
			  get
			  {
                return GetRowValue<string>( "Name",true);
			  }
			  set
			  {
                SetRowValue<string>("Name", value, true);
			  }
        }

        public virtual string ANSICode
        {
			  get
			  {
                return GetRowValue<string>( "ANSICode",false);
			  }
			  set
			  {
                SetRowValue<string>("ANSICode", value, false);
			  }
        }

        public virtual string Notes
        {
			  get
			  {
                return GetRowValue<string>( "Notes",false);
			  }
			  set
			  {
                SetRowValue<string>("Notes", value, false);
			  }
        }

        public virtual System.Int16 UserDefined
        {
			  get
			  {
                return GetRowValue<System.Int16>( "UserDefined",true);
			  }
			  set
			  {
                SetRowValue<System.Int16>("UserDefined", value, true);
			  }
        }

        public virtual System.Guid LastModifiedByUid
        {
			  get
			  {
                return GetRowValue<System.Guid>( "LastModifiedByUid",false);
			  }
			  set
			  {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			  }
        }

        /// <summary>
        /// Stored as UTC, returned as local time, with DateTime.MinValue passed through unchanged
        /// in both directions so it is not shifted by the zone offset. Example in a UTC+2 zone:
        /// setting 10:00 local stores 08:00, and reading gives 10:00 back.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
			  get
			  {
                DateTime dt = GetRowValue<System.DateTime>( "LastModifiedDate",true);
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			  }
			  set
			  {
			    DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime leaves a value of Kind Utc as it is and treats Local or
                // Unspecified values as local time.
                SetRowValue<System.DateTime>("LastModifiedDate", dt==DateTime.MinValue? dt : dt.ToUniversalTime(), true);
			  }
        }
        public SuperbillUBRelation SuperbillUBAdmissionType
        {
            get
            {
                return _SuperbillUBAdmissionType;
            }

        }

        /// <summary>
        /// Reports whether a named column holds DBNull, reading under the table's read lock; names
        /// not listed return false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,()=>
			{
				return propName switch
				{
					"AdmissionTypeUid" => base.Row["AdmissionTypeUid"] == DBNull.Value ,
					"ExternalID" => base.Row["ExternalID"] == DBNull.Value ,
					"Inactive" => base.Row["Inactive"] == DBNull.Value ,
					"Name" => base.Row["Name"] == DBNull.Value ,
					"ANSICode" => base.Row["ANSICode"] == DBNull.Value ,
					"Notes" => base.Row["Notes"] == DBNull.Value ,
					"UserDefined" => base.Row["UserDefined"] == DBNull.Value ,
					"LastModifiedByUid" => base.Row["LastModifiedByUid"] == DBNull.Value ,
					"LastModifiedDate" => base.Row["LastModifiedDate"] == DBNull.Value ,
					_ => false
				};}
            );
        }
        /// <summary>
        /// Only these four columns are examined; the other five columns may be DBNull and the
        /// object still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // where non nullable database columns are mapped
                return
                    base.Row["AdmissionTypeUid"] != DBNull.Value &&
                    base.Row["Inactive"] != DBNull.Value &&
                    base.Row["Name"] != DBNull.Value &&
                    base.Row["UserDefined"] != DBNull.Value ;
            }
        }

        /// <summary>
        /// A DBNull column yields null without calling the typed getter; AdmissionTypeUid and
        /// LastModifiedByUid skip that check and always go through their getters. Unknown names
        /// fall back to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            return propName switch
            {
                "AdmissionTypeUid" => this.AdmissionTypeUid,
                "ExternalID" => base.Row["ExternalID"] == DBNull.Value ? null : (object)this.ExternalID,
                "Inactive" => base.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive,
                "Name" => base.Row["Name"] == DBNull.Value ? null : (object)this.Name,
                "ANSICode" => base.Row["ANSICode"] == DBNull.Value ? null : (object)this.ANSICode,
                "Notes" => base.Row["Notes"] == DBNull.Value ? null : (object)this.Notes,
                "UserDefined" => base.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined,
                "LastModifiedByUid" => this.LastModifiedByUid,
                "LastModifiedDate" => base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate,
                _ => base.GetProperty(propName)
            };
        }

        /// <summary>
        /// A null value writes DBNull straight to the row under the write lock, bypassing the typed
        /// setter; other values go through Convert.ChangeType, so the string "2" given for
        /// UserDefined becomes Int16 2, while a value that cannot be converted throws. Names not
        /// handled here go to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "AdmissionTypeUid":
                    // The two Guid columns never receive DBNull here, because null becomes
                    // Guid.Empty. Convert.ChangeType returns a Guid argument as it is but cannot
                    // turn other types such as a string into a Guid and throws
                    // InvalidCastException for them.
                    this.AdmissionTypeUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid));
                    break;
                case "ExternalID":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ExternalID"] = DBNull.Value);
                    else this.ExternalID = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Inactive":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Inactive"] = DBNull.Value);
                    else this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "Name":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Name"] = DBNull.Value);
                    else this.Name = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "ANSICode":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["ANSICode"] = DBNull.Value);
                    else this.ANSICode = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Notes":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Notes"] = DBNull.Value);
                    else this.Notes = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "UserDefined":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["UserDefined"] = DBNull.Value);
                    else this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    // Non-null values go through the LastModifiedDate setter and are converted to
                    // UTC before storage; null writes DBNull without conversion.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = DBNull.Value);
                    else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
