/*
 * Maps one ListVaccineAdmin table row onto typed properties, reading and writing columns through
 * GetRowValue and SetRowValue, with some direct Row access wrapped in the context's per-table
 * lock. When a row is newly created, the constructor fills in defaults. It then registers four
 * child relations and a link to a header-info record, keyed by VaccineAdminHeaderInfoUid.
 * GetProperty and SetProperty give name-based access that turns DBNull into null and null back
 * into DBNull or Guid.Empty, while IsDBNullValue and IsComplete report empty and required columns.
 * A companion relation class copies related rows into fresh lists, and a factory creates, finds
 * and reloads rows by their single Guid key, by qualifiers or by stored procedures.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class of the ListVaccineAdmin entity
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ListVaccineAdminBase: EntityObject<ListVaccineAdmin>
	{
		/// <summary>
		/// Relation objects are built once in the constructor and handed out as-is by the matching
		/// read-only properties.
		/// </summary>
		private readonly RelVaccineAdminClinicCenterRelation _RelVaccineAdminClinicCenterVaccineAdmin;
		private readonly RelVaccineDisplayColsRelation _RelVaccineDisplayColsVaccineAdmin;
		private readonly RelVaccinePrintColsRelation _RelVaccinePrintColsVaccineAdmin;
		private readonly VaccineAdminItemRelation _VaccineAdminItemVaccineAdmin;

		/// <summary>
		/// Initializes a new default instance of the ListVaccineAdmin class
		/// </summary>
		public ListVaccineAdminBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			#region InitializeNewDataRow
			// Defaults apply only to a newly created row, and only to columns that are still
			// DBNull, so values already placed in the row survive. All the writes happen inside
			// one write lock on this entity's table.
			if(IsCreated){
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				if(Row["VaccineAdminUid"] == DBNull.Value){
					Row["VaccineAdminUid"] = System.Guid.NewGuid();
				}

				if(Row["Inactive"] == DBNull.Value){
					Row["Inactive"] = false;
				}

				if(Row["PediatricAgeGroup"] == DBNull.Value){
					Row["PediatricAgeGroup"] = false;
				}

				if(Row["AdultAgeGroup"] == DBNull.Value){
					Row["AdultAgeGroup"] = false;
				}

				if(Row["MiscAgeGroup"] == DBNull.Value){
					// Of the three age-group flags, only MiscAgeGroup defaults to true; Pediatric
					// and Adult default to false.
					Row["MiscAgeGroup"] = true;
				}

				if(Row["UserDefined"] == DBNull.Value){
					Row["UserDefined"] = 1;
				}

				if(Row["LastModifiedDate"] == DBNull.Value){
					// Stored as UTC, matching the LastModifiedDate setter, which converts to
					// universal time before writing.
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}

				});	
			}
			// Each child relation gets Rule.None and Rule.Cascade as its two rules, then is
			// registered by name with the relation info looked up from EntityMap under the same
			// name.
			_RelVaccineAdminClinicCenterVaccineAdmin = new RelVaccineAdminClinicCenterRelation(this, "RelVaccineAdminClinicCenterVaccineAdmin", Rule.None, Rule.Cascade);
				AddRelation<RelVaccineAdminClinicCenter>("RelVaccineAdminClinicCenterVaccineAdmin", EntityMap.GetRelationInfo("RelVaccineAdminClinicCenterVaccineAdmin"), _RelVaccineAdminClinicCenterVaccineAdmin);

			_RelVaccineDisplayColsVaccineAdmin = new RelVaccineDisplayColsRelation(this, "RelVaccineDisplayColsVaccineAdmin", Rule.None, Rule.Cascade);
				AddRelation<RelVaccineDisplayCols>("RelVaccineDisplayColsVaccineAdmin", EntityMap.GetRelationInfo("RelVaccineDisplayColsVaccineAdmin"), _RelVaccineDisplayColsVaccineAdmin);

			_RelVaccinePrintColsVaccineAdmin = new RelVaccinePrintColsRelation(this, "RelVaccinePrintColsVaccineAdmin", Rule.None, Rule.Cascade);
				AddRelation<RelVaccinePrintCols>("RelVaccinePrintColsVaccineAdmin", EntityMap.GetRelationInfo("RelVaccinePrintColsVaccineAdmin"), _RelVaccinePrintColsVaccineAdmin);

			_VaccineAdminItemVaccineAdmin = new VaccineAdminItemRelation(this, "VaccineAdminItemVaccineAdmin", Rule.None, Rule.Cascade);
				AddRelation<VaccineAdminItem>("VaccineAdminItemVaccineAdmin", EntityMap.GetRelationInfo("VaccineAdminItemVaccineAdmin"), _VaccineAdminItemVaccineAdmin);

				// The header-info link is registered by name only, with no relation object; it is
				// read through the VaccineAdminHeaderInfo properties below.
				AddRelation("VaccineAdminHeaderInfo", EntityMap.GetRelationInfo("VaccineAdminHeaderInfo"));

			#endregion
		}

		#region Properties


		/// <summary>
		/// Get/Set for VaccineAdminUid. 
		/// </summary>
		public virtual System.Guid VaccineAdminUid
		{
			get
			{
				return  GetRowValue<System.Guid>("VaccineAdminUid", false);
			}
			set
			{
				// The third argument is true here as for the other required columns (Inactive,
				// Name, the age groups, UserDefined, LastModifiedDate) and false for the optional
				// ones such as ExternalID and Notes.
				SetRowValue<System.Guid>("VaccineAdminUid", value, true);
			}
		}


		/// <summary>
		/// Get/Set for ExternalID. 
		/// </summary>
		public virtual string ExternalID
		{
			get
			{
				return  GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}


		/// <summary>
		/// Get/Set for Inactive. 
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return  GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}


		/// <summary>
		/// Get/Set for Name. 
		/// </summary>
		public virtual string Name
		{
			get
			{
				return  GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}


		/// <summary>
		/// Get/Set for Notes. 
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return  GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}


		/// <summary>
		/// Get/Set for VaccineAdminHeaderInfoUid. 
		/// </summary>
		public virtual System.Guid VaccineAdminHeaderInfoUid
		{
			get
			{
				return  GetRowValue<System.Guid>("VaccineAdminHeaderInfoUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("VaccineAdminHeaderInfoUid", value, false);
			}
		}


		/// <summary>
		/// Get/Set for PediatricAgeGroup. 
		/// </summary>
		public virtual bool PediatricAgeGroup
		{
			get
			{
				return  GetRowValue<bool>("PediatricAgeGroup", true);
			}
			set
			{
				SetRowValue<bool>("PediatricAgeGroup", value, true);
			}
		}


		/// <summary>
		/// Get/Set for AdultAgeGroup. 
		/// </summary>
		public virtual bool AdultAgeGroup
		{
			get
			{
				return  GetRowValue<bool>("AdultAgeGroup", true);
			}
			set
			{
				SetRowValue<bool>("AdultAgeGroup", value, true);
			}
		}


		/// <summary>
		/// Get/Set for MiscAgeGroup. 
		/// </summary>
		public virtual bool MiscAgeGroup
		{
			get
			{
				return  GetRowValue<bool>("MiscAgeGroup", true);
			}
			set
			{
				SetRowValue<bool>("MiscAgeGroup", value, true);
			}
		}


		/// <summary>
		/// Get/Set for UserDefined. 
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				// Column is read as a short; SetProperty converts incoming values with
				// Convert.ChangeType, so a value such as 40000 throws OverflowException instead of
				// being stored.
				return  GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}


		/// <summary>
		/// Get/Set for LastModifiedByUid. 
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return  GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}


		/// <summary>
		/// Get/Set for LastModifiedDate. 
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The column holds UTC and the getter converts it to local time; for example, at
				// UTC+2 a stored 12:00 reads back as 14:00. DateTime.MinValue passes through
				// unchanged in both directions.
				var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return ((value == System.DateTime.MinValue) ? value : value.ToLocalTime());
			}
			set
			{
				// ChangeType to DateTime on a DateTime leaves the value as is. ToUniversalTime
				// treats a value of unspecified kind as local, so setting 14:00 at UTC+2 stores
				// 12:00.
				var value1 = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
				SetRowValue<System.DateTime>("LastModifiedDate", (value1 == System.DateTime.MinValue ? value1 : value1.ToUniversalTime()), true);
			}
		}


		/// <summary>
		/// Get related VaccineAdminHeaderInfo. 
		/// </summary>
		public virtual ListVaccineAdminHeaderInfo VaccineAdminHeaderInfo
		{
			get
			{
				// Only the key read is done under the read lock; the lock is released before
				// GetRelatedObject runs. A DBNull key gives null with no lookup.
				object objPKValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return Row["VaccineAdminHeaderInfoUid"];
				});
				if(objPKValue != DBNull.Value){
					return (ListVaccineAdminHeaderInfo)GetRelatedObject("ListVaccineAdminHeaderInfo", objPKValue);
				}
				else{
					return null;
				}
			}
			set
			{
				// Both the preferred and the plain setter link the object through the
				// VaccineAdminHeaderInfoUid column on each side.
				SetRelatedObject(value, "VaccineAdminHeaderInfoUid", "VaccineAdminHeaderInfoUid");
			}

		}
		/// <summary>
		/// Gets/Sets the Preferred Related VaccineAdminHeaderInfo. 
		/// </summary>
public virtual ListVaccineAdminHeaderInfo VaccineAdminHeaderInfoPreferred
		{
			get{
				// Unlike VaccineAdminHeaderInfo, this getter holds the read lock for the whole
				// fetch. It loads through the context table with LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object objPKValue = Row["VaccineAdminHeaderInfoUid"];
					if(objPKValue != DBNull.Value){
						return (ListVaccineAdminHeaderInfo)Context.GetObjectFromTable<ListVaccineAdminHeaderInfo>(objPKValue, ObjectContext.LoadRules.Preferred);
					}
					else{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "VaccineAdminHeaderInfoUid", "VaccineAdminHeaderInfoUid");
			}
		}
		/// <summary>
		/// Gets the RelVaccineAdminClinicCenter relation
		/// </summary>
		public RelVaccineAdminClinicCenterRelation RelVaccineAdminClinicCenterVaccineAdmin
		{
			get
			{
				return _RelVaccineAdminClinicCenterVaccineAdmin;
			}
		}

		/// <summary>
		/// Gets the RelVaccineDisplayCols relation
		/// </summary>
		public RelVaccineDisplayColsRelation RelVaccineDisplayColsVaccineAdmin
		{
			get
			{
				return _RelVaccineDisplayColsVaccineAdmin;
			}
		}

		/// <summary>
		/// Gets the RelVaccinePrintCols relation
		/// </summary>
		public RelVaccinePrintColsRelation RelVaccinePrintColsVaccineAdmin
		{
			get
			{
				return _RelVaccinePrintColsVaccineAdmin;
			}
		}

		/// <summary>
		/// Gets the VaccineAdminItem relation
		/// </summary>
		public VaccineAdminItemRelation VaccineAdminItemVaccineAdmin
		{
			get
			{
				return _VaccineAdminItemVaccineAdmin;
			}
		}

		#endregion

		#region EntityObject methods
		/// <summary>
		/// Answers for the twelve mapped columns by checking the raw row for DBNull under a read
		/// lock. Any other name, including the VaccineAdminHeaderInfo navigation, returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName)
				{
					case "VaccineAdminUid":
						return Row["VaccineAdminUid"] == DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "VaccineAdminHeaderInfoUid":
						return Row["VaccineAdminHeaderInfoUid"] == DBNull.Value;
					case "PediatricAgeGroup":
						return Row["PediatricAgeGroup"] == DBNull.Value;
					case "AdultAgeGroup":
						return Row["AdultAgeGroup"] == DBNull.Value;
					case "MiscAgeGroup":
						return Row["MiscAgeGroup"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// Lists the columns that must hold a value: VaccineAdminUid, Inactive, Name, the three age
		/// groups and UserDefined. ExternalID, Notes, the header key and both LastModified columns
		/// may stay empty. A freshly created row already has every required column filled except
		/// Name, so it stays incomplete until Name is set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				if(Row["VaccineAdminUid"] == DBNull.Value)
					return false;
				if(Row["Inactive"] == DBNull.Value)
					return false;
				if(Row["Name"] == DBNull.Value)
					return false;
				if(Row["PediatricAgeGroup"] == DBNull.Value)
					return false;
				if(Row["AdultAgeGroup"] == DBNull.Value)
					return false;
				if(Row["MiscAgeGroup"] == DBNull.Value)
					return false;
				if(Row["UserDefined"] == DBNull.Value)
					return false;
				return true;
			}
		}

		/// <summary>
		/// Nullable columns return null when the row holds DBNull and otherwise go through the
		/// typed property, so LastModifiedDate comes back in local time. The three Guid columns
		/// skip the DBNull check and return whatever their getter yields. Names not handled here go
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VaccineAdminUid":
					return VaccineAdminUid;
				case "ExternalID":
					// The DBNull check is done without taking the table read lock, unlike
					// IsDBNullValue.
					return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : Notes;
				case "VaccineAdminHeaderInfoUid":
					return VaccineAdminHeaderInfoUid;
				case "PediatricAgeGroup":
					return Row["PediatricAgeGroup"] == DBNull.Value ? null : (object)PediatricAgeGroup;
				case "AdultAgeGroup":
					return Row["AdultAgeGroup"] == DBNull.Value ? null : (object)AdultAgeGroup;
				case "MiscAgeGroup":
					return Row["MiscAgeGroup"] == DBNull.Value ? null : (object)MiscAgeGroup;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "VaccineAdminHeaderInfo":
					// Returns the related header-info object, or null when the key column is
					// DBNull.
					return VaccineAdminHeaderInfo;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Values go through Convert.ChangeType into the column's type and then the typed setter;
		/// for example, the string "true" becomes true for Inactive. A null value writes DBNull
		/// straight into the row under the write lock, bypassing the typed setter, except for the
		/// Guid columns handled separately.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VaccineAdminUid":
					// For the Guid columns, null becomes Guid.Empty rather than DBNull.
					VaccineAdminUid =(System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "VaccineAdminHeaderInfoUid":
					// Because Guid.Empty is not DBNull, clearing the header key this way leaves
					// the VaccineAdminHeaderInfo getter looking up an object with key Guid.Empty
					// rather than returning null.
					VaccineAdminHeaderInfoUid =(System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PediatricAgeGroup":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PediatricAgeGroup"] = DBNull.Value);
					else
						PediatricAgeGroup = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "AdultAgeGroup":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AdultAgeGroup"] = DBNull.Value);
					else
						AdultAgeGroup = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "MiscAgeGroup":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MiscAgeGroup"] = DBNull.Value);
					else
						MiscAgeGroup = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid =(System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					// Unknown names are passed to the base class instead of being rejected here.
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Relation class for List<ListVaccineAdmin>
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ListVaccineAdminRelation : ObjectRelationBase<ListVaccineAdmin>
	{
		public ListVaccineAdminRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public ListVaccineAdminRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Each call builds a new list from the entity map factory, so the copy does not follow
		/// later changes to the relation.
		/// </summary>
		public IEntityObjectList<ListVaccineAdmin> GetReadOnlyList()
        {
			IEntityObjectList<ListVaccineAdmin> aList= ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdmin>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
        }

		/// <summary>
		/// Sorts a new copy of the related objects by one property name in the given direction; the
		/// relation itself is left in its order.
		/// </summary>
		public IEntityObjectList<ListVaccineAdmin> GetSortedList(string propName, SortDirection dir)
        {
			IEntityObjectList<ListVaccineAdmin> aList= ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdmin>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
        }

		/// <summary>
		/// Same as the single-name overload, but sorts by several property names in the order
		/// given.
		/// </summary>
		public IEntityObjectList<ListVaccineAdmin> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ListVaccineAdmin> aList= ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdmin>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
        }

		public IEntityObjectList<ListVaccineAdmin> GetSortedList(IComparer comparer)
        {
			IEntityObjectList<ListVaccineAdmin> aList= ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdmin>();
			CopyToListAndSort(aList, comparer);
			return aList;
        }
		/// <summary>
		/// Hides the base Find only to return the typed list; filtering is done by the base method.
		/// </summary>
		public new IEntityObjectList<ListVaccineAdmin> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListVaccineAdmin>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Factory class for List<ListVaccineAdmin>
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ListVaccineAdminFactory : ObjectFactoryTable<ListVaccineAdmin>
	{
		public ListVaccineAdminFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Wraps the single Guid key in a one-element key array, the form the base factory methods
		/// take; ReplaceObject and FindObject do the same.
		/// </summary>
		public ListVaccineAdmin CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] {pkvalue});
		}

		public ListVaccineAdmin ReplaceObject(System.Guid arg0)
		{
			// Reloads the object for this key through ReloadObject rather than returning a copy
			// already held in memory.
			return ReloadObject(new object[] {arg0});
		}

		public ListVaccineAdmin FindObject(System.Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ListVaccineAdmin> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListVaccineAdmin> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then runs the base
			// query; FindWithLimit does the same before capping the count.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListVaccineAdmin> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments through the base factory
			// and casts the result to the typed list.
			return (IEntityObjectList<ListVaccineAdmin>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListVaccineAdmin> FindAllObjects()
		{
			return (IEntityObjectList<ListVaccineAdmin>)base.FindAllObjects();
		}

		public IEntityObjectList<ListVaccineAdmin> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather
			// than the base factory.
			return (IEntityObjectList<ListVaccineAdmin>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListVaccineAdmin> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListVaccineAdmin>)base.FindWithLimit(limit, q);
		}
	}

}
