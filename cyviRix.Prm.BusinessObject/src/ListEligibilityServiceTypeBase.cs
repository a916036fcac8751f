/*
 * Wraps one DataRow as a typed entity with sixteen column properties and one cached relation
 * object, plus a typed relation list class for the same entity type. The constructor fills
 * defaults for new rows under the table write lock. It then creates the
 * RelPracticeEligibilityServiceTypeEligibilityServiceType relation once, registers it, and keeps
 * it in a readonly field returned by a property. IsDBNullValue, GetProperty and SetProperty give
 * name-based access: non-null values go through the typed properties, and DBNull is read or
 * written on the row directly. LastModifiedDate is stored in UTC and read back in local time. The
 * relation class returns new lists copied from the relation, never the relation's own storage.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed row wrapper for an eligibility service type. Property access reads and writes the
	/// underlying DataRow; null-aware access goes through IsDBNullValue, GetProperty and
	/// SetProperty.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEligibilityServiceTypeBase : EntityObject<ListEligibilityServiceType>
	{
	
		/// <summary>
		/// Created once in the constructor with Rule.None for both the update and the delete rule.
		/// The property returns this same instance on every access.
		/// </summary>
		private readonly RelPracticeEligibilityServiceTypeRelation _RelPracticeEligibilityServiceTypeEligibilityServiceType;
		/// <summary>
		/// The relation setup after the IsCreated block runs for loaded and new rows alike. This is
		/// required, since the readonly field can only be assigned here.
		/// </summary>
		public ListEligibilityServiceTypeBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{

			// Defaults are filled only for newly created rows, and only where the column is still
			// DBNull, so values set before construction are kept. All writes happen under one
			// table write lock.
			if (IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
	            
					// A key already on the row is kept; otherwise a fresh random Guid is
					// generated.
					if (Row["EligibilityServiceTypeUid"] == DBNull.Value) Row["EligibilityServiceTypeUid"] = System.Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
				if (Row["Copay"] == DBNull.Value) Row["Copay"] = false;
				if (Row["SpecialtyCopay"] == DBNull.Value) Row["SpecialtyCopay"] = false;
				if (Row["OtherCopay"] == DBNull.Value) Row["OtherCopay"] = false;
				if (Row["Coinsurance"] == DBNull.Value) Row["Coinsurance"] = false;
				if (Row["Deductible"] == DBNull.Value) Row["Deductible"] = false;
				// This EligibilityStatus is a bool column defaulting to false, not a relation.
				if (Row["EligibilityStatus"] == DBNull.Value) Row["EligibilityStatus"] = false;
				// The default is cast so the stored value is an int, the type of the DisplayOrder
				// property.
				if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = (int)0;
				// Stored in UTC to match the LastModifiedDate setter, which converts to UTC before
				// writing.
				if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				// New rows default UserDefined to 1.
				if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;            
				});
			}
			// cache the Relation objects

			_RelPracticeEligibilityServiceTypeEligibilityServiceType = new RelPracticeEligibilityServiceTypeRelation(this, "RelPracticeEligibilityServiceTypeEligibilityServiceType", Rule.None, Rule.None);
			// Registered after the defaults so the relation sees a row that already has its key.
			AddRelation("RelPracticeEligibilityServiceTypeEligibilityServiceType", EntityMap.GetRelationInfo("RelPracticeEligibilityServiceTypeEligibilityServiceType"), _RelPracticeEligibilityServiceTypeEligibilityServiceType);

		}
		
                              /// <summary>
                              /// Generated by the constructor for new rows and required by
                              /// IsComplete.
                              /// </summary>
                              public virtual System.Guid EligibilityServiceTypeUid
				{
					get
					{ 

						// Guid properties read with the second argument false, unlike the required
						// fields. SetProperty maps null to Guid.Empty for these instead of writing
						// DBNull.
						return GetRowValue<System.Guid>("EligibilityServiceTypeUid",false); 
					}
					set { 
						SetRowValue<System.Guid>("EligibilityServiceTypeUid" , value,true);
					}
				}
				public virtual System.String ExternalID
				{
					get
					{ 

						return GetRowValue<System.String>("ExternalID",false); 
					}
					set { 
						SetRowValue<System.String>("ExternalID" , value,false);
					}
				}
				public virtual System.Boolean Inactive
				{
					get
					{ 

						return GetRowValue<System.Boolean>("Inactive",true); 
					}
					set { 
						SetRowValue<System.Boolean>("Inactive" , value,true);
					}
				}
				public virtual System.String Name
				{
					get
					{ 

						return GetRowValue<System.String>("Name",true); 
					}
					set { 
						SetRowValue<System.String>("Name" , value,true);
					}
				}
				/// <summary>
				/// ANSICode is optional here. It has no constructor default, IsComplete does not
				/// check it, and the accessors use false where the required fields use true.
				/// </summary>
				public virtual System.String ANSICode
				{
					get
					{ 

						return GetRowValue<System.String>("ANSICode",false); 
					}
					set { 
						SetRowValue<System.String>("ANSICode" , value,false);
					}
				}
				/// <summary>
				/// Copay, SpecialtyCopay, OtherCopay, Coinsurance and Deductible are bool flags.
				/// The constructor defaults each of them to false for new rows, and IsComplete
				/// requires each of them.
				/// </summary>
				public virtual System.Boolean Copay
				{
					get
					{ 

						return GetRowValue<System.Boolean>("Copay",true); 
					}
					set { 
						SetRowValue<System.Boolean>("Copay" , value,true);
					}
				}
				public virtual System.Boolean SpecialtyCopay
				{
					get
					{ 

						return GetRowValue<System.Boolean>("SpecialtyCopay",true); 
					}
					set { 
						SetRowValue<System.Boolean>("SpecialtyCopay" , value,true);
					}
				}
				public virtual System.Boolean OtherCopay
				{
					get
					{ 

						return GetRowValue<System.Boolean>("OtherCopay",true); 
					}
					set { 
						SetRowValue<System.Boolean>("OtherCopay" , value,true);
					}
				}
				public virtual System.Boolean Coinsurance
				{
					get
					{ 

						return GetRowValue<System.Boolean>("Coinsurance",true); 
					}
					set { 
						SetRowValue<System.Boolean>("Coinsurance" , value,true);
					}
				}
				public virtual System.Boolean Deductible
				{
					get
					{ 

						return GetRowValue<System.Boolean>("Deductible",true); 
					}
					set { 
						SetRowValue<System.Boolean>("Deductible" , value,true);
					}
				}
				public virtual System.Boolean EligibilityStatus
				{
					get
					{ 

						return GetRowValue<System.Boolean>("EligibilityStatus",true); 
					}
					set { 
						SetRowValue<System.Boolean>("EligibilityStatus" , value,true);
					}
				}
				/// <summary>
				/// Defaults to 0 for new rows. SetProperty converts input to Int32, so the string
				/// "3" becomes 3, "3.5" throws FormatException, and the double 2.5 rounds to even,
				/// giving 2.
				/// </summary>
				public virtual System.Int32 DisplayOrder
				{
					get
					{ 

						return GetRowValue<System.Int32>("DisplayOrder",true); 
					}
					set { 
						SetRowValue<System.Int32>("DisplayOrder" , value,true);
					}
				}
				public virtual System.String Notes
				{
					get
					{ 

						return GetRowValue<System.String>("Notes",false); 
					}
					set { 
						SetRowValue<System.String>("Notes" , value,false);
					}
				}
				/// <summary>
				/// Neither defaulted by the constructor nor checked by IsComplete. SetProperty maps
				/// null to Guid.Empty.
				/// </summary>
				public virtual System.Guid LastModifiedByUid
				{
					get
					{ 

						return GetRowValue<System.Guid>("LastModifiedByUid",false); 
					}
					set { 
						SetRowValue<System.Guid>("LastModifiedByUid" , value,false);
					}
				}
				/// <summary>
				/// Defaulted to DateTime.UtcNow by the constructor, but IsComplete does not check
				/// this column.
				/// </summary>
				public virtual System.DateTime LastModifiedDate
				{
					get
					{ 
							// DateTime.MinValue is passed through unconverted, because converting
							// it to local time could shift it out of range or past the sentinel.
							// Other values are stored as UTC and shown in local time.
							var rowValue = GetRowValue<System.DateTime>("LastModifiedDate",true); 
			                return rowValue == DateTime.MinValue
			                   ? rowValue
			                   : rowValue.ToLocalTime();
					}
					set { 
				            // The setter converts to UTC before storing, except for MinValue. For
				            // example, a local 10:00 at UTC+2 is stored as 08:00.
				            var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				            SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
					}
				}
				/// <summary>
				/// Defaults to 1 for new rows. SetProperty converts input to Int16, so 40000 throws
				/// OverflowException and the column keeps its old value.
				/// </summary>
				public virtual System.Int16 UserDefined
				{
					get
					{ 

						return GetRowValue<System.Int16>("UserDefined",true); 
					}
					set { 
						SetRowValue<System.Int16>("UserDefined" , value,true);
					}
				}

		
		/// <summary>
		/// Callers share the one relation object created in the constructor, so no new object is
		/// built per access.
		/// </summary>
		public RelPracticeEligibilityServiceTypeRelation RelPracticeEligibilityServiceTypeEligibilityServiceType
		{
			get { return _RelPracticeEligibilityServiceTypeEligibilityServiceType; }
		}

		
		
		
		/// <summary>
		/// The read lock keeps the DBNull check consistent with concurrent writers. Unknown names
		/// report false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		      // Sixteen names are recognized, one per column property. The relation name and any
		      // unknown name return false.
		      return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
			    switch(propName)
			    {
				    case "EligibilityServiceTypeUid" :
				        return Row["EligibilityServiceTypeUid"] == DBNull.Value;
				    case "ExternalID" :
				        return Row["ExternalID"] == DBNull.Value;
				    case "Inactive" :
				        return Row["Inactive"] == DBNull.Value;
				    case "Name" :
				        return Row["Name"] == DBNull.Value;
				    case "ANSICode" :
				        return Row["ANSICode"] == DBNull.Value;
				    case "Copay" :
				        return Row["Copay"] == DBNull.Value;
				    case "SpecialtyCopay" :
				        return Row["SpecialtyCopay"] == DBNull.Value;
				    case "OtherCopay" :
				        return Row["OtherCopay"] == DBNull.Value;
				    case "Coinsurance" :
				        return Row["Coinsurance"] == DBNull.Value;
				    case "Deductible" :
				        return Row["Deductible"] == DBNull.Value;
				    case "EligibilityStatus" :
				        return Row["EligibilityStatus"] == DBNull.Value;
				    case "DisplayOrder" :
				        return Row["DisplayOrder"] == DBNull.Value;
				    case "Notes" :
				        return Row["Notes"] == DBNull.Value;
				    case "LastModifiedByUid" :
				        return Row["LastModifiedByUid"] == DBNull.Value;
				    case "LastModifiedDate" :
				        return Row["LastModifiedDate"] == DBNull.Value;
				    case "UserDefined" :
				        return Row["UserDefined"] == DBNull.Value;
				    default :
				        return false;
			    }
            });
		}
		
		
		/// <summary>
		/// True when every field the constructor defaults, plus Name, is non-null. A new row is
		/// therefore incomplete only until Name is set.
		/// </summary>
		public override bool IsComplete
		{
			// Clearing a checked column to DBNull through SetProperty, for example Copay, makes an
			// existing row incomplete again.
			get 
			{
				// Read without the entity lock, unlike IsDBNullValue.
				return Row["EligibilityServiceTypeUid"] != DBNull.Value
				 && Row["Inactive"] != DBNull.Value
				 && Row["Name"] != DBNull.Value
				 && Row["Copay"] != DBNull.Value
				 && Row["SpecialtyCopay"] != DBNull.Value
				 && Row["OtherCopay"] != DBNull.Value
				 && Row["Coinsurance"] != DBNull.Value
				 && Row["Deductible"] != DBNull.Value
				 && Row["EligibilityStatus"] != DBNull.Value
				 && Row["DisplayOrder"] != DBNull.Value
				 && Row["UserDefined"] != DBNull.Value
				;
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull instead of the typed getter's default. The two
		/// Guid fields always go through their getters.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Names not listed here are passed to the base GetProperty.
			switch(propName)
			{
				case "EligibilityServiceTypeUid" : 
					return EligibilityServiceTypeUid;

				case "ExternalID" : 
					return Row["ExternalID"] == DBNull.Value ? null 	
							: ExternalID;

				case "Inactive" : 
					return Row["Inactive"] == DBNull.Value ? null 	
							: (object)Inactive;

				case "Name" : 
					return Row["Name"] == DBNull.Value ? null 	
							: Name;

				case "ANSICode" : 
					return Row["ANSICode"] == DBNull.Value ? null 	
							: ANSICode;

				case "Copay" : 
					return Row["Copay"] == DBNull.Value ? null 	
							: (object)Copay;

				case "SpecialtyCopay" : 
					return Row["SpecialtyCopay"] == DBNull.Value ? null 	
							: (object)SpecialtyCopay;

				case "OtherCopay" : 
					return Row["OtherCopay"] == DBNull.Value ? null 	
							: (object)OtherCopay;

				case "Coinsurance" : 
					return Row["Coinsurance"] == DBNull.Value ? null 	
							: (object)Coinsurance;

				case "Deductible" : 
					return Row["Deductible"] == DBNull.Value ? null 	
							: (object)Deductible;

				case "EligibilityStatus" : 
					return Row["EligibilityStatus"] == DBNull.Value ? null 	
							: (object)EligibilityStatus;

				case "DisplayOrder" : 
					return Row["DisplayOrder"] == DBNull.Value ? null 	
							: (object)DisplayOrder;

				case "Notes" : 
					return Row["Notes"] == DBNull.Value ? null 	
							: Notes;

				case "LastModifiedByUid" : 
					return LastModifiedByUid;

				// The value returned here is local time, taken from the property getter.
				case "LastModifiedDate" : 
					// A stored 08:00 comes back as 10:00 at UTC+2.
					return Row["LastModifiedDate"] == DBNull.Value ? null 	
							: (object)LastModifiedDate;

				case "UserDefined" : 
					return Row["UserDefined"] == DBNull.Value ? null 	
							: (object)UserDefined;

				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Null writes DBNull directly under the write lock, bypassing the typed setters. Guid
		/// fields are the exception and become Guid.Empty. Other values go through
		/// Convert.ChangeType, so incompatible input throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "EligibilityServiceTypeUid" : 
					// Convert.ChangeType cannot turn a string into a Guid, because the string's
					// conversion to Guid throws InvalidCastException. Only Guid values or null are
					// accepted here.
					EligibilityServiceTypeUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;

				case "ExternalID" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					}
					else
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;

				case "Inactive" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "Name" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = DBNull.Value);
					}
					else
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;

				case "ANSICode" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ANSICode"] = DBNull.Value);
					}
					else
						ANSICode = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;

				case "Copay" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Copay"] = DBNull.Value);
					}
					else
						Copay = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "SpecialtyCopay" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["SpecialtyCopay"] = DBNull.Value);
					}
					else
						SpecialtyCopay = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "OtherCopay" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["OtherCopay"] = DBNull.Value);
					}
					else
						OtherCopay = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "Coinsurance" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Coinsurance"] = DBNull.Value);
					}
					else
						Coinsurance = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "Deductible" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Deductible"] = DBNull.Value);
					}
					else
						Deductible = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "EligibilityStatus" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["EligibilityStatus"] = DBNull.Value);
					}
					else
						EligibilityStatus = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "DisplayOrder" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					}
					else
						DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					// The conversion happens before the setter runs, so a failed conversion leaves
					// the column unchanged.
					break;

				case "Notes" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = DBNull.Value);
					}
					else
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;

				case "LastModifiedByUid" : 
					LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;

				case "LastModifiedDate" : 
					if (value == null)
					{
                        // Writing DBNull here skips the typed setter, so no UTC conversion or
                        // MinValue check applies.
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;

				case "UserDefined" : 
					if (value == null)
					{
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					break;

				default :
					// Names not listed here, including the relation property name, are passed to
					// the base SetProperty.
					base.SetProperty(propName, value);
                    break;
			}
		}
		
	}

	// Strongly Typed Relation
	
	[ExcludeFromCodeCoverage]
	public class ListEligibilityServiceTypeRelation : ObjectRelationBase<ListEligibilityServiceType>
	{
		/// <summary>
		/// Each list method below creates a new list through the entity map factory and has a base
		/// helper copy the relation's members into it.
		/// </summary>
		public ListEligibilityServiceTypeRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{

		}

		/// <summary>
		/// The update and delete rules are forwarded unchanged to the base.
		/// </summary>
		public ListEligibilityServiceTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a copy, so changes to the returned list do not alter the relation.
		/// </summary>
		public IEntityObjectList<ListEligibilityServiceType> GetReadOnlyList()
		{
			IEntityObjectList<ListEligibilityServiceType> entList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityServiceType>();
			CopyToListAndMakeReadOnly(entList);
			return entList;
		}

		/// <summary>
		/// The copy is sorted by one property in the given direction; the relation's own order is
		/// left as it was.
		/// </summary>
		public IEntityObjectList<ListEligibilityServiceType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListEligibilityServiceType> entList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityServiceType>();
			CopyToListAndSort(entList, propName, dir);
			return entList;
		}

		/// <summary>
		/// Several property names share the single sort direction.
		/// </summary>
		public IEntityObjectList<ListEligibilityServiceType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListEligibilityServiceType> entList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityServiceType>();
			CopyToListAndSort(entList, propertyNames, dir);
			return entList;
		}

		/// <summary>
		/// The comparer is non-generic, so it receives the entity objects typed as object.
		/// </summary>
		public IEntityObjectList<ListEligibilityServiceType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListEligibilityServiceType> entList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityServiceType>();
			CopyToListAndSort(entList, comparer);
			return entList;
		}

		public IEntityObjectList<ListEligibilityServiceType> Find(string qualifierFormat, params object[] parameters)
		{
		 
			// The double cast goes through object because the base Find returns a non-generic list
			// type.
			return (IEntityObjectList<ListEligibilityServiceType>)(object) base.Find(qualifierFormat, parameters);
		
		}
	}
}
