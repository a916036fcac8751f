/*
 * Wraps one DataRow of an approval setting category table as a typed entity: each property reads
 * or writes a single row column through the base class, LastModifiedDate is converted between UTC
 * storage and local time, and the two foreign key columns resolve to related objects. The
 * constructor fills default values into a newly created row and registers three relations. The
 * name-based IsDBNullValue, GetProperty and SetProperty switches route string names to the same
 * columns, turning DBNull into null for the non-Guid columns. Direct row access goes through the
 * context's EntityObjectLock, keyed by the table name, in read or write mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListApprovalSettingCategoryBase : Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>
	{
		/// <summary>
		/// Typed wrapper for the relation to GarvivexRelApprovalSetting rows. It is built once per
		/// instance in the constructor and exposed read-only through the property of the same name.
		/// </summary>
		private readonly GarvivexRelApprovalSettingRelation _GarvivexRelApprovalSettingApprovalSettingCategory;

		#region constructor
		/// <summary>
		/// Defaults go only into newly created objects, and only into columns still holding DBNull.
		/// Values already placed on the row survive, and loaded rows are left untouched.
		/// </summary>
		public GarvivexListApprovalSettingCategoryBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// Runs under the write lock for this table. For example, a new row with only Name
				// set comes out with a fresh Guid key, AddValueCode and Inactive false,
				// DisplayOrder 0, UserDefined 1 and LastModifiedDate at the current UTC time.
				// Together with Name, that fills every column IsComplete checks.
				EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { if (base.Row["ApprovalSettingCategoryUid"]==System.DBNull.Value){ base.Row["ApprovalSettingCategoryUid"] = System.Guid.NewGuid(); }if (base.Row["AddValueCode"]==System.DBNull.Value){ base.Row["AddValueCode"] = false; }if (base.Row["Inactive"]==System.DBNull.Value){ base.Row["Inactive"] = false; }if (base.Row["DisplayOrder"]==System.DBNull.Value){ base.Row["DisplayOrder"] = 0; }if (base.Row["UserDefined"]==System.DBNull.Value){ base.Row["UserDefined"] = 1; }if (base.Row["LastModifiedDate"]==System.DBNull.Value){ base.Row["LastModifiedDate"] = System.DateTime.UtcNow;} return base.Row; });
			}
			// Both update and delete rules are Rule.None for this relation. The same instance is
			// passed to AddRelation on the next line, so the public property and the registered
			// relation are one object.
			this._GarvivexRelApprovalSettingApprovalSettingCategory = new GarvivexRelApprovalSettingRelation(this, "GarvivexRelApprovalSettingApprovalSettingCategory", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<GarvivexRelApprovalSetting>("GarvivexRelApprovalSettingApprovalSettingCategory", EntityMap.GetRelationInfo("GarvivexRelApprovalSettingApprovalSettingCategory"), this._GarvivexRelApprovalSettingApprovalSettingCategory);
			// These two relations are registered by name only, with no typed wrapper. The
			// PrimaryInsType and ValueCode properties resolve them from their foreign key columns
			// instead.
			AddRelation("PrimaryInsType" , EntityMap.GetRelationInfo("PrimaryInsType"));
			AddRelation("ValueCode" , EntityMap.GetRelationInfo("ValueCode"));
		}
		#endregion
		
		#region Entity Properties
		public virtual System.Guid ApprovalSettingCategoryUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ApprovalSettingCategoryUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ApprovalSettingCategoryUid", value, true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<string>("ExternalID", false);
			}
			set
			{
				this.SetRowValue<string>("ExternalID", value, false);
			}
		}

		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>("Name", true);
			}
			set
			{
				this.SetRowValue<string>("Name", value, true);
			}
		}

		public virtual System.Guid PrimaryInsTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PrimaryInsTypeUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PrimaryInsTypeUid", value, false);
			}
		}

		public virtual bool AddValueCode
		{
			get
			{
				return this.GetRowValue<bool>("AddValueCode", true);
			}
			set
			{
				this.SetRowValue<bool>("AddValueCode", value, true);
			}
		}

		public virtual System.Guid ValueCodeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ValueCodeUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ValueCodeUid", value, false);
			}
		}

		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes", false);
			}
			set
			{
				this.SetRowValue<string>("Notes", value, false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
			set
			{
				this.SetRowValue<bool>("Inactive", value, true);
			}
		}

		public virtual short DisplayOrder
		{
			get
			{
				return this.GetRowValue<short>("DisplayOrder", true);
			}
			set
			{
				this.SetRowValue<short>("DisplayOrder", value, true);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<short>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<short>("UserDefined", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Stored in UTC and returned in local time, while DateTime.MinValue passes through
		/// unconverted both ways so it is never shifted by the offset. For example, in a UTC+2
		/// zone, setting 10:00 local stores 08:00 and reading gives 10:00 again; a value whose Kind
		/// is already Utc is stored unchanged.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (val != System.DateTime.MinValue) return val.ToLocalTime();
				else return val;
			}
			set
			{
				System.DateTime val = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
				this.SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Reads the foreign key under the read lock, then resolves the object outside the lock
		/// through GetRelatedObject. A DBNull key returns null without any lookup.
		/// </summary>
		public virtual GarvivexListPrimaryInsType PrimaryInsType
		{
			get
			{
				object fkValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate { return base.Row["PrimaryInsTypeUid"]; });
				if (fkValue != System.DBNull.Value)
				{
					return (GarvivexListPrimaryInsType)this.GetRelatedObject("GarvivexListPrimaryInsType", fkValue);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// This setter and the one on PrimaryInsTypePreferred pass the same column names to
				// SetRelatedObject, so both properties share one foreign key.
				base.SetRelatedObject(value, "PrimaryInsTypeUid", "PrimaryInsTypeUid");
			}
		}

		/// <summary>
		/// Uses the same key as PrimaryInsType, but the whole lookup runs inside the read lock and
		/// loads through the context with LoadRules.Preferred rather than through GetRelatedObject.
		/// </summary>
		public virtual GarvivexListPrimaryInsType PrimaryInsTypePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					object fkValue = base.Row["PrimaryInsTypeUid"];
					if (fkValue != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<GarvivexListPrimaryInsType>(fkValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				base.SetRelatedObject(value, "PrimaryInsTypeUid", "PrimaryInsTypeUid");
			}
		}

		/// <summary>
		/// Resolves ValueCodeUid the same way PrimaryInsType resolves its key: the key is read
		/// under the read lock, the lookup runs outside it, and a DBNull key gives null.
		/// </summary>
		public virtual ListValueCode ValueCode
		{
			get
			{
				object fkValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate { return base.Row["ValueCodeUid"]; });
				if (fkValue != System.DBNull.Value)
				{
					return (ListValueCode)this.GetRelatedObject("ListValueCode", fkValue);
				}
				else
				{
					return null;
				}
			}
			set
			{
				base.SetRelatedObject(value, "ValueCodeUid", "ValueCodeUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of ValueCode, with the lookup held inside the read lock.
		/// </summary>
		public virtual ListValueCode ValueCodePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
				{
					object fkValue = base.Row["ValueCodeUid"];
					if (fkValue != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListValueCode>(fkValue, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				base.SetRelatedObject(value, "ValueCodeUid", "ValueCodeUid");
			}
		}

		public GarvivexRelApprovalSettingRelation GarvivexRelApprovalSettingApprovalSettingCategory
		{
			get
			{
				return _GarvivexRelApprovalSettingApprovalSettingCategory;
			}
		}
		#endregion
		#region IsDBNullValue, IsComplete
		/// <summary>
		/// Checks the column under the read lock. Any name outside the twelve listed columns
		/// returns false and is not passed to the base class; that includes relation names such as
		/// PrimaryInsType.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate
			{
				switch (propName)
				{
					case "ApprovalSettingCategoryUid" : return base.Row["ApprovalSettingCategoryUid"] == System.DBNull.Value;
					case "ExternalID" : return base.Row["ExternalID"] == System.DBNull.Value;
					case "Name" : return base.Row["Name"] == System.DBNull.Value;
					case "PrimaryInsTypeUid" : return base.Row["PrimaryInsTypeUid"] == System.DBNull.Value;
					case "AddValueCode" : return base.Row["AddValueCode"] == System.DBNull.Value;
					case "ValueCodeUid" : return base.Row["ValueCodeUid"] == System.DBNull.Value;
					case "Notes" : return base.Row["Notes"] == System.DBNull.Value;
					case "Inactive" : return base.Row["Inactive"] == System.DBNull.Value;
					case "DisplayOrder" : return base.Row["DisplayOrder"] == System.DBNull.Value;
					case "UserDefined" : return base.Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedByUid" : return base.Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate" : return base.Row["LastModifiedDate"] == System.DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// True once the key, Name, AddValueCode, Inactive, DisplayOrder and UserDefined all hold
		/// values. LastModifiedDate, both foreign keys, ExternalID, Notes and LastModifiedByUid may
		/// stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return base.Row["ApprovalSettingCategoryUid"] != System.DBNull.Value && base.Row["Name"] != System.DBNull.Value && base.Row["AddValueCode"] != System.DBNull.Value && base.Row["Inactive"] != System.DBNull.Value && base.Row["DisplayOrder"] != System.DBNull.Value && base.Row["UserDefined"] != System.DBNull.Value;
			}
		}
		/// <summary>
		/// String, bool, short and date columns turn DBNull into null before calling the typed
		/// getter. The four Guid columns go straight to their getters with no DBNull check.
		/// Relation names return the resolved object, and any other name falls to the base class;
		/// that includes GarvivexRelApprovalSettingApprovalSettingCategory.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ApprovalSettingCategoryUid": return this.ApprovalSettingCategoryUid; 
				case "ExternalID": if ((base.Row["ExternalID"]==System.DBNull.Value)) return null; else return this.ExternalID; 
				case "Name": if ((base.Row["Name"]==System.DBNull.Value)) return null; else return this.Name; 
				case "PrimaryInsTypeUid": return this.PrimaryInsTypeUid; 
				case "AddValueCode": if ((base.Row["AddValueCode"]==System.DBNull.Value)) return null; else return this.AddValueCode; 
				case "ValueCodeUid": return this.ValueCodeUid; 
				case "Notes": if ((base.Row["Notes"]==System.DBNull.Value)) return null; else return this.Notes; 
				case "Inactive": if ((base.Row["Inactive"]==System.DBNull.Value)) return null; else return this.Inactive; 
				case "DisplayOrder": if ((base.Row["DisplayOrder"]==System.DBNull.Value)) return null; else return this.DisplayOrder; 
				case "UserDefined": if ((base.Row["UserDefined"]==System.DBNull.Value)) return null; else return this.UserDefined; 
				case "LastModifiedByUid": return this.LastModifiedByUid; 
				case "LastModifiedDate": if ((base.Row["LastModifiedDate"]==System.DBNull.Value)) return null; else return this.LastModifiedDate; 
				case "PrimaryInsType": return this.PrimaryInsType; 
				case "ValueCode": return this.ValueCode; 
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Values pass through Convert.ChangeType before the typed setter runs. A boxed int 5 for
		/// DisplayOrder becomes short 5, while 40000 throws OverflowException. For non-Guid
		/// columns, a null value writes DBNull straight into the row under the write lock and
		/// bypasses the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Guid columns never take the DBNull branch: null becomes Guid.Empty and goes
				// through the setter like any other value.
				case "ApprovalSettingCategoryUid": this.ApprovalSettingCategoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID": 
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { base.Row["ExternalID"]= System.DBNull.Value; return base.Row; });
					}
					else
						this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Name": 
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { base.Row["Name"]= System.DBNull.Value; return base.Row; });
					}
					else
						this.Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "PrimaryInsTypeUid": this.PrimaryInsTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "AddValueCode": 
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { base.Row["AddValueCode"]= System.DBNull.Value; return base.Row; });
					}
					else
						this.AddValueCode = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "ValueCodeUid": this.ValueCodeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "Notes": 
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { base.Row["Notes"]= System.DBNull.Value; return base.Row; });
					}
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive": 
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { base.Row["Inactive"]= System.DBNull.Value; return base.Row; });
					}
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "DisplayOrder": 
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { base.Row["DisplayOrder"]= System.DBNull.Value; return base.Row; });
					}
					else
						this.DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "UserDefined": 
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { base.Row["UserDefined"]= System.DBNull.Value; return base.Row; });
					}
					else
						this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// A non-null date still goes through the LastModifiedDate setter, so it is
				// converted to UTC before storage. Null clears the column without any conversion.
				case "LastModifiedDate": 
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate { base.Row["LastModifiedDate"]= System.DBNull.Value; return base.Row; });
					}
					else
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
	#region Related objects
	/// <summary>
	/// Typed collection wrapper for relations whose children are GarvivexListApprovalSettingCategory
	/// objects. Each Get method copies the members into a new list from the entity map factory, so
	/// later changes to the relation do not affect a list already returned.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListApprovalSettingCategoryRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>
	{
		/// <summary>
		/// Leaves the update and delete rules to the base constructor.
		/// </summary>
		public GarvivexListApprovalSettingCategoryRelation(Neo.Core.IEntityObject eo, string aRelation) : base (eo, aRelation){}
		/// <summary>
		/// Passes explicit update and delete rules through to the base.
		/// </summary>
		public GarvivexListApprovalSettingCategoryRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ):
			base (eo, aRelation, updateRule, deleteRule){}
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> GetReadOnlyList()
		{
			// The list instance comes from the entity map factory and is cast to the typed
			// interface. The cast throws if the factory returns a list that does not implement it.
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> list = (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>)ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorting is applied to the newly created list by one property name in the given
		/// direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> list = (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>)ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Same as the single-name overload, but orders by several property names in one direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> list = (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>)ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Orders the new list with the supplied non-generic comparer instead of by property names.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> list = (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>)ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Only narrows the base Find result to the typed list interface. The qualifier format and
		/// parameters pass through unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.GarvivexListApprovalSettingCategory>)(base.Find(qualifierFormat, parameters));
		}
	}
	#endregion
}
