using Neo.Core;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Framework;
using System.Security.Cryptography;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Base object that maps to the table FormularyOrg in the Prm database
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FormularyOrgBase: EntityObject<FormularyOrg>
	{

	
		/// <summary>
		/// Constructor that is used internally by the DataContext for the management of EntityObjects.
		/// </summary>
		/// <param name="aRow"> The datarow of the object </param>
		/// <param name="aContext"> The ObjectContext the object belongs to. </param>
		public FormularyOrgBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// new rows of this type
			if (IsCreated) //new row
			{   
				// Defaults are written under the table's write lock so that no other access to the
				// same table sees the row half filled. Each column is set only when still DBNull,
				// so a value the caller already put in the row is kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() =>
					{
						// A fresh Guid is the key of the new record, so two records created back
						// to back never share one.
						if (Row["FormularyOrgUid"] == DBNull.Value)
							Row["FormularyOrgUid"] = Guid.NewGuid();
						if (Row["Inactive"] == DBNull.Value)
							Row["Inactive"] = false;
						// New records point at a fixed vendor Guid until a caller assigns another.
						// Because this column is never left DBNull here, the FormularyVendor
						// relation resolves from the start.
						if (Row["FormularyVendorUid"] == DBNull.Value)
							Row["FormularyVendorUid"] = new Guid("00000000-0000-0000-0000-000000000001");
						// Records made through this constructor count as user defined (1).
						// Imported records are expected to set this column themselves.
						if (Row["UserDefined"] == DBNull.Value)
							Row["UserDefined"] = 1;
						// The first version of a new record is 1, not 0.
						if (Row["ImportedVersion"] == DBNull.Value)
							Row["ImportedVersion"] = 1;
						// The time is stored in UTC, matching the LastModifiedDate setter, which
						// converts local time to UTC before writing.
						if (Row["LastModifiedDate"] == DBNull.Value)
							Row["LastModifiedDate"] = DateTime.UtcNow;
					}); // end lock		
			}

			// Each relation name registered here is the same string that GetProperty accepts for
			// the related object. Renaming one side without the other breaks lookup by name.
			AddRelation("FormularyIdentifier", 
				EntityMap.GetRelationInfo("FormularyIdentifier"));
			AddRelation("FormularyVendor", 
				EntityMap.GetRelationInfo("FormularyVendor"));
			AddRelation("RelativeCostLimitFormularyStatus", 
				EntityMap.GetRelationInfo("RelativeCostLimitFormularyStatus"));
			AddRelation("UnlistedBrandFormularyStatus", 
				EntityMap.GetRelationInfo("UnlistedBrandFormularyStatus"));
			AddRelation("UnlistedBrandOTCFormularyStatus", 
				EntityMap.GetRelationInfo("UnlistedBrandOTCFormularyStatus"));
			AddRelation("UnlistedGenericFormularyStatus", 
				EntityMap.GetRelationInfo("UnlistedGenericFormularyStatus"));
			AddRelation("UnlistedGenericOTCFormularyStatus", 
				EntityMap.GetRelationInfo("UnlistedGenericOTCFormularyStatus"));
			AddRelation("UnlistedSuppliesFormularyStatus", 
				EntityMap.GetRelationInfo("UnlistedSuppliesFormularyStatus"));
		}//end constructor

		/// <summary>
		/// Property for Native FormularyOrgUid
		/// Supports native properties
		public virtual System.Guid FormularyOrgUid
		{
			// When the column is DBNull, the result depends on GetRowValue. GetProperty returns
			// this value directly, with no DBNull check.
			get
			{
				return GetRowValue<System.Guid>("FormularyOrgUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FormularyOrgUid", value, true);
			}
		}

		/// <summary>
		/// Property for Native ExternalID
		/// Supports native properties
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		/// <summary>
		/// Property for Native Inactive
		/// Supports native properties
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		/// <summary>
		/// Property for Native Name
		/// Supports native properties
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}

		/// <summary>
		/// Property for Native FormularyIdentifierUid
		/// Supports native properties
		public virtual System.Guid FormularyIdentifierUid
		{
			get
			{
				return GetRowValue<System.Guid>("FormularyIdentifierUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FormularyIdentifierUid", value, true);
			}
		}

		/// <summary>
		/// Property for Native Address1
		/// Supports native properties
		public virtual System.String Address1
		{
			get
			{
				return GetRowValue<System.String>("Address1", false);
			}
			set
			{
				SetRowValue<System.String>("Address1", value, false);
			}
		}

		/// <summary>
		/// Property for Native Address2
		/// Supports native properties
		public virtual System.String Address2
		{
			get
			{
				return GetRowValue<System.String>("Address2", false);
			}
			set
			{
				SetRowValue<System.String>("Address2", value, false);
			}
		}

		/// <summary>
		/// Property for Native City
		/// Supports native properties
		public virtual System.String City
		{
			get
			{
				return GetRowValue<System.String>("City", false);
			}
			set
			{
				SetRowValue<System.String>("City", value, false);
			}
		}

		/// <summary>
		/// Property for Native State
		/// Supports native properties
		public virtual System.String State
		{
			get
			{
				return GetRowValue<System.String>("State", false);
			}
			set
			{
				SetRowValue<System.String>("State", value, false);
			}
		}

		/// <summary>
		/// Property for Native Zip
		/// Supports native properties
		public virtual System.String Zip
		{
			get
			{
				return GetRowValue<System.String>("Zip", false);
			}
			set
			{
				SetRowValue<System.String>("Zip", value, false);
			}
		}

		/// <summary>
		/// Property for Native Country
		/// Supports native properties
		public virtual System.String Country
		{
			get
			{
				return GetRowValue<System.String>("Country", false);
			}
			set
			{
				SetRowValue<System.String>("Country", value, false);
			}
		}

		/// <summary>
		/// Property for Native PhoneNumber
		/// Supports native properties
		public virtual System.String PhoneNumber
		{
			get
			{
				return GetRowValue<System.String>("PhoneNumber", false);
			}
			set
			{
				SetRowValue<System.String>("PhoneNumber", value, false);
			}
		}

		/// <summary>
		/// Property for Native FormularyVendorUid
		/// Supports native properties
		public virtual System.Guid FormularyVendorUid
		{
			get
			{
				return GetRowValue<System.Guid>("FormularyVendorUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FormularyVendorUid", value, true);
			}
		}

		/// <summary>
		/// Property for Native UnlistedBrandFormularyStatusUid
		/// Supports native properties
		public virtual System.Guid UnlistedBrandFormularyStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("UnlistedBrandFormularyStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UnlistedBrandFormularyStatusUid", value, false);
			}
		}

		/// <summary>
		/// Property for Native UnlistedGenericFormularyStatusUid
		/// Supports native properties
		public virtual System.Guid UnlistedGenericFormularyStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("UnlistedGenericFormularyStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UnlistedGenericFormularyStatusUid", value, false);
			}
		}

		/// <summary>
		/// Property for Native UnlistedBrandOTCFormularyStatusUid
		/// Supports native properties
		public virtual System.Guid UnlistedBrandOTCFormularyStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("UnlistedBrandOTCFormularyStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UnlistedBrandOTCFormularyStatusUid", value, false);
			}
		}

		/// <summary>
		/// Property for Native UnlistedGenericOTCFormularyStatusUid
		/// Supports native properties
		public virtual System.Guid UnlistedGenericOTCFormularyStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("UnlistedGenericOTCFormularyStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UnlistedGenericOTCFormularyStatusUid", value, false);
			}
		}

		/// <summary>
		/// Property for Native UnlistedSuppliesFormularyStatusUid
		/// Supports native properties
		public virtual System.Guid UnlistedSuppliesFormularyStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("UnlistedSuppliesFormularyStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UnlistedSuppliesFormularyStatusUid", value, false);
			}
		}

		/// <summary>
		/// Property for Native RelativeCostLimitFormularyStatusUid
		/// Supports native properties
		public virtual System.Guid RelativeCostLimitFormularyStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelativeCostLimitFormularyStatusUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelativeCostLimitFormularyStatusUid", value, false);
			}
		}

		/// <summary>
		/// Property for Native LastDownloadedDate
		/// Supports native properties
		public virtual System.DateTime LastDownloadedDate
		{
			get
			{
				// The column holds UTC. DateTime.MinValue is left as is, because converting it to
				// local time could shift it below the valid range or away from the sentinel.
				DateTime value = GetRowValue<System.DateTime>("LastDownloadedDate", false);
				if (value != DateTime.MinValue)
				{
					value = value.ToLocalTime();	
				}
				return value;
			}
			set
			{
				// Convert.ChangeType keeps the value a DateTime. Its Kind decides how
				// ToUniversalTime treats it: Unspecified and Local values are shifted, Utc values
				// are kept.
				DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// MinValue is stored unchanged, so a value read back as MinValue still compares
				// equal to the sentinel.
				SetRowValue<System.DateTime>("LastDownloadedDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), false);
			}
		}		
		/// <summary>
		/// Property for Nullable LastDownloadedDateNull
		/// Supports native properties
		public virtual System.Nullable<System.DateTime> LastDownloadedDateNull
		{
			get
			{
				// A DBNull column comes back as null instead of the MinValue the plain property
				// would give. The non-null path goes through LastDownloadedDate so the caller gets
				// local time.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName,
					() => {
						object num = Row["LastDownloadedDate"];
						if (num == DBNull.Value)
							return null;
						return LastDownloadedDate;					
					});

			}
			set
			{
				// Null clears the column to DBNull. Any other value goes through the
				// LastDownloadedDate setter, so the UTC conversion happens in one place.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (value == null)
						Row["LastDownloadedDate"] = DBNull.Value;
					else
						LastDownloadedDate = value.Value;
				});
			}
		}

		/// <summary>
		/// Property for Native SourceName
		/// Supports native properties
		public virtual System.String SourceName
		{
			get
			{
				return GetRowValue<System.String>("SourceName", false);
			}
			set
			{
				SetRowValue<System.String>("SourceName", value, false);
			}
		}

		/// <summary>
		/// Property for Native PayorID
		/// Supports native properties
		public virtual System.String PayorID
		{
			get
			{
				return GetRowValue<System.String>("PayorID", false);
			}
			set
			{
				SetRowValue<System.String>("PayorID", value, false);
			}
		}

		/// <summary>
		/// Property for Native FormularyID
		/// Supports native properties
		public virtual System.String FormularyID
		{
			get
			{
				return GetRowValue<System.String>("FormularyID", false);
			}
			set
			{
				SetRowValue<System.String>("FormularyID", value, false);
			}
		}

		/// <summary>
		/// Property for Native UserDefined
		/// Supports native properties
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// Property for Native Notes
		/// Supports native properties
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}

		/// <summary>
		/// Property for Native ImportedVersion
		/// Supports native properties
		public virtual System.Int64 ImportedVersion
		{
			get
			{
				return GetRowValue<System.Int64>("ImportedVersion", true);
			}
			set
			{
				SetRowValue<System.Int64>("ImportedVersion", value, true);
			}
		}

		/// <summary>
		/// Property for Native LastModifiedByUid
		/// Supports native properties
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Property for Native LastModifiedDate
		/// Supports native properties
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Same rule as LastDownloadedDate: stored in UTC, returned in local time, MinValue
				// passed through unchanged.
				DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (value != DateTime.MinValue)
				{
					value = value.ToLocalTime();	
				}
				return value;
			}
			set
			{
				DateTime dateValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// MinValue is not converted, so a zero date stays a zero date in the row.
				SetRowValue<System.DateTime>("LastModifiedDate", dateValue == DateTime.MinValue ? dateValue : dateValue.ToUniversalTime(), true);
			}
		}		
		/// <summary>
		/// Relation to the domain object ListFormularyIdentifier based on the foreign key FormularyIdentifierUid
		/// Try to get the parent ListFormularyIdentifier; may return null.
		/// It is recommended to use the FormularyIdentifierPreferred property
		/// </summary>
		public virtual ListFormularyIdentifier FormularyIdentifier 
		{
			get
			{
				// Only the key read is done under the read lock. The related object is fetched
				// after the lock is released.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						return Row["FormularyIdentifierUid"];
					}
				);

				// A DBNull key means no related record, and null is returned. A Guid key is passed
				// on as the raw row value.
				if (value == DBNull.Value)  
					return null;
				return (ListFormularyIdentifier)GetRelatedObject("ListFormularyIdentifier", value);   
			}				
			// The first column name is the key on this row. The second is the key on the related
			// row; here both use the same name.
			set
			{
				SetRelatedObject(value, "FormularyIdentifierUid", "FormularyIdentifierUid");	
			}
		}

		/// <summary>
		/// return the preferred value of FormularyIdentifier
		/// Will try to get the peer from insert cache then from the peer table
		/// </summary> 
		public virtual ListFormularyIdentifier FormularyIdentifierPreferred 
		{
			get
			{
				// Unlike FormularyIdentifier, the lookup happens inside the read lock.
				// LoadRules.Preferred lets a related record that was created but not yet
				// saved be found before the table is queried.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["FormularyIdentifierUid"];
					if (obj != DBNull.Value)   //if null value then return null
					{
						return Context.GetObjectFromTable<ListFormularyIdentifier>(obj, ObjectContext.LoadRules.Preferred);						
					}
					return null;
				}
				);
			}				
			set
			{
				SetRelatedObject(value, "FormularyIdentifierUid", "FormularyIdentifierUid");	
			}
		}
		/// <summary>
		/// Relation to the domain object ListFormularyVendor based on the foreign key FormularyVendorUid
		/// Try to get the parent ListFormularyVendor; may return null.
		/// It is recommended to use the FormularyVendorPreferred property
		/// </summary>
		public virtual ListFormularyVendor FormularyVendor 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						return Row["FormularyVendorUid"];
					}
				);

				if (value == DBNull.Value)  
					return null;
				return (ListFormularyVendor)GetRelatedObject("ListFormularyVendor", value);   
			}				
			set
			{
				SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid");	
			}
		}

		/// <summary>
		/// return the preferred value of FormularyVendor
		/// Will try to get the peer from insert cache then from the peer table
		/// </summary> 
		public virtual ListFormularyVendor FormularyVendorPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["FormularyVendorUid"];
					if (obj != DBNull.Value)   //if null value then return null
					{
						return Context.GetObjectFromTable<ListFormularyVendor>(obj, ObjectContext.LoadRules.Preferred);						
					}
					return null;
				}
				);
			}				
			set
			{
				SetRelatedObject(value, "FormularyVendorUid", "FormularyVendorUid");	
			}
		}
		/// <summary>
		/// Relation to the domain object ListFormularyProdCostIndex based on the foreign key RelativeCostLimitFormularyStatusUid
		/// Try to get the parent ListFormularyProdCostIndex; may return null.
		/// It is recommended to use the RelativeCostLimitFormularyStatusPreferred property
		/// </summary>
		public virtual ListFormularyProdCostIndex RelativeCostLimitFormularyStatus 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						return Row["RelativeCostLimitFormularyStatusUid"];
					}
				);

				if (value == DBNull.Value)  
					return null;
				return (ListFormularyProdCostIndex)GetRelatedObject("ListFormularyProdCostIndex", value);   
			}				
			set
			{
				// This row's RelativeCostLimitFormularyStatusUid column is matched to
				// FormularyProdCostIndexUid on the related table. The column names differ, so both
				// must be given.
				SetRelatedObject(value, "RelativeCostLimitFormularyStatusUid", "FormularyProdCostIndexUid");	
			}
		}

		/// <summary>
		/// return the preferred value of RelativeCostLimitFormularyStatus
		/// Will try to get the peer from insert cache then from the peer table
		/// </summary> 
		public virtual ListFormularyProdCostIndex RelativeCostLimitFormularyStatusPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["RelativeCostLimitFormularyStatusUid"];
					if (obj != DBNull.Value)   //if null value then return null
					{
						return Context.GetObjectFromTable<ListFormularyProdCostIndex>(obj, ObjectContext.LoadRules.Preferred);						
					}
					return null;
				}
				);
			}				
			set
			{
				SetRelatedObject(value, "RelativeCostLimitFormularyStatusUid", "FormularyProdCostIndexUid");	
			}
		}
		/// <summary>
		/// Relation to the domain object ListFormularyProdFormuStat based on the foreign key UnlistedBrandFormularyStatusUid
		/// Try to get the parent ListFormularyProdFormuStat; may return null.
		/// It is recommended to use the UnlistedBrandFormularyStatusPreferred property
		/// </summary>
		public virtual ListFormularyProdFormuStat UnlistedBrandFormularyStatus 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						return Row["UnlistedBrandFormularyStatusUid"];
					}
				);

				if (value == DBNull.Value)  
					return null;
				return (ListFormularyProdFormuStat)GetRelatedObject("ListFormularyProdFormuStat", value);   
			}				
			set
			{
				// The key on the related row is FormularyProdFormuStatUid. All five Unlisted
				// status relations point at the same related table, each through its own column
				// here.
				SetRelatedObject(value, "UnlistedBrandFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}

		/// <summary>
		/// return the preferred value of UnlistedBrandFormularyStatus
		/// Will try to get the peer from insert cache then from the peer table
		/// </summary> 
		public virtual ListFormularyProdFormuStat UnlistedBrandFormularyStatusPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["UnlistedBrandFormularyStatusUid"];
					if (obj != DBNull.Value)   //if null value then return null
					{
						return Context.GetObjectFromTable<ListFormularyProdFormuStat>(obj, ObjectContext.LoadRules.Preferred);						
					}
					return null;
				}
				);
			}				
			set
			{
				SetRelatedObject(value, "UnlistedBrandFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}
		/// <summary>
		/// Relation to the domain object ListFormularyProdFormuStat based on the foreign key UnlistedBrandOTCFormularyStatusUid
		/// Try to get the parent ListFormularyProdFormuStat; may return null.
		/// It is recommended to use the UnlistedBrandOTCFormularyStatusPreferred property
		/// </summary>
		public virtual ListFormularyProdFormuStat UnlistedBrandOTCFormularyStatus 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						return Row["UnlistedBrandOTCFormularyStatusUid"];
					}
				);

				if (value == DBNull.Value)  
					return null;
				return (ListFormularyProdFormuStat)GetRelatedObject("ListFormularyProdFormuStat", value);   
			}				
			set
			{
				SetRelatedObject(value, "UnlistedBrandOTCFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}

		/// <summary>
		/// return the preferred value of UnlistedBrandOTCFormularyStatus
		/// Will try to get the peer from insert cache then from the peer table
		/// </summary> 
		public virtual ListFormularyProdFormuStat UnlistedBrandOTCFormularyStatusPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["UnlistedBrandOTCFormularyStatusUid"];
					if (obj != DBNull.Value)   //if null value then return null
					{
						return Context.GetObjectFromTable<ListFormularyProdFormuStat>(obj, ObjectContext.LoadRules.Preferred);						
					}
					return null;
				}
				);
			}				
			set
			{
				SetRelatedObject(value, "UnlistedBrandOTCFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}
		/// <summary>
		/// Relation to the domain object ListFormularyProdFormuStat based on the foreign key UnlistedGenericFormularyStatusUid
		/// Try to get the parent ListFormularyProdFormuStat; may return null.
		/// It is recommended to use the UnlistedGenericFormularyStatusPreferred property
		/// </summary>
		public virtual ListFormularyProdFormuStat UnlistedGenericFormularyStatus 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						return Row["UnlistedGenericFormularyStatusUid"];
					}
				);

				if (value == DBNull.Value)  
					return null;
				return (ListFormularyProdFormuStat)GetRelatedObject("ListFormularyProdFormuStat", value);   
			}				
			set
			{
				SetRelatedObject(value, "UnlistedGenericFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}

		/// <summary>
		/// return the preferred value of UnlistedGenericFormularyStatus
		/// Will try to get the peer from insert cache then from the peer table
		/// </summary> 
		public virtual ListFormularyProdFormuStat UnlistedGenericFormularyStatusPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["UnlistedGenericFormularyStatusUid"];
					if (obj != DBNull.Value)   //if null value then return null
					{
						return Context.GetObjectFromTable<ListFormularyProdFormuStat>(obj, ObjectContext.LoadRules.Preferred);						
					}
					return null;
				}
				);
			}				
			set
			{
				SetRelatedObject(value, "UnlistedGenericFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}
		/// <summary>
		/// Relation to the domain object ListFormularyProdFormuStat based on the foreign key UnlistedGenericOTCFormularyStatusUid
		/// Try to get the parent ListFormularyProdFormuStat; may return null.
		/// It is recommended to use the UnlistedGenericOTCFormularyStatusPreferred property
		/// </summary>
		public virtual ListFormularyProdFormuStat UnlistedGenericOTCFormularyStatus 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						return Row["UnlistedGenericOTCFormularyStatusUid"];
					}
				);

				if (value == DBNull.Value)  
					return null;
				return (ListFormularyProdFormuStat)GetRelatedObject("ListFormularyProdFormuStat", value);   
			}				
			set
			{
				SetRelatedObject(value, "UnlistedGenericOTCFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}

		/// <summary>
		/// return the preferred value of UnlistedGenericOTCFormularyStatus
		/// Will try to get the peer from insert cache then from the peer table
		/// </summary> 
		public virtual ListFormularyProdFormuStat UnlistedGenericOTCFormularyStatusPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["UnlistedGenericOTCFormularyStatusUid"];
					if (obj != DBNull.Value)   //if null value then return null
					{
						return Context.GetObjectFromTable<ListFormularyProdFormuStat>(obj, ObjectContext.LoadRules.Preferred);						
					}
					return null;
				}
				);
			}				
			set
			{
				SetRelatedObject(value, "UnlistedGenericOTCFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}
		/// <summary>
		/// Relation to the domain object ListFormularyProdFormuStat based on the foreign key UnlistedSuppliesFormularyStatusUid
		/// Try to get the parent ListFormularyProdFormuStat; may return null.
		/// It is recommended to use the UnlistedSuppliesFormularyStatusPreferred property
		/// </summary>
		public virtual ListFormularyProdFormuStat UnlistedSuppliesFormularyStatus 
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						return Row["UnlistedSuppliesFormularyStatusUid"];
					}
				);

				if (value == DBNull.Value)  
					return null;
				return (ListFormularyProdFormuStat)GetRelatedObject("ListFormularyProdFormuStat", value);   
			}				
			set
			{
				SetRelatedObject(value, "UnlistedSuppliesFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}

		/// <summary>
		/// return the preferred value of UnlistedSuppliesFormularyStatus
		/// Will try to get the peer from insert cache then from the peer table
		/// </summary> 
		public virtual ListFormularyProdFormuStat UnlistedSuppliesFormularyStatusPreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object obj = Row["UnlistedSuppliesFormularyStatusUid"];
					if (obj != DBNull.Value)   //if null value then return null
					{
						return Context.GetObjectFromTable<ListFormularyProdFormuStat>(obj, ObjectContext.LoadRules.Preferred);						
					}
					return null;
				}
				);
			}				
			set
			{
				SetRelatedObject(value, "UnlistedSuppliesFormularyStatusUid", "FormularyProdFormuStatUid");	
			}
		}
		/// <summary>
		/// This property is used to determin if a property in the object contains a DBNull value.
		/// </summary>
		/// <returns>
		/// Returns true if the a property value is DB null. Returns false if the property value is not DBNull.
		/// </returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under one read lock, so each answer reflects a single
			// consistent view of the row.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() =>
				{
					switch(propName)
					{

						case "FormularyOrgUid":
							return (Row["FormularyOrgUid"] == DBNull.Value);

						case "ExternalID":
							return (Row["ExternalID"] == DBNull.Value);

						case "Inactive":
							return (Row["Inactive"] == DBNull.Value);

						case "Name":
							return (Row["Name"] == DBNull.Value);

						case "FormularyIdentifierUid":
							return (Row["FormularyIdentifierUid"] == DBNull.Value);

						case "Address1":
							return (Row["Address1"] == DBNull.Value);

						case "Address2":
							return (Row["Address2"] == DBNull.Value);

						case "City":
							return (Row["City"] == DBNull.Value);

						case "State":
							return (Row["State"] == DBNull.Value);

						case "Zip":
							return (Row["Zip"] == DBNull.Value);

						case "Country":
							return (Row["Country"] == DBNull.Value);

						case "PhoneNumber":
							return (Row["PhoneNumber"] == DBNull.Value);

						case "FormularyVendorUid":
							return (Row["FormularyVendorUid"] == DBNull.Value);

						case "UnlistedBrandFormularyStatusUid":
							return (Row["UnlistedBrandFormularyStatusUid"] == DBNull.Value);

						case "UnlistedGenericFormularyStatusUid":
							return (Row["UnlistedGenericFormularyStatusUid"] == DBNull.Value);

						case "UnlistedBrandOTCFormularyStatusUid":
							return (Row["UnlistedBrandOTCFormularyStatusUid"] == DBNull.Value);

						case "UnlistedGenericOTCFormularyStatusUid":
							return (Row["UnlistedGenericOTCFormularyStatusUid"] == DBNull.Value);

						case "UnlistedSuppliesFormularyStatusUid":
							return (Row["UnlistedSuppliesFormularyStatusUid"] == DBNull.Value);

						case "RelativeCostLimitFormularyStatusUid":
							return (Row["RelativeCostLimitFormularyStatusUid"] == DBNull.Value);

						case "LastDownloadedDate":
							return (Row["LastDownloadedDate"] == DBNull.Value);

						case "SourceName":
							return (Row["SourceName"] == DBNull.Value);

						case "PayorID":
							return (Row["PayorID"] == DBNull.Value);

						case "FormularyID":
							return (Row["FormularyID"] == DBNull.Value);

						case "UserDefined":
							return (Row["UserDefined"] == DBNull.Value);

						case "Notes":
							return (Row["Notes"] == DBNull.Value);

						case "ImportedVersion":
							return (Row["ImportedVersion"] == DBNull.Value);

						case "LastModifiedByUid":
							return (Row["LastModifiedByUid"] == DBNull.Value);

						case "LastModifiedDate":
							return (Row["LastModifiedDate"] == DBNull.Value);

						// A name not listed here returns false, not an error, and the base class
						// is not consulted. A property added to the table must be added here too,
						// or it always reports as not DBNull.
						default:
							return false;
					}
				}
			);
		}

		/// <summary>
		/// This property indicates that all required fields have been assigned to this object. 
		/// </summary>
		public override bool IsComplete
		{ 
			get
			{ 
				// These are the columns treated as required. The constructor already fills all of
				// them except Name and FormularyIdentifierUid, so a new record is complete once
				// those two are set.
				return  (Row["FormularyOrgUid"] != DBNull.Value) 
						&& (Row["Inactive"] != DBNull.Value) 
						&& (Row["Name"] != DBNull.Value) 
						&& (Row["FormularyIdentifierUid"] != DBNull.Value) 
						&& (Row["FormularyVendorUid"] != DBNull.Value) 
						&& (Row["UserDefined"] != DBNull.Value) 
						&& (Row["ImportedVersion"] != DBNull.Value) 
						; 
			}
		}
		/// <summary>
		/// Method for getting values (native and relationships) using a string, typically for controlbinding
		/// </summary>
		/// <param name="propName"> Name of native property or a relationship property </param> 
		public override object GetProperty(string propName)
		{
			// Fields whose column may be DBNull return null rather than a typed default, so bound
			// controls can show them as empty. Guid fields are returned without that check.
			switch (propName )
			{
				// There is no DBNull check here. For a DBNull key the result is whatever the typed
				// getter gives.
				case "FormularyOrgUid":
                    return FormularyOrgUid;

				case "ExternalID":
					if ( Row["ExternalID"] == DBNull.Value)
						return null;
                    return ExternalID;

				case "Inactive":
					if ( Row["Inactive"] == DBNull.Value)
						return null;
                    return Inactive;

				case "Name":
					if ( Row["Name"] == DBNull.Value)
						return null;
                    return Name;

				case "FormularyIdentifierUid":
                    return FormularyIdentifierUid;

				case "Address1":
					if ( Row["Address1"] == DBNull.Value)
						return null;
                    return Address1;

				case "Address2":
					if ( Row["Address2"] == DBNull.Value)
						return null;
                    return Address2;

				case "City":
					if ( Row["City"] == DBNull.Value)
						return null;
                    return City;

				case "State":
					if ( Row["State"] == DBNull.Value)
						return null;
                    return State;

				case "Zip":
					if ( Row["Zip"] == DBNull.Value)
						return null;
                    return Zip;

				case "Country":
					if ( Row["Country"] == DBNull.Value)
						return null;
                    return Country;

				case "PhoneNumber":
					if ( Row["PhoneNumber"] == DBNull.Value)
						return null;
                    return PhoneNumber;

				case "FormularyVendorUid":
                    return FormularyVendorUid;

				case "UnlistedBrandFormularyStatusUid":
                    return UnlistedBrandFormularyStatusUid;

				case "UnlistedGenericFormularyStatusUid":
                    return UnlistedGenericFormularyStatusUid;

				case "UnlistedBrandOTCFormularyStatusUid":
                    return UnlistedBrandOTCFormularyStatusUid;

				case "UnlistedGenericOTCFormularyStatusUid":
                    return UnlistedGenericOTCFormularyStatusUid;

				case "UnlistedSuppliesFormularyStatusUid":
                    return UnlistedSuppliesFormularyStatusUid;

				case "RelativeCostLimitFormularyStatusUid":
                    return RelativeCostLimitFormularyStatusUid;

				// The value is returned in local time, through the property getter.
				case "LastDownloadedDate":
					if ( Row["LastDownloadedDate"] == DBNull.Value)
						return null;
                    return LastDownloadedDate;

				case "SourceName":
					if ( Row["SourceName"] == DBNull.Value)
						return null;
                    return SourceName;

				case "PayorID":
					if ( Row["PayorID"] == DBNull.Value)
						return null;
                    return PayorID;

				case "FormularyID":
					if ( Row["FormularyID"] == DBNull.Value)
						return null;
                    return FormularyID;

				case "UserDefined":
					if ( Row["UserDefined"] == DBNull.Value)
						return null;
                    return UserDefined;

				case "Notes":
					if ( Row["Notes"] == DBNull.Value)
						return null;
                    return Notes;

				case "ImportedVersion":
					if ( Row["ImportedVersion"] == DBNull.Value)
						return null;
                    return ImportedVersion;

				case "LastModifiedByUid":
                    return LastModifiedByUid;

				case "LastModifiedDate":
					if ( Row["LastModifiedDate"] == DBNull.Value)
						return null;
                    return LastModifiedDate;

				// This goes through GetRelatedObject, not the cache-first Preferred lookup, so a
				// related record that is only in the insert cache may come back null here.
				case "FormularyIdentifier":
					return FormularyIdentifier;

				case "FormularyVendor":
					return FormularyVendor;

				case "RelativeCostLimitFormularyStatus":
					return RelativeCostLimitFormularyStatus;

				case "UnlistedBrandFormularyStatus":
					return UnlistedBrandFormularyStatus;

				case "UnlistedBrandOTCFormularyStatus":
					return UnlistedBrandOTCFormularyStatus;

				case "UnlistedGenericFormularyStatus":
					return UnlistedGenericFormularyStatus;

				case "UnlistedGenericOTCFormularyStatus":
					return UnlistedGenericOTCFormularyStatus;

				case "UnlistedSuppliesFormularyStatus":
					return UnlistedSuppliesFormularyStatus;
			}
			// Names not handled here fall through to the base class, which may know further
			// properties.
			return base.GetProperty (propName);
		}
		/// <summary>
		/// Sets a native property or a relationship object on this instance. 
		///<remarks> Supports native types only, partly for controlbinding</remarks>
		///</summary>
		/// <param name="propName">Name of property.</param>
		/// <param name="value">Value to set the property to.</param>
		public override void SetProperty(string propName, object value)
		{
			// Each case takes a loosely typed value from binding and converts it with
			// Convert.ChangeType. A value that cannot be converted throws InvalidCastException or
			// FormatException, and the row is left unchanged.
			switch (propName)
			{
				case "FormularyOrgUid":
					// Null becomes Guid.Empty, not DBNull, so the column always holds a Guid after
					// this call.
					FormularyOrgUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "ExternalID":
					// Null clears the column to DBNull under the write lock instead of storing an
					// empty string.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["ExternalID"] = DBNull.Value;} );
					else 
						ExternalID =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "Inactive":
					// Null clears a required column. IsComplete is false until it is set again.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["Inactive"] = DBNull.Value;} );
					else 
						Inactive =  (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["Name"] = DBNull.Value;} );
					else 
						Name =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "FormularyIdentifierUid":
					// As with the key, null is stored as Guid.Empty. The FormularyIdentifier
					// relation then looks up Guid.Empty instead of returning null.
					FormularyIdentifierUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "Address1":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["Address1"] = DBNull.Value;} );
					else 
						Address1 =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "Address2":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["Address2"] = DBNull.Value;} );
					else 
						Address2 =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "City":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["City"] = DBNull.Value;} );
					else 
						City =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "State":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["State"] = DBNull.Value;} );
					else 
						State =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "Zip":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["Zip"] = DBNull.Value;} );
					else 
						Zip =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "Country":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["Country"] = DBNull.Value;} );
					else 
						Country =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "PhoneNumber":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["PhoneNumber"] = DBNull.Value;} );
					else 
						PhoneNumber =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "FormularyVendorUid":
					// Null overwrites the default vendor Guid set by the constructor with
					// Guid.Empty.
					FormularyVendorUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "UnlistedBrandFormularyStatusUid":
					// Null becomes Guid.Empty here as well. These columns are not in IsComplete,
					// and Guid.Empty is not treated as empty by the relation getters.
					UnlistedBrandFormularyStatusUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "UnlistedGenericFormularyStatusUid":
					UnlistedGenericFormularyStatusUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "UnlistedBrandOTCFormularyStatusUid":
					UnlistedBrandOTCFormularyStatusUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "UnlistedGenericOTCFormularyStatusUid":
					UnlistedGenericOTCFormularyStatusUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "UnlistedSuppliesFormularyStatusUid":
					UnlistedSuppliesFormularyStatusUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "RelativeCostLimitFormularyStatusUid":
					RelativeCostLimitFormularyStatusUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "LastDownloadedDate":
					// Null stores DBNull. Any other value is converted and passed to the
					// LastDownloadedDate setter.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["LastDownloadedDate"] = DBNull.Value;} );
					else 
						LastDownloadedDate =  (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;

				case "SourceName":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["SourceName"] = DBNull.Value;} );
					else 
						SourceName =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "PayorID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["PayorID"] = DBNull.Value;} );
					else 
						PayorID =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "FormularyID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["FormularyID"] = DBNull.Value;} );
					else 
						FormularyID =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "UserDefined":
					// Convert.ChangeType to Int16 throws OverflowException for numbers outside
					// -32768 to 32767. For example, 40000 fails and the column keeps its old
					// value.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["UserDefined"] = DBNull.Value;} );
					else 
						UserDefined =  (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["Notes"] = DBNull.Value;} );
					else 
						Notes =  (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "ImportedVersion":
					// Conversion to Int64 accepts numeric strings, so "2" stores 2. Null clears a
					// required column.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["ImportedVersion"] = DBNull.Value;} );
					else 
						ImportedVersion =  (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
					break;

				case "LastModifiedByUid":
					// Null becomes Guid.Empty, not DBNull, so this field cannot be cleared through
					// SetProperty.
					LastModifiedByUid =  (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "LastModifiedDate":
					// Null stores DBNull, which the LastModifiedDate getter does not expect, so
					// GetProperty returns null for it. Any other value is converted and passed to
					// the LastModifiedDate setter.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> {return Row["LastModifiedDate"] = DBNull.Value;} );
					else 
						LastModifiedDate =  (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;

				default:
					// Relationship names and any other names go to the base class. The related
					// objects listed in GetProperty are not set here by name.
					base.SetProperty (propName, value);
					break;
			}
		}
	}
} // end namespace
