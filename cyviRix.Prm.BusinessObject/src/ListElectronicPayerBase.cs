/*
 * Wraps one data row as a typed electronic-payer entity. Each property reads or writes a named
 * column through GetRowValue and SetRowValue. GetProperty and SetProperty route string property
 * names to those properties, with null standing for DBNull. The constructor registers the
 * insurance-carrier and clearing-house relations, the relation class copies related payers into
 * new lists, and the factory finds, creates or reloads payers by Guid key, qualifier or stored
 * procedure. Direct row access goes through Context.EntityObjectLock, keyed on the table name.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListElectronicPayerBase : EntityObject<ListElectronicPayer>
	{
		/// <summary>
		/// Built once in the constructor and handed out unchanged by the
		/// InsuranceCarrierElectronicPayer and InsuranceCarrierEligibilityPayer properties.
		/// </summary>
		private readonly InsuranceCarrierRelation _InsuranceCarrierElectronicPayer;
		private readonly InsuranceCarrierRelation _InsuranceCarrierEligibilityPayer;
		public ListElectronicPayerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, and only into columns still holding
			// DBNull, so values already in the row are kept.
			if (IsCreated)
			{
				// The write lock keyed on the table name serialises these row writes with the
				// other locked reads and writes in this class.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate (){
					if (base.Row["ElectronicPayerUid"] == System.DBNull.Value) base.Row["ElectronicPayerUid"] = Guid.NewGuid();
					if (base.Row["Inactive"] == System.DBNull.Value) base.Row["Inactive"] = false;
					if (base.Row["RegistrationRequired"] == System.DBNull.Value) base.Row["RegistrationRequired"] = false;
					if (base.Row["UserDefined"] == System.DBNull.Value) base.Row["UserDefined"] = 1;
					// The timestamp is stored in UTC. The LastModifiedDate getter converts it back
					// to local time.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if (base.Row["EligibilityRegistrationRequired"] == System.DBNull.Value) base.Row["EligibilityRegistrationRequired"] = false;
				});
			}
			// The relation object has to exist before AddRelation, which receives it. Rule.None is
			// passed for both the update rule and the delete rule.
			_InsuranceCarrierElectronicPayer = new InsuranceCarrierRelation(this, "InsuranceCarrierElectronicPayer", Rule.None, Rule.None);
			AddRelation<InsuranceCarrier>("InsuranceCarrierElectronicPayer", EntityMap.GetRelationInfo("InsuranceCarrierElectronicPayer"), _InsuranceCarrierElectronicPayer);
			_InsuranceCarrierEligibilityPayer = new InsuranceCarrierRelation(this, "InsuranceCarrierEligibilityPayer", Rule.None, Rule.None);
			AddRelation<InsuranceCarrier>("InsuranceCarrierEligibilityPayer", EntityMap.GetRelationInfo("InsuranceCarrierEligibilityPayer"), _InsuranceCarrierEligibilityPayer);
			// The clearing-house relation is registered without a typed relation object. The
			// ClaimClearingHouse property resolves it through GetRelatedObject using the stored
			// key.
			AddRelation("ClaimClearingHouse", EntityMap.GetRelationInfo("ClaimClearingHouse"));
		}
		public virtual System.Guid ElectronicPayerUid
		{
			get
			{
				return GetRowValue<System.Guid>("ElectronicPayerUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ElectronicPayerUid", value, true);
			}
		}
		public virtual System.Guid ClaimClearingHouseUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClaimClearingHouseUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ClaimClearingHouseUid", value, true);
			}
		}
		public virtual string ClearingHousePayerID
		{
			get
			{
				return GetRowValue<string>("ClearingHousePayerID", false);
			}
			set
			{
				SetRowValue<string>("ClearingHousePayerID", value, false);
			}
		}
		public virtual string PayerOrgID
		{
			get
			{
				return GetRowValue<string>("PayerOrgID", false);
			}
			set
			{
				SetRowValue<string>("PayerOrgID", value, false);
			}
		}
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", false);
			}
			set
			{
				SetRowValue<string>("Name", value, false);
			}
		}
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
		public virtual bool RegistrationRequired
		{
			get
			{
				return GetRowValue<bool>("RegistrationRequired", true);
			}
			set
			{
				SetRowValue<bool>("RegistrationRequired", value, true);
			}
		}
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var v = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue comes back unconverted, so an unset value stays MinValue in
				// every time zone. Other values are shifted from stored UTC to local time; for
				// example, a stored 08:00 is read as 10:00 on a machine at UTC+2.
				return  v == System.DateTime.MinValue ? v : v.ToLocalTime();
			}
			set
			{
				var v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats an Unspecified kind as local time, so setting 10:00 at
				// UTC+2 stores 08:00. MinValue is stored as it is, which keeps it a round-trip
				// sentinel.
				SetRowValue<System.DateTime>("LastModifiedDate", v ==System.DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}
		public virtual string EligibilityID
		{
			get
			{
				return GetRowValue<string>("EligibilityID", false);
			}
			set
			{
				SetRowValue<string>("EligibilityID", value, false);
			}
		}
		public virtual bool EligibilityRegistrationRequired
		{
			get
			{
				return GetRowValue<bool>("EligibilityRegistrationRequired", true);
			}
			set
			{
				SetRowValue<bool>("EligibilityRegistrationRequired", value, true);
			}
		}
		public virtual string Version
		{
			get
			{
				return GetRowValue<string>("Version", false);
			}
			set
			{
				SetRowValue<string>("Version", value, false);
			}
		}
		public virtual ListClaimClearingHouse ClaimClearingHouse
		{
			get
			{
				// Only the foreign-key read is done under the read lock. The lookup of the related
				// object happens after the lock is released.
				var hFK = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => Row["ClaimClearingHouseUid"]);
				// A DBNull key gives null instead of an attempted lookup.
				if (hFK != System.DBNull.Value)
				{
					return (ListClaimClearingHouse)GetRelatedObject("ListClaimClearingHouse", hFK);
				}
				return null;
			}
			set
			{
				// Copies the key column of the given object into this row's ClaimClearingHouseUid.
				SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid");
			}
		}
		public virtual ListClaimClearingHouse ClaimClearingHousePreferred
		{
			get
			{
				// Unlike ClaimClearingHouse, the key read and the lookup both run inside one read
				// lock. The lookup uses the Preferred load rule of the context.
				return (ListClaimClearingHouse)(Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var hFK = Row["ClaimClearingHouseUid"];
					if (hFK != System.DBNull.Value)
					{
						return Context.GetObjectFromTable<ListClaimClearingHouse>(hFK, ObjectContext.LoadRules.Preferred);
					}
					return null;
				}));
			}
			set
			{
				SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid");
			}
		}
		public InsuranceCarrierRelation InsuranceCarrierElectronicPayer
		{
			get
			{
				return _InsuranceCarrierElectronicPayer;
			}
		}
		public InsuranceCarrierRelation InsuranceCarrierEligibilityPayer
		{
			get
			{
				return _InsuranceCarrierEligibilityPayer;
			}
		}
		public override bool IsDBNullValue(string propName)
		{
			// Reports whether the named column holds DBNull, reading it under the read lock. A
			// name that matches no case returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "ElectronicPayerUid": return base.Row["ElectronicPayerUid"] == System.DBNull.Value;
					case "ClaimClearingHouseUid": return base.Row["ClaimClearingHouseUid"] == System.DBNull.Value;
					case "ClearingHousePayerID": return base.Row["ClearingHousePayerID"] == System.DBNull.Value;
					case "PayerOrgID": return base.Row["PayerOrgID"] == System.DBNull.Value;
					case "ExternalID": return base.Row["ExternalID"] == System.DBNull.Value;
					case "Inactive": return base.Row["Inactive"] == System.DBNull.Value;
					case "Name": return base.Row["Name"] == System.DBNull.Value;
					case "Notes": return base.Row["Notes"] == System.DBNull.Value;
					case "RegistrationRequired": return base.Row["RegistrationRequired"] == System.DBNull.Value;
					case "UserDefined": return base.Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedDate": return base.Row["LastModifiedDate"] == System.DBNull.Value;
					case "EligibilityID": return base.Row["EligibilityID"] == System.DBNull.Value;
					case "EligibilityRegistrationRequired": return base.Row["EligibilityRegistrationRequired"] == System.DBNull.Value;
					case "Version": return base.Row["Version"] == System.DBNull.Value;
				}
				return false;
			});
		}
		public override bool IsComplete
		{
			get
			{
				// Requires the two key columns and the four flag columns to be non-null. The
				// string columns and LastModifiedDate may stay DBNull on a complete row.
				return (((base.Row["ElectronicPayerUid"] != System.DBNull.Value) && ((base.Row["ClaimClearingHouseUid"] != System.DBNull.Value) && ((base.Row["Inactive"] != System.DBNull.Value) && (((base.Row["RegistrationRequired"] != System.DBNull.Value) && (base.Row["UserDefined"] != System.DBNull.Value)) && (base.Row["EligibilityRegistrationRequired"] != System.DBNull.Value))))));
			}
		}
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The two Guid cases return the typed value with no DBNull check. Every other
				// column case returns null for DBNull, so callers see null rather than a default
				// such as false or 0.
				case "ElectronicPayerUid": return this.ElectronicPayerUid;
				case "ClaimClearingHouseUid": return this.ClaimClearingHouseUid;
				case "ClearingHousePayerID":
					if (base.Row["ClearingHousePayerID"] == System.DBNull.Value) return null;
					 return this.ClearingHousePayerID;
				case "PayerOrgID":
					if (base.Row["PayerOrgID"] == System.DBNull.Value) return null;
					 return this.PayerOrgID;
				case "ExternalID":
					if (base.Row["ExternalID"] == System.DBNull.Value) return null;
					 return this.ExternalID;
				case "Inactive":
					if (base.Row["Inactive"] == System.DBNull.Value) return null;
					 return this.Inactive;
				case "Name":
					if (base.Row["Name"] == System.DBNull.Value) return null;
					 return this.Name;
				case "Notes":
					if (base.Row["Notes"] == System.DBNull.Value) return null;
					 return this.Notes;
				case "RegistrationRequired":
					if (base.Row["RegistrationRequired"] == System.DBNull.Value) return null;
					 return this.RegistrationRequired;
				case "UserDefined":
					if (base.Row["UserDefined"] == System.DBNull.Value) return null;
					 return this.UserDefined;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					 return this.LastModifiedDate;
				case "EligibilityID":
					if (base.Row["EligibilityID"] == System.DBNull.Value) return null;
					 return this.EligibilityID;
				case "EligibilityRegistrationRequired":
					if (base.Row["EligibilityRegistrationRequired"] == System.DBNull.Value) return null;
					 return this.EligibilityRegistrationRequired;
				case "Version":
					if (base.Row["Version"] == System.DBNull.Value) return null;
					 return this.Version;
				// A relation name also works here and yields the related object, or null when the
				// key is DBNull.
				case "ClaimClearingHouse": return this.ClaimClearingHouse;
			}
			// Names not handled above are passed to the base entity.
			return base.GetProperty(propName);
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ElectronicPayerUid":
					// Null becomes Guid.Empty rather than DBNull, so SetProperty cannot clear
					// either key column.
					ElectronicPayerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ClaimClearingHouseUid":
					ClaimClearingHouseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ClearingHousePayerID":
					// For null, DBNull is written straight into the row under the write lock,
					// bypassing the typed setter. Any other value is converted and goes through
					// the property setter.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["ClearingHousePayerID"] = System.DBNull.Value; });
					else
					ClearingHousePayerID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "PayerOrgID":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["PayerOrgID"] = System.DBNull.Value; });
					else
					PayerOrgID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ExternalID":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["ExternalID"] = System.DBNull.Value; });
					else
					ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Inactive"] = System.DBNull.Value; });
					else
					Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Name":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Name"] = System.DBNull.Value; });
					else
					Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Notes"] = System.DBNull.Value; });
					else
					Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "RegistrationRequired":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["RegistrationRequired"] = System.DBNull.Value; });
					else
					RegistrationRequired = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["UserDefined"] = System.DBNull.Value; });
					else
					UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["LastModifiedDate"] = System.DBNull.Value; });
					else
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "EligibilityID":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["EligibilityID"] = System.DBNull.Value; });
					else
					EligibilityID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "EligibilityRegistrationRequired":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["EligibilityRegistrationRequired"] = System.DBNull.Value; });
					else
					EligibilityRegistrationRequired = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Version":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row["Version"] = System.DBNull.Value; });
					else
					Version = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				default:
					// Names not handled above are passed to the base entity.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	/// <summary>
	/// Represents one named relation whose targets are payers and hands out copies of the related
	/// set.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListElectronicPayerRelation : ObjectRelationBase<ListElectronicPayer>
	{
		public ListElectronicPayerRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		public ListElectronicPayerRelation(IEntityObject eo, string aRelation,Rule updateRule,Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// A fresh list is created by the entity map factory for every call. The related objects
		/// are copied into it and the list is marked read-only, so changes to the list cannot reach
		/// the relation.
		/// </summary>
		public IEntityObjectList<ListElectronicPayer> GetReadOnlyList()
		{
			IEntityObjectList<ListElectronicPayer> objList = ObjectContext.EntityMapFactory.CreateEntityList<ListElectronicPayer>();
			CopyToListAndMakeReadOnly(objList);
			return objList;
		}
		/// <summary>
		/// Copies the related objects into a new list sorted by one property in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<ListElectronicPayer> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListElectronicPayer> objList = ObjectContext.EntityMapFactory.CreateEntityList<ListElectronicPayer>();
			CopyToListAndSort(objList, propName, dir);
			return objList; 
		}
		/// <summary>
		/// Sorts by several properties; the array order gives the sort key order.
		/// </summary>
		public IEntityObjectList<ListElectronicPayer> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListElectronicPayer> objList = ObjectContext.EntityMapFactory.CreateEntityList<ListElectronicPayer>();
			CopyToListAndSort(objList, propertyNames, dir);
			return objList; 
		}
		/// <summary>
		/// Sorts the copied list with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ListElectronicPayer> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListElectronicPayer> objList = ObjectContext.EntityMapFactory.CreateEntityList<ListElectronicPayer>();
			CopyToListAndSort(objList, comparer);
			return objList; 
		}
		public IEntityObjectList<ListElectronicPayer> Find(string qualifierFormat, params object[] parameters)
		{
			// Filters the related objects with a formatted qualifier. The base result is cast to
			// the typed list.
			return (IEntityObjectList<ListElectronicPayer>)base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// Typed entry point for loading or creating payers in a context, addressed by their single
	/// Guid key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListElectronicPayerFactory : ObjectFactoryTable<ListElectronicPayer>
	{
		public ListElectronicPayerFactory(ObjectContext context) : base(context)
		{
		}
		public ListElectronicPayer CreateObject(System.Guid pkvalue)
		{
			// The Guid is wrapped in a one-element key array, matching the table's single-column
			// key.
			return CreateObject(new object[]{pkvalue});
		}
		public ListElectronicPayer ReplaceObject(System.Guid arg0)
		{
			// Despite the name, this reloads the object with the given key through ReloadObject.
			return ReloadObject(new object[]{arg0});
		}
		public ListElectronicPayer FindObject(System.Guid arg0)
		{
			// Looks the object up by the same one-element key array.
			return FindObject(new object[]{arg0});
		}
		public IEntityObjectList<ListElectronicPayer> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ListElectronicPayer> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and parameters first, then runs the same
			// search as Find(Qualifier).
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListElectronicPayer> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to a
			// typed payer list.
			return (IEntityObjectList<ListElectronicPayer>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListElectronicPayer> FindAllObjects()
		{
			return (IEntityObjectList<ListElectronicPayer>)base.FindAllObjects();
		}
		public IEntityObjectList<ListElectronicPayer> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Delegates to the context's ReplaceEntityList and casts the result to a payer list.
			return (IEntityObjectList<ListElectronicPayer>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListElectronicPayer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed through to the base FindWithLimit, together with the qualifier
			// built from the format string.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListElectronicPayer>)base.FindWithLimit(limit, q);
		}
	}
}
#pragma warning restore 1591
