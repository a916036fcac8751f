/*
 * Wraps one DataRow of the ListTimeType table as a typed entity and exposes its child relations,
 * with a companion relation class that hands out copied lists of such entities. The constructor
 * fills defaults for newly created rows under the table's write lock, then builds ten relation
 * objects, each registered under the same name used to look up its relation info. Typed properties
 * read and write columns through GetRowValue and SetRowValue. GetProperty and SetProperty map a
 * property name onto those properties and translate between null and DBNull. Every lock taken here
 * is keyed by emap.TableName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable CS1591  // Disable warning messages for missing in-code documentation
namespace cyviRix.Prm.BusinessObject
{
	#region ListTimeTypeBase

	/// <summary>
	/// Beyond the ten readonly relation fields the class holds no state of its own; every column
	/// value lives in the DataRow passed to the constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTimeTypeBase :
		EntityObject<ListTimeType>
	{
		/// <summary>
		/// Defaults are filled only for newly created rows, under the table write lock so other
		/// threads never see a half-filled row. Rows loaded from the database are left as they are.
		/// </summary>
		public ListTimeTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Name, ExternalID, Notes and LastModifiedByUid get no default, so a new row fails
			// IsComplete until a caller sets Name.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{		
					 // set non-null defaults
					if (Row["TimeTypeUid"] == DBNull.Value)
					{
						// A new row gets its key here if the caller did not set one.
						Row["TimeTypeUid"] = Guid.NewGuid();
					}
					// DisplayOrder and EnumValue both start at 0, so several new time types share
					// the same order and enum value until a caller sets them.
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}
					if (Row["EnumValue"] == DBNull.Value)
					{
						Row["EnumValue"] = 0;
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// The stored value is UTC. The LastModifiedDate getter converts it to
						// local time.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
						// New rows default to user-defined (1). Seeded rows must set this
						// themselves.
						Row["UserDefined"] = 1;
					}
	
					
				
				});
			}
			// All relations use Rule.None for update and delete, so changing or deleting a time
			// type leaves the linked rows untouched. Each name must exist in the entity map, or
			// the relation info lookup fails.
			_ListCaseTypePhaseTimeType =
				new ListCaseTypePhaseRelation(this, "ListCaseTypePhaseTimeType", Rule.None, Rule.None);
			// The field is assigned before AddRelation, so the property getter and the registered
			// relation are the same instance. The name string passed to the relation object and to
			// GetRelationInfo must be identical.
			this.AddRelation("ListCaseTypePhaseTimeType", EntityMap.GetRelationInfo("ListCaseTypePhaseTimeType"),
				_ListCaseTypePhaseTimeType);

			// The three HMRule relations share one relation type and differ only by name, so the
			// name alone decides which relation info each one is bound to.
			_ListHMRuleAgeTimeType =
				new ListHMRuleRelation(this, "ListHMRuleAgeTimeType", Rule.None, Rule.None);
			this.AddRelation("ListHMRuleAgeTimeType", EntityMap.GetRelationInfo("ListHMRuleAgeTimeType"),
				_ListHMRuleAgeTimeType);

			_ListHMRuleRecurTimeType =
				new ListHMRuleRelation(this, "ListHMRuleRecurTimeType", Rule.None, Rule.None);
			this.AddRelation("ListHMRuleRecurTimeType", EntityMap.GetRelationInfo("ListHMRuleRecurTimeType"),
				_ListHMRuleRecurTimeType);

			_ListHMRuleAdvanceWarningTimeType =
				new ListHMRuleRelation(this, "ListHMRuleAdvanceWarningTimeType", Rule.None, Rule.None);
			this.AddRelation("ListHMRuleAdvanceWarningTimeType", EntityMap.GetRelationInfo("ListHMRuleAdvanceWarningTimeType"),
				_ListHMRuleAdvanceWarningTimeType);

			_ListPQRIMeasureRecurTimeType =
				new ListPQRIMeasureRelation(this, "ListPQRIMeasureRecurTimeType", Rule.None, Rule.None);
			this.AddRelation("ListPQRIMeasureRecurTimeType", EntityMap.GetRelationInfo("ListPQRIMeasureRecurTimeType"),
				_ListPQRIMeasureRecurTimeType);

			_RecurringAppointmentTimeType =
				new RecurringAppointmentRelation(this, "RecurringAppointmentTimeType", Rule.None, Rule.None);
			this.AddRelation("RecurringAppointmentTimeType", EntityMap.GetRelationInfo("RecurringAppointmentTimeType"),
				_RecurringAppointmentTimeType);

			_RelEduFormAssociationAgeTimeType =
				new RelEduFormAssociationRelation(this, "RelEduFormAssociationAgeTimeType", Rule.None, Rule.None);
			this.AddRelation("RelEduFormAssociationAgeTimeType", EntityMap.GetRelationInfo("RelEduFormAssociationAgeTimeType"),
				_RelEduFormAssociationAgeTimeType);

			_RelEduFormAssociationRecurTimeType =
				new RelEduFormAssociationRelation(this, "RelEduFormAssociationRecurTimeType", Rule.None, Rule.None);
			this.AddRelation("RelEduFormAssociationRecurTimeType", EntityMap.GetRelationInfo("RelEduFormAssociationRecurTimeType"),
				_RelEduFormAssociationRecurTimeType);

			_RelHMRulePatientOverrideAgeTimeType =
				new RelHMRulePatientOverrideRelation(this, "RelHMRulePatientOverrideAgeTimeType", Rule.None, Rule.None);
			this.AddRelation("RelHMRulePatientOverrideAgeTimeType", EntityMap.GetRelationInfo("RelHMRulePatientOverrideAgeTimeType"),
				_RelHMRulePatientOverrideAgeTimeType);

			_RelHMRulePatientOverrideRecurTimeType =
				new RelHMRulePatientOverrideRelation(this, "RelHMRulePatientOverrideRecurTimeType", Rule.None, Rule.None);
			this.AddRelation("RelHMRulePatientOverrideRecurTimeType", EntityMap.GetRelationInfo("RelHMRulePatientOverrideRecurTimeType"),
				_RelHMRulePatientOverrideRecurTimeType);

			
		}
		
		public virtual System.Guid TimeTypeUid
		{
			// The getter passes false and the setter true as the second argument, unlike Name,
			// DisplayOrder and the other required columns, which pass true both ways.
			get { return GetRowValue<Guid>("TimeTypeUid", false); }
			set { SetRowValue<Guid>("TimeTypeUid", value, true); }
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}
		public virtual int EnumValue
		{
			get { return GetRowValue<int>("EnumValue", true); }
			set { SetRowValue<int>("EnumValue", value, true); }
		}
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		/// <summary>
		/// The row holds UTC and the getter returns local time. For example, at UTC+2 a stored
		/// 08:00 reads as 10:00. MinValue is passed through both ways so an unset date is not
		/// shifted out of range.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime retVal = GetRowValue<DateTime>("LastModifiedDate", true);
				if (retVal != DateTime.MinValue)
				{
					// ToLocalTime treats a value whose Kind is Unspecified as UTC, so a stored
					// date read back without a kind is still shifted from UTC to local time.
					return retVal.ToLocalTime();
				} 
				else
				{	
					return retVal;		
				}
			}
			set
			{
				DateTime newValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats an Unspecified Kind as local time and leaves a Utc Kind
				// unchanged. At UTC+2, setting 10:00 Unspecified stores 08:00, while setting 10:00
				// Utc stores 10:00.
				SetRowValue<DateTime>("LastModifiedDate", newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime(), true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}




		// child objects
		private readonly ListCaseTypePhaseRelation _ListCaseTypePhaseTimeType;
		/// <summary>
		/// Each relation property returns the object built in the constructor, and the fields are
		/// readonly, so repeated reads return the same instance.
		/// </summary>
		public ListCaseTypePhaseRelation  ListCaseTypePhaseTimeType
		{
			get
			{
				return _ListCaseTypePhaseTimeType;
			}
		}
		private readonly ListHMRuleRelation _ListHMRuleAgeTimeType;
		public ListHMRuleRelation  ListHMRuleAgeTimeType
		{
			get
			{
				return _ListHMRuleAgeTimeType;
			}
		}
		private readonly ListHMRuleRelation _ListHMRuleRecurTimeType;
		public ListHMRuleRelation  ListHMRuleRecurTimeType
		{
			get
			{
				return _ListHMRuleRecurTimeType;
			}
		}
		private readonly ListHMRuleRelation _ListHMRuleAdvanceWarningTimeType;
		public ListHMRuleRelation  ListHMRuleAdvanceWarningTimeType
		{
			get
			{
				return _ListHMRuleAdvanceWarningTimeType;
			}
		}
		private readonly ListPQRIMeasureRelation _ListPQRIMeasureRecurTimeType;
		public ListPQRIMeasureRelation  ListPQRIMeasureRecurTimeType
		{
			get
			{
				return _ListPQRIMeasureRecurTimeType;
			}
		}
		private readonly RecurringAppointmentRelation _RecurringAppointmentTimeType;
		public RecurringAppointmentRelation  RecurringAppointmentTimeType
		{
			get
			{
				return _RecurringAppointmentTimeType;
			}
		}
		private readonly RelEduFormAssociationRelation _RelEduFormAssociationAgeTimeType;
		public RelEduFormAssociationRelation  RelEduFormAssociationAgeTimeType
		{
			get
			{
				return _RelEduFormAssociationAgeTimeType;
			}
		}
		private readonly RelEduFormAssociationRelation _RelEduFormAssociationRecurTimeType;
		public RelEduFormAssociationRelation  RelEduFormAssociationRecurTimeType
		{
			get
			{
				return _RelEduFormAssociationRecurTimeType;
			}
		}
		private readonly RelHMRulePatientOverrideRelation _RelHMRulePatientOverrideAgeTimeType;
		public RelHMRulePatientOverrideRelation  RelHMRulePatientOverrideAgeTimeType
		{
			get
			{
				return _RelHMRulePatientOverrideAgeTimeType;
			}
		}
		private readonly RelHMRulePatientOverrideRelation _RelHMRulePatientOverrideRecurTimeType;
		public RelHMRulePatientOverrideRelation  RelHMRulePatientOverrideRecurTimeType
		{
			get
			{
				return _RelHMRulePatientOverrideRecurTimeType;
			}
		}

		/// <summary>
		/// The read is done under the table read lock. Unknown names return false instead of
		/// throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{	
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "TimeTypeUid" :
						return base.Row["TimeTypeUid"] == DBNull.Value;
					case "Name" :
						return base.Row["Name"] == DBNull.Value;
					case "ExternalID" :
						return base.Row["ExternalID"] == DBNull.Value;
					case "Notes" :
						return base.Row["Notes"] == DBNull.Value;
					case "DisplayOrder" :
						return base.Row["DisplayOrder"] == DBNull.Value;
					case "EnumValue" :
						return base.Row["EnumValue"] == DBNull.Value;
					case "Inactive" :
						return base.Row["Inactive"] == DBNull.Value;
					case "LastModifiedDate" :
						return base.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid" :
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "UserDefined" :
						return base.Row["UserDefined"] == DBNull.Value;
					default :
						return false;
				}
			});
		}
		/// <summary>
		/// LastModifiedDate and the optional fields are not checked. Only the fields listed here
		/// must be non-null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Unlike IsDBNullValue, this check reads the row without taking the table lock. A
				// new row whose Name is still DBNull reports false even after the constructor's
				// defaults.
				return base.Row["TimeTypeUid"] != DBNull.Value
					&& base.Row["Name"] != DBNull.Value
					&& base.Row["DisplayOrder"] != DBNull.Value
					&& base.Row["EnumValue"] != DBNull.Value
					&& base.Row["Inactive"] != DBNull.Value
					&& base.Row["UserDefined"] != DBNull.Value;
			}
		}	
		/// <summary>
		/// Nullable columns come back as a typed null for DBNull. The Guid properties are returned
		/// straight from their getters with no DBNull check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "TimeTypeUid" :
					return TimeTypeUid;
				case "Name" :
					// Each nullable branch checks the row for DBNull before calling the typed
					// getter, so the getter only runs on a stored value.
					return base.Row["Name"] == DBNull.Value ? (string) null : Name;
				case "ExternalID" :
					return base.Row["ExternalID"] == DBNull.Value ? (string) null : ExternalID;
				case "Notes" :
					return base.Row["Notes"] == DBNull.Value ? (string) null : Notes;
				case "DisplayOrder" :
					// A null Int32? boxed to object is a null reference, so callers get plain null
					// rather than a nullable wrapper.
					return base.Row["DisplayOrder"] == DBNull.Value ? (System.Int32?) null : DisplayOrder;
				case "EnumValue" :
					return base.Row["EnumValue"] == DBNull.Value ? (System.Int32?) null : EnumValue;
				case "Inactive" :
					return base.Row["Inactive"] == DBNull.Value ? (System.Boolean?) null : Inactive;
				case "LastModifiedDate" :
					// This goes through the LastModifiedDate getter, so the value returned is
					// local time rather than the stored UTC.
					return base.Row["LastModifiedDate"] == DBNull.Value ? (System.DateTime?) null : LastModifiedDate;
				case "LastModifiedByUid" :
					return LastModifiedByUid;
				case "UserDefined" :
					return base.Row["UserDefined"] == DBNull.Value ? (Int16?) null : UserDefined;
				default :
					// Names not listed here are answered by the base class.
					return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Only a Guid or null converts here. A Guid given as text makes ChangeType throw
				// InvalidCastException, because string has no conversion to Guid, and the same
				// holds for LastModifiedByUid.
				case "TimeTypeUid" :
					// A null key becomes Guid.Empty, not DBNull.
					TimeTypeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "Name" :
					// Null is written as DBNull directly under the write lock, bypassing the typed
					// setter, which cannot take null.
					if (value == null)
                    {
                        // The lock is taken only for the direct DBNull write; the non-null branch
                        // goes through the typed setter instead.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return base.Row["Name"] = DBNull.Value;
                        });
                    }
					else
					{
						// ChangeType turns IConvertible values into their string form, so 5 is
						// stored as "5". A non-IConvertible object that is not already a string
						// throws InvalidCastException.
						Name = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "ExternalID" :
					if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return base.Row["ExternalID"] = DBNull.Value;
                        });
                    }
					else
					{
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes" :
					if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return base.Row["Notes"] = DBNull.Value;
                        });
                    }
					else
					{
						Notes = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DisplayOrder" :
					if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return base.Row["DisplayOrder"] = DBNull.Value;
                        });
                    }
					else
					{
						// Values are converted to Int32 first, so for example the string "3" is
						// accepted. Text that does not parse throws.
						DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "EnumValue" :
					if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return base.Row["EnumValue"] = DBNull.Value;
                        });
                    }
					else
					{
						// Fractional values are rounded to the nearest even number, so 2.5 stores
						// 2 and 3.5 stores 4.
						EnumValue = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "Inactive" :
					if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return base.Row["Inactive"] = DBNull.Value;
                        });
                    }
					else
					{
						// A number converts to true when nonzero. Text must be "True" or "False"
						// in any letter case, so "1" throws FormatException.
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "LastModifiedDate" :
					if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return base.Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
					else
					{
						// Text is parsed with the current culture, and the result then passes
						// through the setter, which converts it to UTC before storing.
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LastModifiedByUid" :
					// Null becomes Guid.Empty here as well, never DBNull.
					LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "UserDefined" :
					if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            return base.Row["UserDefined"] = DBNull.Value;
                        });
                    }
					else
					{
						// Values outside -32768 to 32767 throw OverflowException during
						// conversion.
						UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
					}
					break;
				default :
					// Unknown names are passed to the base class, so this switch handles only the
					// ten columns above.
					base.SetProperty(propName, value);
					break;
					
			}
		}
	}
	#endregion

	#region ListTimeTypeRelation (public)

	[ExcludeFromCodeCoverage]
	public class ListTimeTypeRelation: ObjectRelationBase<ListTimeType>
	{
		/// <summary>
		/// The two-argument form leaves the update and delete rules to the base class. The
		/// four-argument form takes them explicitly, as ListTimeTypeBase does with Rule.None for
		/// its own child relations.
		/// </summary>
		public ListTimeTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ListTimeTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		
		/// <summary>
		/// This returns a read-only copy. Changing the relation later does not update it.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListTimeType> GetReadOnlyList()
		{
			// The factory creates an empty list of the entity type, which the base copy then fills
			// and marks read-only.
			Neo.Core.IEntityObjectList<ListTimeType> readOnly = ObjectContext.EntityMapFactory.CreateEntityList<ListTimeType>();
			base.CopyToListAndMakeReadOnly(readOnly);
			return readOnly;
		}

		/// <summary>
		/// Each sorted list is a new copy. The relation's own order is left unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListTimeType> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListTimeType> readOnly = ObjectContext.EntityMapFactory.CreateEntityList<ListTimeType>();
			base.CopyToListAndSort(readOnly, propName, dir);
			return readOnly;
		}

		/// <summary>
		/// These overloads sort by several properties in turn or by a custom comparer. Each one
		/// fills a fresh factory-made list in the same way as the single-property form.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListTimeType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListTimeType> readOnly = ObjectContext.EntityMapFactory.CreateEntityList<ListTimeType>();
			base.CopyToListAndSort(readOnly, propertyNames, dir);
			return readOnly;
		}
		
		public Neo.Core.IEntityObjectList<ListTimeType> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListTimeType> readOnly = ObjectContext.EntityMapFactory.CreateEntityList<ListTimeType>();
			base.CopyToListAndSort(readOnly, comparer);
			return readOnly;
		}

		/// <summary>
		/// The base result is cast with as, so a list of another type comes back as null.
		/// </summary>
		public IEntityObjectList<ListTimeType> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListTimeType>;
		}
	}
	#endregion
}

#pragma warning restore CS1591  // Disable warning messages for missing in-code documentation
