namespace cyviRix.Prm.BusinessObject;

using System;
using System.CodeDom.Compiler;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Mapping of a DirectMailUser row with its links to a provider, a practice, a service site and a
/// transmission setup.
/// </summary>
[ExcludeFromCodeCoverageAttribute]
public class DirectMailUserBase : EntityObject<DirectMailUser>
{
	public DirectMailUserBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
		// Defaults are applied only to newly created rows, never to loaded ones. They go in under
		// the write lock so the row is complete before IsComplete is checked.
		if (IsCreated)
		{
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
			{
				if (Row["IsUser"] == DBNull.Value)
				{
					Row["IsUser"] = false;
				}
				if (Row["Inactive"] == DBNull.Value)
				{
					Row["Inactive"] = false;
				}
				if (Row["IsDefault"] == DBNull.Value)
				{
					Row["IsDefault"] = false;
				}
				if (Row["LastModifiedDate"] == DBNull.Value)
				{
					// Stored in UTC. The LastModifiedDate getter converts it to local time.
					Row["LastModifiedDate"] = DateTime.UtcNow;
				}
			});
		}
		// Relations are registered for every instance, both new and loaded, so the related getters
		// can resolve.
		AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
		AddRelation("MedicalServicesProvider", EntityMap.GetRelationInfo("MedicalServicesProvider"));
		AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
		AddRelation("TransmissionConfiguration", EntityMap.GetRelationInfo("TransmissionConfiguration"));
	}

	/// <summary>
	/// The DirectMailUserUid field is of type System.Guid with a MaxSize of the column. It is stored on the DirectMailUser table in the DirectMailUserUid column.
	/// </summary>
	/// <remarks>The DirectMailUserUid field may not contain the value DBNull and must be handled accordingly. This field is a primary key.</remarks>
	public virtual System.Guid DirectMailUserUid
	{
		get
		{
			return GetRowValue<System.Guid>("DirectMailUserUid", false);
		}
		set
		{
			// The true flag is passed only for the key and the flag and date columns; the other
			// setters pass false.
			SetRowValue<System.Guid>("DirectMailUserUid", value, true);
		}
	}

	/// <summary>
	/// The ProviderUid field is of type System.Guid with a MaxSize of the column. It is stored on the DirectMailUser table in the ProviderUid column.
	/// </summary>
	/// <remarks>The ProviderUid field may not contain the value DBNull and must be handled accordingly.</remarks>
	public virtual System.Guid ProviderUid
	{
		get
		{
			return GetRowValue<System.Guid>("ProviderUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("ProviderUid", value, false);
		}
	}

	/// <summary>
	/// The MedicalServicesProviderUid field is of type System.Guid with a MaxSize of the column. It is stored on the DirectMailUser table in the MedicalServicesProviderUid column.
	/// </summary>
	/// <remarks>The MedicalServicesProviderUid field may not contain the value DBNull and must be handled accordingly.</remarks>
	public virtual System.Guid MedicalServicesProviderUid
	{
		get
		{
			return GetRowValue<System.Guid>("MedicalServicesProviderUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("MedicalServicesProviderUid", value, false);
		}
	}

	/// <summary>
	/// The DirectMailAddress field is of type String with a MaxSize of the column. It is stored on the DirectMailUser table in the DirectMailAddress column.
	/// </summary>
	/// <remarks>The DirectMailAddress field may not contain the value DBNull and must be handled accordingly.</remarks>
	public virtual System.String DirectMailAddress
	{
		get
		{
			return GetRowValue<System.String>("DirectMailAddress", false);
		}
		set
		{
			SetRowValue<System.String>("DirectMailAddress", value, false);
		}
	}

	/// <summary>
	/// The Password field is of type String with a MaxSize of the column. It is stored on the DirectMailUser table in the Password column.
	/// </summary>
	/// <remarks>The Password field may not contain the value DBNull and must be handled accordingly.</remarks>
	public virtual System.String Password
	{
		get
		{
			return GetRowValue<System.String>("Password", false);
		}
		set
		{
			SetRowValue<System.String>("Password", value, false);
		}
	}

	/// <summary>
	/// The IsUser field is of type System.Boolean with a MaxSize of the column. It is stored on the DirectMailUser table in the IsUser column.
	/// </summary>
	/// <remarks>The IsUser field may not contain the value DBNull and must be handled accordingly. This field has a default value in the database of False.</remarks>
	public virtual System.Boolean IsUser
	{
		get
		{
			// Reads with true, unlike the Guid and string getters. The constructor default keeps a
			// new row from holding DBNull here.
			return GetRowValue<System.Boolean>("IsUser", true);
		}
		set
		{
			SetRowValue<System.Boolean>("IsUser", value, true);
		}
	}

	/// <summary>
	/// The Inactive field is of type System.Boolean with a MaxSize of the column. It is stored on the DirectMailUser table in the Inactive column.
	/// </summary>
	/// <remarks>The Inactive field may not contain the value DBNull and must be handled accordingly. This field has a default value in the database of False.</remarks>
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
	/// The IsDefault field is of type System.Boolean with a MaxSize of the column. It is stored on the DirectMailUser table in the IsDefault column.
	/// </summary>
	/// <remarks>The IsDefault field may not contain the value DBNull and must be handled accordingly. This field has a default value in the database of False.</remarks>
	public virtual System.Boolean IsDefault
	{
		get
		{
			return GetRowValue<System.Boolean>("IsDefault", true);
		}
		set
		{
			SetRowValue<System.Boolean>("IsDefault", value, true);
		}
	}

	/// <summary>
	/// The TransmissionConfigurationUid field is of type System.Guid with a MaxSize of the column. It is stored on the DirectMailUser table in the TransmissionConfigurationUid column.
	/// </summary>
	/// <remarks>The TransmissionConfigurationUid field may not contain the value DBNull and must be handled accordingly.</remarks>
	public virtual System.Guid TransmissionConfigurationUid
	{
		get
		{
			return GetRowValue<System.Guid>("TransmissionConfigurationUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("TransmissionConfigurationUid", value, false);
		}
	}

	/// <summary>
	/// The ServiceSiteUid field is of type System.Guid with a MaxSize of the column. It is stored on the DirectMailUser table in the ServiceSiteUid column.
	/// </summary>
	/// <remarks>The ServiceSiteUid field may not contain the value DBNull and must be handled accordingly.</remarks>
	public virtual System.Guid ServiceSiteUid
	{
		get
		{
			return GetRowValue<System.Guid>("ServiceSiteUid", false);
		}
		set
		{
			SetRowValue<System.Guid>("ServiceSiteUid", value, false);
		}
	}

	/// <summary>
	/// The LastModifiedByUid field is of type System.Guid with a MaxSize of the column. It is stored on the DirectMailUser table in the LastModifiedByUid column.
	/// </summary>
	/// <remarks>The LastModifiedByUid field may not contain the value DBNull and must be handled accordingly.</remarks>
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
	/// The LastModifiedDate field is of type System.DateTime with a MaxSize of the column. It is stored on the DirectMailUser table in the LastModifiedDate column.
	/// </summary>
	/// <remarks>The LastModifiedDate field may not contain the value DBNull and must be handled accordingly. This field has a default value in the database of GetDate().</remarks>
	public virtual System.DateTime LastModifiedDate
	{
		get
		{
			// MinValue is passed through unconverted so that an unset date is not shifted by the
			// local offset.
			DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
			return (retVal == DateTime.MinValue) ? retVal : retVal.ToLocalTime();
		}
		set
		{
			// The value is stored in UTC; for example, a local 10:00 at UTC+2 is stored as 08:00.
			DateTime tmp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			SetRowValue<System.DateTime>("LastModifiedDate", ((tmp == DateTime.MinValue) ? tmp : tmp.ToUniversalTime()), true);
		}
	}

	/// <summary>
	/// The ServiceSite field is related to the ListServiceSite entity through the FK_DirectMailUser_ServiceSite_ServiceSiteUid relation usin the ServiceSiteUid column.
	/// </summary>
	/// <remarks>Retrieving data for this property may result in a Load operation.</remarks>
	public virtual ListServiceSite ServiceSite
	{
		get
		{
			// Only the key read is locked; the related object is fetched after the lock is
			// released.
			object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				return Row["ServiceSiteUid"];
	        });
			// A DBNull key gives null rather than an empty-Guid lookup.
			return (tmp != DBNull.Value) ? (ListServiceSite)GetRelatedObject("ListServiceSite", tmp) : null;
		}
		set
		{
			SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
		}
	}

	/// <summary>
	/// The ServiceSite field is related to the ListServiceSite entity through the FK_DirectMailUser_ServiceSite_ServiceSiteUid relation usin the ServiceSiteUid column.
	/// </summary>		
	/// <remarks> Using this property ignores any existing control or inline view relations and will always Load the ServiceSite from the database or ObjectContext.</remarks>
	public virtual ListServiceSite ServiceSitePreferred
	{
		get
		{ 
			// Here the lookup runs inside the read lock. It checks memory and the context only,
			// bypassing the relation cache.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				object tmp = Row["ServiceSiteUid"];
				return tmp != DBNull.Value ? Context.GetObjectFromTable<ListServiceSite>(tmp, ObjectContext.LoadRules.Preferred) : null;
            });
		}
		set
		{
			SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
		}
	}

	/// <summary>
	/// The MedicalServicesProvider field is related to the MedicalServicesProvider entity through the FK_DirectMailUser_MedicalServicesProvider_CorporationUid relation usin the MedicalServicesProviderUid column.
	/// </summary>
	/// <remarks>Retrieving data for this property may result in a Load operation.</remarks>
	public virtual MedicalServicesProvider MedicalServicesProvider
	{
		get
		{
			object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				return Row["MedicalServicesProviderUid"];
	        });
			return (tmp != DBNull.Value) ? (MedicalServicesProvider)GetRelatedObject("MedicalServicesProvider", tmp) : null;
		}
		set
		{
			// The foreign key matches CorporationUid on MedicalServicesProvider, not a column of
			// the same name.
			SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid");
		}
	}

	/// <summary>
	/// The MedicalServicesProvider field is related to the MedicalServicesProvider entity through the FK_DirectMailUser_MedicalServicesProvider_CorporationUid relation usin the MedicalServicesProviderUid column.
	/// </summary>		
	/// <remarks> Using this property ignores any existing control or inline view relations and will always Load the MedicalServicesProvider from the database or ObjectContext.</remarks>
	public virtual MedicalServicesProvider MedicalServicesProviderPreferred
	{
		get
		{ 
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				object tmp = Row["MedicalServicesProviderUid"];
				return tmp != DBNull.Value ? Context.GetObjectFromTable<MedicalServicesProvider>(tmp, ObjectContext.LoadRules.Preferred) : null;
            });
		}
		set
		{
			SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid");
		}
	}

	/// <summary>
	/// The Provider field is related to the Provider entity through the FK_DirectMailUser_Person_PersonUid relation usin the ProviderUid column.
	/// </summary>
	/// <remarks>Retrieving data for this property may result in a Load operation.</remarks>
	public virtual Provider Provider
	{
		get
		{
			object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				return Row["ProviderUid"];
	        });
			return (tmp != DBNull.Value) ? (Provider)GetRelatedObject("Provider", tmp) : null;
		}
		set
		{
			// The foreign key matches PersonUid on Provider.
			SetRelatedObject(value, "ProviderUid", "PersonUid");
		}
	}

	/// <summary>
	/// The Provider field is related to the Provider entity through the FK_DirectMailUser_Person_PersonUid relation usin the ProviderUid column.
	/// </summary>		
	/// <remarks> Using this property ignores any existing control or inline view relations and will always Load the Provider from the database or ObjectContext.</remarks>
	public virtual Provider ProviderPreferred
	{
		get
		{ 
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				object tmp = Row["ProviderUid"];
				return tmp != DBNull.Value ? Context.GetObjectFromTable<Provider>(tmp, ObjectContext.LoadRules.Preferred) : null;
            });
		}
		set
		{
			SetRelatedObject(value, "ProviderUid", "PersonUid");
		}
	}

	/// <summary>
	/// The TransmissionConfiguration field is related to the TransmissionConfiguration entity through the FK_DirectMailUser_TransmissionConfiguration_TransmissionConfigu relation usin the TransmissionConfigurationUid column.
	/// </summary>
	/// <remarks>Retrieving data for this property may result in a Load operation.</remarks>
	public virtual TransmissionConfiguration TransmissionConfiguration
	{
		get
		{
			object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				return Row["TransmissionConfigurationUid"];
	        });
			return (tmp != DBNull.Value) ? (TransmissionConfiguration)GetRelatedObject("TransmissionConfiguration", tmp) : null;
		}
		set
		{
			SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
		}
	}

	/// <summary>
	/// The TransmissionConfiguration field is related to the TransmissionConfiguration entity through the FK_DirectMailUser_TransmissionConfiguration_TransmissionConfigu relation usin the TransmissionConfigurationUid column.
	/// </summary>		
	/// <remarks> Using this property ignores any existing control or inline view relations and will always Load the TransmissionConfiguration from the database or ObjectContext.</remarks>
	public virtual TransmissionConfiguration TransmissionConfigurationPreferred
	{
		get
		{ 
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				object tmp = Row["TransmissionConfigurationUid"];
				return tmp != DBNull.Value ? Context.GetObjectFromTable<TransmissionConfiguration>(tmp, ObjectContext.LoadRules.Preferred) : null;
            });
		}
		set
		{
			SetRelatedObject(value, "TransmissionConfigurationUid", "TransmissionConfigurationUid");
		}
	}

	/// <summary>
	/// Every column check runs under the read lock. Unknown names report false.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
		{
			switch (propName)
			{
				case "DirectMailUserUid":
					return Row["DirectMailUserUid"] == DBNull.Value;
				case "ProviderUid":
					return Row["ProviderUid"] == DBNull.Value;
				case "MedicalServicesProviderUid":
					return Row["MedicalServicesProviderUid"] == DBNull.Value;
				case "DirectMailAddress":
					return Row["DirectMailAddress"] == DBNull.Value;
				case "Password":
					return Row["Password"] == DBNull.Value;
				case "IsUser":
					return Row["IsUser"] == DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value;
				case "IsDefault":
					return Row["IsDefault"] == DBNull.Value;
				case "TransmissionConfigurationUid":
					return Row["TransmissionConfigurationUid"] == DBNull.Value;
				case "ServiceSiteUid":
					return Row["ServiceSiteUid"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				default:
					return false;
			}
		});
	}

	/// <summary>
	/// Only the key and the three flags must be non-null; the links, address and password may still
	/// be empty.
	/// </summary>
	public override bool IsComplete
	{
		get
		{
			return Row["DirectMailUserUid"] != DBNull.Value &&
				Row["IsUser"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["IsDefault"] != DBNull.Value;
		}
	}

	public override object GetProperty(string propName)
	{
		switch (propName)
		{
			// Guid columns are returned through their getters with no DBNull check, unlike the
			// string, flag and date columns below.
			case "DirectMailUserUid":
				return DirectMailUserUid;
			case "ProviderUid":
				return ProviderUid;
			case "MedicalServicesProviderUid":
				return MedicalServicesProviderUid;
			case "DirectMailAddress":
				return (Row["DirectMailAddress"] != DBNull.Value) ? DirectMailAddress : null;
			case "Password":
				return (Row["Password"] != DBNull.Value) ? Password : null;
			case "IsUser":
				return (Row["IsUser"] != DBNull.Value) ? (object)IsUser : null;
			case "Inactive":
				return (Row["Inactive"] != DBNull.Value) ? (object)Inactive : null;
			case "IsDefault":
				return (Row["IsDefault"] != DBNull.Value) ? (object)IsDefault : null;
			case "TransmissionConfigurationUid":
				return TransmissionConfigurationUid;
			case "ServiceSiteUid":
				return ServiceSiteUid;
			case "LastModifiedByUid":
				return LastModifiedByUid;
			case "LastModifiedDate":
				return (Row["LastModifiedDate"] != DBNull.Value) ? (object)LastModifiedDate : null;
			case "ServiceSite":
				return ServiceSite;
			case "MedicalServicesProvider":
				return MedicalServicesProvider;
			case "Provider":
				return Provider;
			case "TransmissionConfiguration":
				return TransmissionConfiguration;
			default:
				return base.GetProperty(propName);
		}
	}

	public override void SetProperty(string propName, object value)
	{
		switch (propName)
		{
			case "DirectMailUserUid":
				// A null value becomes Guid.Empty, not DBNull, for every Guid column.
				DirectMailUserUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "ProviderUid":
				ProviderUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "MedicalServicesProviderUid":
				MedicalServicesProviderUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "DirectMailAddress":
				// A null value writes DBNull directly under the write lock, bypassing the typed
				// setter.
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
					{
						return Row["DirectMailAddress"] = DBNull.Value;
                    });
				}
				else
				{
					DirectMailAddress = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "Password":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
					{
						return Row["Password"] = DBNull.Value;
                    });
				}
				else
				{
					Password = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;
			case "IsUser":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
					{
						return Row["IsUser"] = DBNull.Value;
                    });
				}
				else
				{
					IsUser = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;
			case "Inactive":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
					{
						return Row["Inactive"] = DBNull.Value;
                    });
				}
				else
				{
					Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;
			case "IsDefault":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
					{
						return Row["IsDefault"] = DBNull.Value;
                    });
				}
				else
				{
					IsDefault = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;
			case "TransmissionConfigurationUid":
				TransmissionConfigurationUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "ServiceSiteUid":
				ServiceSiteUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
				break;
			case "LastModifiedDate":
				if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
					{
						return Row["LastModifiedDate"] = DBNull.Value;
                    });
				}
				else
				{
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;
			default:
				base.SetProperty(propName, value);
				break;
		}
	}
}
