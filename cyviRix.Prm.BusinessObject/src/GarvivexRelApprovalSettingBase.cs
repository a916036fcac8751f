/*
 * Wraps one data row as a typed approval-setting entity and adds a companion class for collections
 * of related entities. The entity class exposes each column as a typed property and adds nullable
 * views for Rate and PostingType. It also resolves foreign-key columns into related entity objects
 * and offers string-keyed access through IsDBNullValue, GetProperty and SetProperty. Most direct
 * row reads and writes run inside Context.EntityObjectLock, keyed by emap.TableName, so they share
 * one lock per table with other accessors. The relation class builds new entity lists from the
 * related set, either read-only, sorted, or filtered through Find.
 */
#pragma warning disable
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

#endregion Using Directives

namespace cyviRix.Prm.BusinessObject
{
	#region GarvivexRelApprovalSettingBase

	/// <summary>
	/// There are no comments for GarvivexRelApprovalSetting in the schema.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class GarvivexRelApprovalSettingBase : EntityObject<GarvivexRelApprovalSetting>
	{
		/// <summary>
		/// Binds the entity to its row and context. When IsCreated is true, it first fills defaults
		/// into any column that is still DBNull. It then registers six named relations, using the
		/// relation info that EntityMap returns for each name.
		/// </summary>
		public GarvivexRelApprovalSettingBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, and only where a column is DBNull,
			// so values already present in the row are kept rather than overwritten.
			if (this.IsCreated)
			{
				// All defaults are written inside a single write lock, so other accessors using
				// the same table lock never see a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (this.Row["RelApprovalSettingUid"] == DBNull.Value)
					{
						// Each created entity gets a freshly generated key, unless the row already
						// carries one.
						this.Row["RelApprovalSettingUid"] = Guid.NewGuid();
					}
					if (this.Row["DisplayOrder"] == DBNull.Value)
					{
						this.Row["DisplayOrder"] = 0;
					}
					if (this.Row["UseFeeSchedule"] == DBNull.Value)
					{
						this.Row["UseFeeSchedule"] = (bool)(false);
					}
					if (this.Row["UseAllowedAmount"] == DBNull.Value)
					{
						this.Row["UseAllowedAmount"] = (bool)(false);
					}
					if (this.Row["Inactive"] == DBNull.Value)
					{
						this.Row["Inactive"] = (bool)(false);
					}
					if (this.Row["UserDefined"] == DBNull.Value)
					{
						// The column is a short, so the UserDefined property reads this default
						// back as 1.
						this.Row["UserDefined"] = 1;
					}
					if (this.Row["LastModifiedDate"] == DBNull.Value)
					{
						// The default is stored in UTC. This matches the LastModifiedDate setter,
						// which converts to UTC, and the getter, which converts back to local
						// time.
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// These relation names match the navigation properties further down and the navigation
			// cases in GetProperty.
			this.AddRelation("ApprovalPeriod", this.EntityMap.GetRelationInfo("ApprovalPeriod"));
			this.AddRelation("ApprovalSetting", this.EntityMap.GetRelationInfo("ApprovalSetting"));
			this.AddRelation("ApprovalSettingCategory", this.EntityMap.GetRelationInfo("ApprovalSettingCategory"));
			this.AddRelation("ContractTypeCode", this.EntityMap.GetRelationInfo("ContractTypeCode"));
			this.AddRelation("Procedure", this.EntityMap.GetRelationInfo("Procedure"));
			this.AddRelation("ServiceSite", this.EntityMap.GetRelationInfo("ServiceSite"));
		}

		/// <summary>
		/// There are no comments for RelApprovalSettingUid in the schema.
		/// </summary>
		public virtual System.Guid RelApprovalSettingUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RelApprovalSettingUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RelApprovalSettingUid", (System.Guid)value, true);
			}
		}

		/// <summary>
		/// There are no comments for ApprovalSettingUid in the schema.
		/// </summary>
		public virtual System.Guid ApprovalSettingUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ApprovalSettingUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ApprovalSettingUid", (System.Guid)value, false);
			}
		}

		/// <summary>
		/// There are no comments for ApprovalSettingCategoryUid in the schema.
		/// </summary>
		public virtual System.Guid ApprovalSettingCategoryUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ApprovalSettingCategoryUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ApprovalSettingCategoryUid", (System.Guid)value, false);
			}
		}

		/// <summary>
		/// There are no comments for Description in the schema.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return this.GetRowValue<string>("Description", false);
			}
			set
			{
				this.SetRowValue<string>("Description", (string)value, false);
			}
		}

		/// <summary>
		/// There are no comments for ProcedureUid in the schema.
		/// </summary>
		public virtual System.Guid ProcedureUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProcedureUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProcedureUid", (System.Guid)value, false);
			}
		}

		/// <summary>
		/// There are no comments for DisplayOrder in the schema.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				return this.GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				this.SetRowValue<int>("DisplayOrder", (int)value, true);
			}
		}

		/// <summary>
		/// There are no comments for ContractTypeCodeUid in the schema.
		/// </summary>
		public virtual System.Guid ContractTypeCodeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ContractTypeCodeUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ContractTypeCodeUid", (System.Guid)value, false);
			}
		}

		/// <summary>
		/// There are no comments for Rate in the schema.
		/// </summary>
		public virtual decimal Rate
		{
			get
			{
				return this.GetRowValue<decimal>("Rate", false);
			}
			set
			{
				this.SetRowValue<decimal>("Rate", (decimal)value, false);
			}
		}

		/// <summary>
		/// Nullable view of Rate. A DBNull column reads as null instead of going through the
		/// non-nullable Rate getter, and assigning null stores DBNull.
		/// </summary>
		public virtual decimal? RateNull
		{
			get
			{
				// The DBNull test and the value read happen inside the same read lock, so the
				// decision and the returned value come from one consistent view of the row.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var row = this.Row["Rate"];
					if (row == DBNull.Value)
					{
						return (decimal?)null;
					}
					return this.Rate;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (value == null)
					{
						// Null is written straight to the row, because the decimal Rate setter has
						// no way to represent a missing value.
						this.Row["Rate"] = System.DBNull.Value;
					}
					else
					{			
						// A non-null value is routed through the Rate property, so it is written
						// the same way as any direct assignment to Rate.
						this.Rate = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// There are no comments for UseFeeSchedule in the schema.
		/// </summary>
		public virtual bool UseFeeSchedule
		{
			get
			{
				return this.GetRowValue<bool>("UseFeeSchedule", true);
			}
			set
			{
				this.SetRowValue<bool>("UseFeeSchedule", (bool)value, true);
			}
		}

		/// <summary>
		/// There are no comments for UseAllowedAmount in the schema.
		/// </summary>
		public virtual bool UseAllowedAmount
		{
			get
			{
				return this.GetRowValue<bool>("UseAllowedAmount", true);
			}
			set
			{
				this.SetRowValue<bool>("UseAllowedAmount", (bool)value, true);
			}
		}

		/// <summary>
		/// There are no comments for ServiceSiteUid in the schema.
		/// </summary>
		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ServiceSiteUid", (System.Guid)value, false);
			}
		}

		/// <summary>
		/// There are no comments for Inactive in the schema.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
			set
			{
				this.SetRowValue<bool>("Inactive", (bool)value, true);
			}
		}

		/// <summary>
		/// There are no comments for Notes in the schema.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes", false);
			}
			set
			{
				this.SetRowValue<string>("Notes", (string)value, false);
			}
		}

		/// <summary>
		/// There are no comments for UserDefined in the schema.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<short>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<short>("UserDefined", (short)value, true);
			}
		}

		/// <summary>
		/// There are no comments for LastModifiedByUid in the schema.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", (System.Guid)value, false);
			}
		}

		/// <summary>
		/// There are no comments for LastModifiedDate in the schema.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// Returns the stored UTC value as local time. For example, 12:00 stored while running
			// in a UTC+2 zone reads back as 14:00. DateTime.MinValue is passed through
			// unconverted, so a default date stays recognisable as MinValue.
			get
			{
				var temp = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (temp == DateTime.MinValue)
				{
					return temp;
				}
				else
				{
					// DateTime.ToLocalTime treats a value whose Kind is Unspecified as UTC. This
					// means a value loaded from the row converts as intended even without a Kind.
					return temp.ToLocalTime();
				}
			}
			set
			{
				var temp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Converts to UTC before storing, again leaving MinValue untouched. For example,
				// 14:00 local in a UTC+2 zone is stored as 12:00. ToUniversalTime treats an
				// Unspecified Kind as local time, and it leaves a value whose Kind is already Utc
				// unchanged.
				this.SetRowValue<System.DateTime>("LastModifiedDate", (System.DateTime)(temp == DateTime.MinValue ? temp : temp.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// There are no comments for ApprovalPeriodUid in the schema.
		/// </summary>
		public virtual System.Guid ApprovalPeriodUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ApprovalPeriodUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ApprovalPeriodUid", (System.Guid)value, false);
			}
		}

		/// <summary>
		/// There are no comments for PostingType in the schema.
		/// </summary>
		public virtual int PostingType
		{
			get
			{
				return this.GetRowValue<int>("PostingType", false);
			}
			set
			{
				this.SetRowValue<int>("PostingType", (int)value, false);
			}
		}

		/// <summary>
		/// Nullable view of PostingType, with the same pattern as RateNull. Null reads and writes
		/// map to DBNull, and anything else goes through the int PostingType property.
		/// </summary>
		public virtual int? PostingTypeNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var row = this.Row["PostingType"];
					if (row == DBNull.Value)
					{
						return (int?)null;
					}
					return this.PostingType;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (value == null)
					{
						this.Row["PostingType"] = System.DBNull.Value;
					}
					else
					{			
						this.PostingType = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// Resolves ApprovalPeriodUid to the related entity. The key is read under the read lock,
		/// but the lookup through GetRelatedObject, keyed by the type name, happens after the lock
		/// is released. It returns null when the key column is DBNull.
		/// </summary>
		public virtual GarvivexApprovalPeriod ApprovalPeriod
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return this.Row["ApprovalPeriodUid"];
				});
				if (temp != DBNull.Value)
				{
					return (GarvivexApprovalPeriod)this.GetRelatedObject("GarvivexApprovalPeriod", temp);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// SetRelatedObject receives the value together with the key column name, given
				// once for each side.
				SetRelatedObject(value, "ApprovalPeriodUid", "ApprovalPeriodUid");
			}
		}

		/// <summary>
		/// Same target as ApprovalPeriod, but the lookup goes through Context.GetObjectFromTable
		/// and runs entirely inside the read lock. It also returns null when the key is DBNull.
		/// </summary>
		public virtual GarvivexApprovalPeriod ApprovalPeriodPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var temp = this.Row["ApprovalPeriodUid"];
					if (temp != DBNull.Value)
					{
						return (GarvivexApprovalPeriod)this.Context.GetObjectFromTable<GarvivexApprovalPeriod>(temp);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ApprovalPeriodUid", "ApprovalPeriodUid");
			}
		}

		/// <summary>
		/// Navigation for ApprovalSettingUid. The foreign key is read under the lock, the object is
		/// resolved through GetRelatedObject afterwards, and a DBNull key yields null.
		/// </summary>
		public virtual GarvivexListApprovalSetting ApprovalSetting
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return this.Row["ApprovalSettingUid"];
				});
				if (temp != DBNull.Value)
				{
					return (GarvivexListApprovalSetting)this.GetRelatedObject("GarvivexListApprovalSetting", temp);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ApprovalSettingUid", "ApprovalSettingUid");
			}
		}

		/// <summary>
		/// Lookup variant for ApprovalSettingUid that uses Context.GetObjectFromTable inside the
		/// read lock. Its setter is the same as ApprovalSetting's.
		/// </summary>
		public virtual GarvivexListApprovalSetting ApprovalSettingPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var temp = this.Row["ApprovalSettingUid"];
					if (temp != DBNull.Value)
					{
						return (GarvivexListApprovalSetting)this.Context.GetObjectFromTable<GarvivexListApprovalSetting>(temp);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ApprovalSettingUid", "ApprovalSettingUid");
			}
		}

		/// <summary>
		/// Navigation for ApprovalSettingCategoryUid, with the same read-key-then-resolve pattern
		/// and a null result for a DBNull key.
		/// </summary>
		public virtual GarvivexListApprovalSettingCategory ApprovalSettingCategory
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return this.Row["ApprovalSettingCategoryUid"];
				});
				if (temp != DBNull.Value)
				{
					return (GarvivexListApprovalSettingCategory)this.GetRelatedObject("GarvivexListApprovalSettingCategory", temp);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ApprovalSettingCategoryUid", "ApprovalSettingCategoryUid");
			}
		}

		/// <summary>
		/// Variant of ApprovalSettingCategory that resolves the object through
		/// Context.GetObjectFromTable while holding the read lock.
		/// </summary>
		public virtual GarvivexListApprovalSettingCategory ApprovalSettingCategoryPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var temp = this.Row["ApprovalSettingCategoryUid"];
					if (temp != DBNull.Value)
					{
						return (GarvivexListApprovalSettingCategory)this.Context.GetObjectFromTable<GarvivexListApprovalSettingCategory>(temp);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ApprovalSettingCategoryUid", "ApprovalSettingCategoryUid");
			}
		}

		/// <summary>
		/// Navigation for ContractTypeCodeUid. It returns a ListContractTypeCode, or null when the
		/// column is DBNull.
		/// </summary>
		public virtual ListContractTypeCode ContractTypeCode
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return this.Row["ContractTypeCodeUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListContractTypeCode)this.GetRelatedObject("ListContractTypeCode", temp);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ContractTypeCodeUid", "ContractTypeCodeUid");
			}
		}

		/// <summary>
		/// Variant of ContractTypeCode that uses Context.GetObjectFromTable inside the read lock.
		/// </summary>
		public virtual ListContractTypeCode ContractTypeCodePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var temp = this.Row["ContractTypeCodeUid"];
					if (temp != DBNull.Value)
					{
						return (ListContractTypeCode)this.Context.GetObjectFromTable<ListContractTypeCode>(temp);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ContractTypeCodeUid", "ContractTypeCodeUid");
			}
		}

		/// <summary>
		/// Navigation for ProcedureUid. It returns a ListProcedure, or null when the column is
		/// DBNull.
		/// </summary>
		public virtual ListProcedure Procedure
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return this.Row["ProcedureUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListProcedure)this.GetRelatedObject("ListProcedure", temp);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		/// <summary>
		/// Variant of Procedure that uses Context.GetObjectFromTable inside the read lock.
		/// </summary>
		public virtual ListProcedure ProcedurePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var temp = this.Row["ProcedureUid"];
					if (temp != DBNull.Value)
					{
						return (ListProcedure)this.Context.GetObjectFromTable<ListProcedure>(temp);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
			}
		}

		/// <summary>
		/// Navigation for ServiceSiteUid. It returns a ListServiceSite, or null when the column is
		/// DBNull.
		/// </summary>
		public virtual ListServiceSite ServiceSite
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return this.Row["ServiceSiteUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListServiceSite)this.GetRelatedObject("ListServiceSite", temp);
				}
				else
				{
					return null;
				}
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}

		/// <summary>
		/// Variant of ServiceSite that uses Context.GetObjectFromTable inside the read lock.
		/// </summary>
		public virtual ListServiceSite ServiceSitePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var temp = this.Row["ServiceSiteUid"];
					if (temp != DBNull.Value)
					{
						return (ListServiceSite)this.Context.GetObjectFromTable<ListServiceSite>(temp);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}

		/// <summary>
		/// Reports whether the named column currently holds DBNull, checked under the read lock.
		/// Each column property name is matched. Any other name, including a navigation name such
		/// as "ApprovalPeriod", returns false and is not passed to the base class. For example,
		/// "Rate" after RateNull = null returns true.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelApprovalSettingUid":
						return this.Row["RelApprovalSettingUid"] == DBNull.Value;
					case "ApprovalSettingUid":
						return this.Row["ApprovalSettingUid"] == DBNull.Value;
					case "ApprovalSettingCategoryUid":
						return this.Row["ApprovalSettingCategoryUid"] == DBNull.Value;
					case "Description":
						return this.Row["Description"] == DBNull.Value;
					case "ProcedureUid":
						return this.Row["ProcedureUid"] == DBNull.Value;
					case "DisplayOrder":
						return this.Row["DisplayOrder"] == DBNull.Value;
					case "ContractTypeCodeUid":
						return this.Row["ContractTypeCodeUid"] == DBNull.Value;
					case "Rate":
						return this.Row["Rate"] == DBNull.Value;
					case "UseFeeSchedule":
						return this.Row["UseFeeSchedule"] == DBNull.Value;
					case "UseAllowedAmount":
						return this.Row["UseAllowedAmount"] == DBNull.Value;
					case "ServiceSiteUid":
						return this.Row["ServiceSiteUid"] == DBNull.Value;
					case "Inactive":
						return this.Row["Inactive"] == DBNull.Value;
					case "Notes":
						return this.Row["Notes"] == DBNull.Value;
					case "UserDefined":
						return this.Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"] == DBNull.Value;
					case "ApprovalPeriodUid":
						return this.Row["ApprovalPeriodUid"] == DBNull.Value;
					case "PostingType":
						return this.Row["PostingType"] == DBNull.Value;
					default:
						break;
				}
				return false;
			});
		}

		/// <summary>
		/// True only while the six columns that the constructor defaults, other than
		/// LastModifiedDate, are all non-null. A newly created entity therefore starts complete,
		/// until one of those columns is cleared to DBNull through SetProperty.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return this.Row["RelApprovalSettingUid"] != DBNull.Value &&
						this.Row["DisplayOrder"] != DBNull.Value &&
						this.Row["UseFeeSchedule"] != DBNull.Value &&
						this.Row["UseAllowedAmount"] != DBNull.Value &&
						this.Row["Inactive"] != DBNull.Value &&
						this.Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// String-keyed read of any column or navigation property, returning a boxed value. Some
		/// columns are checked for DBNull first and return null. The Guid columns go straight to
		/// their typed getters with no such check. The six navigation names return related
		/// entities, and unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelApprovalSettingUid":
					return this.RelApprovalSettingUid;
				case "ApprovalSettingUid":
					return this.ApprovalSettingUid;
				case "ApprovalSettingCategoryUid":
					return this.ApprovalSettingCategoryUid;
				case "Description":
					// This check lets GetProperty report a missing value as null, rather than
					// whatever the typed getter would produce for DBNull.
					if (this.Row["Description"] == DBNull.Value)
					{
						return null;
					}
					return this.Description;
				case "ProcedureUid":
					return this.ProcedureUid;
				case "DisplayOrder":
					if (this.Row["DisplayOrder"] == DBNull.Value)
					{
						return null;
					}
					return this.DisplayOrder;
				case "ContractTypeCodeUid":
					return this.ContractTypeCodeUid;
				case "Rate":
					if (this.Row["Rate"] == DBNull.Value)
					{
						return null;
					}
					return this.Rate;
				case "UseFeeSchedule":
					if (this.Row["UseFeeSchedule"] == DBNull.Value)
					{
						return null;
					}
					return this.UseFeeSchedule;
				case "UseAllowedAmount":
					if (this.Row["UseAllowedAmount"] == DBNull.Value)
					{
						return null;
					}
					return this.UseAllowedAmount;
				case "ServiceSiteUid":
					return this.ServiceSiteUid;
				case "Inactive":
					if (this.Row["Inactive"] == DBNull.Value)
					{
						return null;
					}
					return this.Inactive;
				case "Notes":
					if (this.Row["Notes"] == DBNull.Value)
					{
						return null;
					}
					return this.Notes;
				case "UserDefined":
					if (this.Row["UserDefined"] == DBNull.Value)
					{
						return null;
					}
					return this.UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					// The DBNull check is needed here because the typed getter would otherwise
					// hand back a converted date instead of signalling absence.
					if (this.Row["LastModifiedDate"] == DBNull.Value)
					{
						return null;
					}
					// The value goes through the property getter, so callers get local time, not
					// the stored UTC value.
					return this.LastModifiedDate;
				case "ApprovalPeriodUid":
					return this.ApprovalPeriodUid;
				case "PostingType":
					if (this.Row["PostingType"] == DBNull.Value)
					{
						return null;
					}
					return this.PostingType;
				case "ApprovalPeriod":
					return this.ApprovalPeriod;
				case "ApprovalSetting":
					return this.ApprovalSetting;
				case "ApprovalSettingCategory":
					return this.ApprovalSettingCategory;
				case "ContractTypeCode":
					return this.ContractTypeCode;
				case "Procedure":
					return this.Procedure;
				case "ServiceSite":
					return this.ServiceSite;
			}

			return base.GetProperty(propName);
		}

		/// <summary>
		/// String-keyed write. For Guid columns, null becomes Guid.Empty, so they never receive
		/// DBNull this way. For the other columns, null writes DBNull directly under the write
		/// lock. Other values are converted with Convert.ChangeType and then assigned through the
		/// typed property. For example, ("DisplayOrder", "5") stores 5, while ("ProcedureUid",
		/// null) stores Guid.Empty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelApprovalSettingUid":
					// Convert.ChangeType returns a Guid value as it is, but it does not parse GUID
					// text. A string argument raises InvalidCastException.
					this.RelApprovalSettingUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "ApprovalSettingUid":
					this.ApprovalSettingUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "ApprovalSettingCategoryUid":
					this.ApprovalSettingCategoryUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "Description":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							// Clearing bypasses the typed setter and writes DBNull to the row
							// inside the write lock.
							return this.Row["Description"] = System.DBNull.Value;
						});
						return;
					}
					this.Description = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "ProcedureUid":
					this.ProcedureUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "DisplayOrder":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["DisplayOrder"] = System.DBNull.Value;
						});
						return;
					}
					// Conversion failures surface to the caller. For example, "abc" raises
					// FormatException, and a value too large for int raises OverflowException.
					this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					return;
				case "ContractTypeCodeUid":
					this.ContractTypeCodeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "Rate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["Rate"] = System.DBNull.Value;
						});
						return;
					}
					// A string such as "12.5" is parsed using the current culture's number format
					// before being stored in Rate.
					this.Rate = (decimal)Convert.ChangeType(value, typeof(decimal));
					return;
				case "UseFeeSchedule":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["UseFeeSchedule"] = System.DBNull.Value;
						});
						return;
					}
					// Convert.ChangeType to bool accepts numbers, where any non-zero value is
					// true, and the strings "True" or "False".
					this.UseFeeSchedule = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "UseAllowedAmount":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["UseAllowedAmount"] = System.DBNull.Value;
						});
						return;
					}
					this.UseAllowedAmount = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "ServiceSiteUid":
					this.ServiceSiteUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "Inactive":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["Inactive"] = System.DBNull.Value;
						});
						return;
					}
					this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "Notes":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["Notes"] = System.DBNull.Value;
						});
						return;
					}
					this.Notes = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["UserDefined"] = System.DBNull.Value;
						});
						return;
					}
					// The value must fit in a short. For example, 40000 raises OverflowException
					// and nothing is written.
					this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["LastModifiedDate"] = System.DBNull.Value;
						});
						return;
					}
					// The assignment goes through the LastModifiedDate setter, so the value is
					// converted to UTC before it is stored.
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "ApprovalPeriodUid":
					this.ApprovalPeriodUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					return;
				case "PostingType":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							return this.Row["PostingType"] = System.DBNull.Value;
						});
						return;
					}
					this.PostingType = (int)Convert.ChangeType(value, typeof(int));
					return;
			}
			// Any name not matched above, including the navigation names, is handed to the base
			// class.
			base.SetProperty(propName, value);
		}
	}
	#endregion GarvivexRelApprovalSettingBase

	#region GarvivexRelApprovalSettingRelation

	/// <summary>
	/// There are no comments for GarvivexRelApprovalSetting in the schema.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class GarvivexRelApprovalSettingRelation : Neo.Framework.ObjectRelationBase<GarvivexRelApprovalSetting>
	{
		/// <summary>
		/// Creates the relation for the given entity and relation name, with all handling done in
		/// ObjectRelationBase.
		/// </summary>
		public GarvivexRelApprovalSettingRelation(Neo.Core.IEntityObject eo, string aRelation)
			:
			base(eo, aRelation)
		{
		}

		/// <summary>
		/// Same as the two-argument constructor, but also passes System.Data.Rule values that
		/// control how updates and deletes apply to related rows.
		/// </summary>
		public GarvivexRelApprovalSettingRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			:
			base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Get a new read only list containing all the related entities in this relation.
		/// </summary>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> GetReadOnlyList()
		{
			// Each call builds a new list from the entity map factory. Later changes to the
			// relation are not reflected in a list that was already returned.
			Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexRelApprovalSetting>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Get a sorted list of all the related entities
		/// </summary>
		/// <param name="propName">The name of the property to sort on</param>
		/// <param name="dir">The direction of the sort</param>
		/// <returns>A new list of GarvivexRelApprovalSetting type</returns>
		public Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// The list is a new copy, ordered by the named property in the given direction.
			Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexRelApprovalSetting>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Get a sorted list of all the related entities using multiple sort properties
		/// </summary>
		/// <param name="propertyNames">An array containing property names in the order you want to sort on</param>
		/// <param name="dir">The direction of the sort</param>
		/// <returns>A new list of GarvivexRelApprovalSetting type</returns>
		public Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// Properties are applied in array order, with earlier names taking precedence. The
			// same direction applies to every property.
			Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexRelApprovalSetting>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Get a new sorted list from a custom comparer
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns>A new list of GarvivexRelApprovalSetting type</returns>
		public Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> GetSortedList(System.Collections.IComparer comparer)
		{
			// Ordering comes entirely from the supplied IComparer over the related entities.
			Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexRelApprovalSetting>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Delegates the qualifier format and its parameters to the base Find, then casts the
		/// result to the typed list interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<GarvivexRelApprovalSetting>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion GarvivexRelApprovalSettingRelation
}
#pragma warning restore
