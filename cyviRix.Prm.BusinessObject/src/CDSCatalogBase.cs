using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using System.Xml.Serialization;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// 	Base object for CDSCatalog.
	/// 	Do not put custom logic into this object - instead make modifications to CDSCatalog.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CDSCatalogBase : EntityObject<CDSCatalog>
	{
		private readonly ProviderRelation _ProviderCDSCatalog;
		private readonly RelCDSCatalogClinicCenterRelation _RelCDSCatalogClinicCenterCDSCatalog;
		private readonly RelCDSCatalogProviderRelation _RelCDSCatalogProviderCDSCatalog;

		/// <summary>
		/// 	This constructor is used by ObjectFactoryObject class to create an exmpty instance of this object
		///		when loading objects from the database. Do not call the constructor explicitly in code.
		/// </summary>
		/// <param name="aRow">
		/// 	DataRow that represents the instance's data
		/// </param>
		/// <param name="aContext">
		/// 	The context to attach the instance to
		/// </param>
		public CDSCatalogBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for rows created new in this context; rows loaded from the
			// database keep what the database holds.
			if (IsCreated)
			{
				// Initialize wrapper values
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each default is written only when the column is still DBNull, so a value set
					// before this point is kept and IsComplete is not left false by a missing
					// flag.
					if (Row["ApplyAllCareTeams"] == System.DBNull.Value)
						Row["ApplyAllCareTeams"] = false;
					
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = (short)1;
					
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					
					// The default is stored in UTC, matching the rule that the LastModifiedDate
					// getter converts the stored value to local time.
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// Each relation object is created, then registered under the same name used in the
			// map's GetRelationInfos; a name that differs there makes GetRelationInfo fail to
			// match.
			_ProviderCDSCatalog = new ProviderRelation(this, "ProviderCDSCatalog", Rule.None, Rule.None);
			AddRelation<Provider>("ProviderCDSCatalog", EntityMap.GetRelationInfo("ProviderCDSCatalog"), _ProviderCDSCatalog);
			_RelCDSCatalogClinicCenterCDSCatalog = new RelCDSCatalogClinicCenterRelation(this, "RelCDSCatalogClinicCenterCDSCatalog", Rule.None, Rule.None);
			AddRelation<RelCDSCatalogClinicCenter>("RelCDSCatalogClinicCenterCDSCatalog", EntityMap.GetRelationInfo("RelCDSCatalogClinicCenterCDSCatalog"), _RelCDSCatalogClinicCenterCDSCatalog);
			_RelCDSCatalogProviderCDSCatalog = new RelCDSCatalogProviderRelation(this, "RelCDSCatalogProviderCDSCatalog", Rule.None, Rule.None);
			AddRelation<RelCDSCatalogProvider>("RelCDSCatalogProviderCDSCatalog", EntityMap.GetRelationInfo("RelCDSCatalogProviderCDSCatalog"), _RelCDSCatalogProviderCDSCatalog);
		}
		#pragma warning disable 1591

		/// <summary>
		/// Passing true or false as the last argument to GetRowValue and SetRowValue follows
		/// whether the column is required: the required columns pass true, the nullable ones pass
		/// false.
		/// </summary>
		public virtual System.Guid CDSCatalogUid
		{
			get
			{
				return GetRowValue<System.Guid>("CDSCatalogUid", false);
			}
			set
			{
			
				SetRowValue<System.Guid>("CDSCatalogUid", value, true);
			}
		}

		public virtual System.String CatalogName
		{
			get
			{
				return GetRowValue<System.String>("CatalogName", true);
			}
			set
			{
			
				SetRowValue<System.String>("CatalogName", value, true);
			}
		}

		public virtual System.String CatalogCode
		{
			get
			{
				return GetRowValue<System.String>("CatalogCode", true);
			}
			set
			{
			
				SetRowValue<System.String>("CatalogCode", value, true);
			}
		}

		public virtual System.String CatalogDescription
		{
			get
			{
				return GetRowValue<System.String>("CatalogDescription", false);
			}
			set
			{
			
				SetRowValue<System.String>("CatalogDescription", value, false);
			}
		}

		/// <summary>
		/// The row holds UTC and the property exposes local time. DateTime.MinValue passes through
		/// unconverted in both directions so that the empty value does not shift by the zone
		/// offset.
		/// </summary>
		public virtual System.DateTime PublishDate
		{
			get
			{
				// DateTimeValues stored in the object model as UTC need to be converted to local
					DateTime val = GetRowValue<DateTime>("PublishDate", false);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
					// Assigning a local time converts it to UTC before storing, so a local 09:00
					// at UTC+2 is stored as 07:00.
					DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("PublishDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// Gives null when the column is DBNull, where PublishDate would return a default value
		/// instead.
		/// </summary>
		public virtual System.Nullable<System.DateTime> PublishDateNull
		{
			get
			{
				// DateTimeValues stored in the object model as UTC need to be converted to local
				
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object o = Row["PublishDate"];
					// The read goes back through PublishDate, so a non-null value is converted to
					// local time just as the plain property does.
					return o == DBNull.Value ? (DateTime?) null : new DateTime?(PublishDate);
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// A null value clears the column to DBNull; any other value is routed through
					// PublishDate so it is converted to UTC.
					if (!value.HasValue) Row["PublishDate"] = DBNull.Value;
					else PublishDate = value.Value;
				});
			}
		}

		public virtual System.Boolean ApplyAllCareTeams
		{
			get
			{
				return GetRowValue<System.Boolean>("ApplyAllCareTeams", true);
			}
			set
			{
			
				SetRowValue<System.Boolean>("ApplyAllCareTeams", value, true);
			}
		}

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

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTimeValues stored in the object model as UTC need to be converted to local
					DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
					DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}


		public ProviderRelation ProviderCDSCatalog
		{
			get
			{
				return _ProviderCDSCatalog;
			}
		}
		public RelCDSCatalogClinicCenterRelation RelCDSCatalogClinicCenterCDSCatalog
		{
			get
			{
				return _RelCDSCatalogClinicCenterCDSCatalog;
			}
		}
		public RelCDSCatalogProviderRelation RelCDSCatalogProviderCDSCatalog
		{
			get
			{
				return _RelCDSCatalogProviderCDSCatalog;
			}
		}

		/// <summary>
		/// Reports whether the column behind a property currently holds DBNull. Names that are not
		/// columns of this entity give false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{

					case "CDSCatalogUid":
						return (Row["CDSCatalogUid"] == DBNull.Value);

					case "CatalogName":
						return (Row["CatalogName"] == DBNull.Value);

					case "CatalogCode":
						return (Row["CatalogCode"] == DBNull.Value);

					case "CatalogDescription":
						return (Row["CatalogDescription"] == DBNull.Value);

					case "PublishDate":
						return (Row["PublishDate"] == DBNull.Value);

					case "ApplyAllCareTeams":
						return (Row["ApplyAllCareTeams"] == DBNull.Value);

					case "Notes":
						return (Row["Notes"] == DBNull.Value);

					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);

					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);

					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);

					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);

					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True when every non-nullable column of the schema holds a value. LastModifiedDate is not
		/// checked here even though IsRequired reports it as required.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return	this.Row["CDSCatalogUid"] != DBNull.Value &&
						this.Row["CatalogName"] != DBNull.Value &&
						this.Row["CatalogCode"] != DBNull.Value &&
						this.Row["ApplyAllCareTeams"] != DBNull.Value &&
						this.Row["UserDefined"] != DBNull.Value &&
						this.Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		///		This method gets a Property by its string name.  The return type would be either a System.ValueType 
		///		(int, float, double, DateTime ...) or a System.String
		///</summary>    
		/// <param name="propName">
		/// 	string name of the property on the class to get. e.g. BOMaterial.get_Property("MaterialID")
		/// </param>
		/// <returns>
		/// 	Returns a ValueType or a string.  Null if the value of the property is DBNull.
		/// </returns>
		/// <exception cref="NeoEntityGetPropertyException">
		/// 	An exception is thrown if the property is not a recognized column on the base class
		///	and if the call to GetBaseProperty(string) fails.  GetBaseProperty(string) is called
		///	for refrelshing rules on the class.
		/// </exception>
		public override object GetProperty(string propName)
		{
			// Nullable columns give null for DBNull. The two Guid properties are returned
			// directly, without a DBNull check.
			switch (propName)
			{

				case "CDSCatalogUid":
					return CDSCatalogUid;

				case "CatalogName":
					if (Row["CatalogName"] == System.DBNull.Value) return null;
					return CatalogName;

				case "CatalogCode":
					if (Row["CatalogCode"] == System.DBNull.Value) return null;
					return CatalogCode;

				case "CatalogDescription":
					if (Row["CatalogDescription"] == System.DBNull.Value) return null;
					return CatalogDescription;

				case "PublishDate":
					if (Row["PublishDate"] == System.DBNull.Value) return null;
					return PublishDate;

				case "ApplyAllCareTeams":
					if (Row["ApplyAllCareTeams"] == System.DBNull.Value) return null;
					return ApplyAllCareTeams;

				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) return null;
					return Notes;

				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) return null;
					return UserDefined;

				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) return null;
					return Inactive;

				case "LastModifiedByUid":
					return LastModifiedByUid;

				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;

				default:
					// Any name that is not a column here is handed to the base class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		///		This method sets a Property by its string name and a valid value
		///		for that property.  The value must be castable to the return type of
		///		the property.
		/// </summary>
		/// <param name="propName">
		/// 	Property name on the business object.  Example: BOMaterial.set_Property("MaterialName", "subbies")
		/// </param>
		/// <param name="value">
		/// 	The value to set the property to.  If the property is not castable to the appropriate type
		///		an exception is thrown.
		/// </param>
		/// <exception cref="InvalidCastException">
		/// 	If the value parameter is not castable to the appropriate type this
		/// 	exception is thrown.
		/// </exception>
		public override void SetProperty(string propName, object value)
		{
			// A null value writes DBNull straight to the row under the write lock, bypassing the
			// typed setter. The Guid properties turn null into Guid.Empty instead.
			switch (propName)
			{

				case "CDSCatalogUid":
					// Convert.ChangeType throws InvalidCastException for values that cannot become
					// a Guid.
					this.CDSCatalogUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;

				case "CatalogName":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CatalogName"] = DBNull.Value);
					else
					this.CatalogName = (string) Convert.ChangeType(value, typeof(string));
					break;

				case "CatalogCode":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CatalogCode"] = DBNull.Value);
					else
					this.CatalogCode = (string) Convert.ChangeType(value, typeof(string));
					break;

				case "CatalogDescription":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CatalogDescription"] = DBNull.Value);
					else
					this.CatalogDescription = (string) Convert.ChangeType(value, typeof(string));
					break;

				case "PublishDate":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PublishDate"] = DBNull.Value);
					else
						this.PublishDate =  (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;

				case "ApplyAllCareTeams":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ApplyAllCareTeams"] = DBNull.Value);
					else
					this.ApplyAllCareTeams = (bool) Convert.ChangeType(value, typeof(bool));
					break;

				case "Notes":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
					this.Notes = (string) Convert.ChangeType(value, typeof(string));
					break;

				case "UserDefined":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
					this.UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
					break;

				case "Inactive":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
					this.Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					break;

				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
					break;

				case "LastModifiedDate":
					if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate =  (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#pragma warning restore 1591

	}
}
