/*
 * Wraps one data row of a symptom-to-HPI-category link as a typed entity, with a relation class
 * for child lists and a factory class for loading and querying. The entity's scalar properties
 * read and write columns of the underlying DataRow, and row access in this class mostly goes
 * through the context's entity lock keyed by the table name. Two override properties are held as
 * lazily built KdbOverride objects and are serialized back into their columns when Validate runs.
 * Related-object properties read a foreign-key column and resolve it through the context.
 * GetProperty and SetProperty give name-based access to the same columns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity for one row; the row, the context and the entity map come from the Neo base class,
	/// and the lock calls use the map's table name as the key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCCSymptomHpiCategoryBase : Neo.Framework.EntityObject<RelCCSymptomHpiCategory>, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Child-relation object built once in the constructor and handed to AddRelation, so the
		/// public property returns the same instance that was registered.
		/// </summary>
		private readonly RelCCSymptomHpiRelation _RelCCSymptomHpiRelCCSymptomHpiCategory;
		/// <summary>
		/// Cached override objects; they stay null until first read, and ReloadProperties or the
		/// setters reset them to null.
		/// </summary>
		protected KdbOverride clinicCenterOverride;
		protected KdbOverride providerOverride;

		/// <summary>
		/// Runs for rows that are loaded and rows that are new; only new rows get default values,
		/// but relations are registered in both cases.
		/// </summary>
		public RelCCSymptomHpiCategoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only when the base class marks the object as newly created, so
			// values already in loaded rows are never overwritten.
			if (this.IsCreated)
			{
				// Defaults are written under the write lock, and each column is filled only if it
				// is still DBNull, so values the creator already set are kept.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					if (row["RelCCSymptomHpiCategoryUid"] == DBNull.Value)
						row["RelCCSymptomHpiCategoryUid"] = Guid.NewGuid();
					if (row["DisplayOrder"] == DBNull.Value)
						row["DisplayOrder"] = 0;
					if (row["UserDefined"] == DBNull.Value)
						row["UserDefined"] = 1;
					if (row["SingleSelect"] == DBNull.Value)
						row["SingleSelect"] = false;
					// Stored in UTC to match the LastModifiedDate setter, which converts to
					// universal time before writing.
					if (row["LastModifiedDate"] == DBNull.Value)
						row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// Update rule None and delete rule Cascade are passed for the child RelCCSymptomHpi
			// relation, using System.Data.Rule values; the relation object is also registered
			// under the same name used with GetRelationInfo.
			_RelCCSymptomHpiRelCCSymptomHpiCategory = new RelCCSymptomHpiRelation(this, "RelCCSymptomHpiRelCCSymptomHpiCategory", System.Data.Rule.None, System.Data.Rule.Cascade); AddRelation<RelCCSymptomHpi>("RelCCSymptomHpiRelCCSymptomHpiCategory", EntityMap.GetRelationInfo("RelCCSymptomHpiRelCCSymptomHpiCategory"), _RelCCSymptomHpiRelCCSymptomHpiCategory);
			// The remaining parent relations are registered by name only, with no relation object
			// kept in a field.
			AddRelation("AgeGroup", EntityMap.GetRelationInfo("AgeGroup"));
			AddRelation("Gender", EntityMap.GetRelationInfo("Gender"));
			AddRelation("HpiCategory", EntityMap.GetRelationInfo("HpiCategory"));
			AddRelation("RelCCSystemSymptom", EntityMap.GetRelationInfo("RelCCSystemSymptom"));
		}

		public virtual Guid RelCCSymptomHpiCategoryUid
		{
			get { return (Guid)GetRowValue<Guid>("RelCCSymptomHpiCategoryUid", false); }
			set { SetRowValue<Guid>("RelCCSymptomHpiCategoryUid", value, true); }
		}

		public virtual Guid RelCCSystemSymptomUid
		{
			get { return (Guid)GetRowValue<Guid>("RelCCSystemSymptomUid", false); }
			set { SetRowValue<Guid>("RelCCSystemSymptomUid", value, true); }
		}

		public virtual Guid HpiCategoryUid
		{
			get { return (Guid)GetRowValue<Guid>("HpiCategoryUid", false); }
			set { SetRowValue<Guid>("HpiCategoryUid", value, true); }
		}

		public virtual int DisplayOrder
		{
			get { return (int)GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}

		public virtual Guid AgeGroupUid
		{
			get { return (Guid)GetRowValue<Guid>("AgeGroupUid", false); }
			set { SetRowValue<Guid>("AgeGroupUid", value, false); }
		}

		public virtual Guid GenderUid
		{
			get { return (Guid)GetRowValue<Guid>("GenderUid", false); }
			set { SetRowValue<Guid>("GenderUid", value, false); }
		}

		public virtual short UserDefined
		{
			get { return (short)GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual string NaturalLanguage
		{
			get { return (string)GetRowValue<string>("NaturalLanguage", false); }
			set { SetRowValue<string>("NaturalLanguage", value, false); }
		}

		public virtual bool SingleSelect
		{
			get { return (bool)GetRowValue<bool>("SingleSelect", true); }
			set { SetRowValue<bool>("SingleSelect", value, true); }
		}

		/// <summary>
		/// Clinic-level override, built on first read and cached in clinicCenterOverride until the
		/// setter or ReloadProperties clears it.
		/// </summary>
		public virtual KdbOverride ClinicCenterOverride
		{
			get
			{
				if (clinicCenterOverride == null) clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
				return clinicCenterOverride;
			}
			set
			{
				// Unhooks the change handler from the old instance before dropping it, so edits to
				// a discarded object no longer raise this entity's notifications.
				if (clinicCenterOverride != null)
				{
					((INotifyPropertyChanged)clinicCenterOverride).PropertyChanged -= CustomTypePropertyChanged;
				}
				// The cache is cleared so that the next read constructs a new KdbOverride instead
				// of returning the replaced instance.
				clinicCenterOverride = null;
				string serialized;
				// When KdbOverride derives from Neo.Framework.XmlProperty, the incoming value
				// serializes itself; a null value gives a null string.
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
						serialized = value?.Serialize();
				else
					serialized = SerializationLib.ToXml(this.ClinicCenterOverride);
				SetRowValue<KdbOverride>("ClinicCenterOverride", serialized, false);
			}
		}

		/// <summary>
		/// Provider-level override; it follows the same lazy-create, unhook-and-serialize pattern
		/// as ClinicCenterOverride, on its own column and cache field.
		/// </summary>
		public virtual KdbOverride ProviderOverride
		{
			get
			{
				if (providerOverride == null) providerOverride = new KdbOverride(this, "ProviderOverride");
				return providerOverride;
			}
			set
			{
				if (providerOverride != null)
				{
					((INotifyPropertyChanged)providerOverride).PropertyChanged -= CustomTypePropertyChanged;
				}
				providerOverride = null;
				string serialized;
				if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
						serialized = value?.Serialize();
				else
					serialized = SerializationLib.ToXml(this.ProviderOverride);
				SetRowValue<KdbOverride>("ProviderOverride", serialized, false);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get { return (Guid)GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Stored in UTC and shown in local time; DateTime.MinValue passes through unchanged in
		/// both directions, so the empty marker is not shifted. For example, in a UTC+2 zone,
		/// setting 10:00 local stores 08:00, and reading gives back 10:00.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get { DateTime date = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true); return date == DateTime.MinValue ? date : date.ToLocalTime(); }
			set { DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true); }
		}

		/// <summary>
		/// Reads the key under the read lock, then resolves the related object after the lock is
		/// released; returns null when the key column is DBNull.
		/// </summary>
		public virtual ListAgeGroup AgeGroup
		{
			get
			{
				System.Object val = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return row["AgeGroupUid"];
				});
				if (val != DBNull.Value)
				{
					return (ListAgeGroup)GetRelatedObject("ListAgeGroup", val);
				}
				return null;
			}
			set
			{
				// Both name arguments are the key column, which is how the value's key is copied
				// into this row.
				SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
			}
		}

		/// <summary>
		/// Differs from AgeGroup by resolving the object inside the read lock through
		/// GetObjectFromTable with LoadRules.Preferred, not through GetRelatedObject.
		/// </summary>
		public virtual ListAgeGroup AgeGroupPreferred
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					System.Object val = row["AgeGroupUid"];
					if (val != DBNull.Value)
					{
						return (ListAgeGroup)Context.GetObjectFromTable<ListAgeGroup>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
			}
		}

		/// <summary>
		/// Gender, HpiCategory and RelCCSystemSymptom below repeat this pattern for their own key
		/// columns: a plain getter that resolves outside the lock and a Preferred getter that
		/// resolves inside it.
		/// </summary>
		public virtual ListGender Gender
		{
			get
			{
				System.Object val = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return row["GenderUid"];
				});
				if (val != DBNull.Value)
				{
					return (ListGender)GetRelatedObject("ListGender", val);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "GenderUid", "GenderUid");
			}
		}

		public virtual ListGender GenderPreferred
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					System.Object val = row["GenderUid"];
					if (val != DBNull.Value)
					{
						return (ListGender)Context.GetObjectFromTable<ListGender>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "GenderUid", "GenderUid");
			}
		}

		public virtual ListHpiCategory HpiCategory
		{
			get
			{
				System.Object val = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return row["HpiCategoryUid"];
				});
				if (val != DBNull.Value)
				{
					return (ListHpiCategory)GetRelatedObject("ListHpiCategory", val);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "HpiCategoryUid", "HpiCategoryUid");
			}
		}

		public virtual ListHpiCategory HpiCategoryPreferred
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					System.Object val = row["HpiCategoryUid"];
					if (val != DBNull.Value)
					{
						return (ListHpiCategory)Context.GetObjectFromTable<ListHpiCategory>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "HpiCategoryUid", "HpiCategoryUid");
			}
		}

		public virtual RelCCSystemSymptom RelCCSystemSymptom
		{
			get
			{
				System.Object val = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					return row["RelCCSystemSymptomUid"];
				});
				if (val != DBNull.Value)
				{
					return (RelCCSystemSymptom)GetRelatedObject("RelCCSystemSymptom", val);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "RelCCSystemSymptomUid", "RelCCSystemSymptomUid");
			}
		}

		public virtual RelCCSystemSymptom RelCCSystemSymptomPreferred
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
				{
					System.Object val = row["RelCCSystemSymptomUid"];
					if (val != DBNull.Value)
					{
						return (RelCCSystemSymptom)Context.GetObjectFromTable<RelCCSystemSymptom>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "RelCCSystemSymptomUid", "RelCCSystemSymptomUid");
			}
		}

		/// <summary>
		/// Children linked to this category through the cascade-delete relation built in the
		/// constructor.
		/// </summary>
		public RelCCSymptomHpiRelation RelCCSymptomHpiRelCCSymptomHpiCategory
		{
			get { return _RelCCSymptomHpiRelCCSymptomHpiCategory; }
		}

		/// <summary>
		/// Checks the raw column for DBNull under the read lock; the two override names report
		/// false whatever the column holds, and any unknown name also gives false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelCCSymptomHpiCategoryUid": return row["RelCCSymptomHpiCategoryUid"] == DBNull.Value;
					case "RelCCSystemSymptomUid": return row["RelCCSystemSymptomUid"] == DBNull.Value;
					case "HpiCategoryUid": return row["HpiCategoryUid"] == DBNull.Value;
					case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value;
					case "AgeGroupUid": return row["AgeGroupUid"] == DBNull.Value;
					case "GenderUid": return row["GenderUid"] == DBNull.Value;
					case "UserDefined": return row["UserDefined"] == DBNull.Value;
					case "NaturalLanguage": return row["NaturalLanguage"] == DBNull.Value;
					case "SingleSelect": return row["SingleSelect"] == DBNull.Value;
					case "ClinicCenterOverride": return false;
					case "ProviderOverride": return false;
					case "LastModifiedByUid": return row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// True only when the six required columns are non-null; AgeGroupUid, GenderUid,
		/// NaturalLanguage, the overrides and both LastModified columns are optional. The
		/// constructor fills four of the six on creation, so a new object is incomplete until
		/// RelCCSystemSymptomUid and HpiCategoryUid are set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (row["RelCCSymptomHpiCategoryUid"] != DBNull.Value &&
					row["RelCCSystemSymptomUid"] != DBNull.Value &&
					row["HpiCategoryUid"] != DBNull.Value &&
					row["DisplayOrder"] != DBNull.Value &&
					row["UserDefined"] != DBNull.Value &&
					row["SingleSelect"] != DBNull.Value)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Columns that may hold DBNull return null rather than going through the typed getter.
		/// Guid columns go straight to their getters. Names not in the switch fall through to the
		/// base class.
		/// </summary>
		public override System.Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelCCSymptomHpiCategoryUid": return RelCCSymptomHpiCategoryUid;
				case "RelCCSystemSymptomUid": return RelCCSystemSymptomUid;
				case "HpiCategoryUid": return HpiCategoryUid;
				case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value ? (System.Object)null : DisplayOrder;
				case "AgeGroupUid": return AgeGroupUid;
				case "GenderUid": return GenderUid;
				case "UserDefined": return row["UserDefined"] == DBNull.Value ? (System.Object)null : UserDefined;
				case "NaturalLanguage": return row["NaturalLanguage"] == DBNull.Value ? (System.Object)null : NaturalLanguage;
				case "SingleSelect": return row["SingleSelect"] == DBNull.Value ? (System.Object)null : SingleSelect;
				case "ClinicCenterOverride": return this.ClinicCenterOverride;
				case "ProviderOverride": return this.ProviderOverride;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return row["LastModifiedDate"] == DBNull.Value ? (System.Object)null : LastModifiedDate;
				case "AgeGroup": return AgeGroup;
				case "Gender": return Gender;
				case "HpiCategory": return HpiCategory;
				case "RelCCSystemSymptom": return RelCCSystemSymptom;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Converts loosely typed input with Convert.ChangeType before calling the typed setter;
		/// for example, SetProperty("DisplayOrder", "5") stores the int 5, and input that cannot be
		/// converted throws.
		/// </summary>
		public override void SetProperty(string propName, System.Object value)
		{
			switch (propName)
			{
				case "RelCCSymptomHpiCategoryUid":
					// Null becomes Guid.Empty, not DBNull, for every Guid column in this switch.
					RelCCSymptomHpiCategoryUid = (Guid)Convert.ChangeType(value == null ? (System.Object)Guid.Empty : value, typeof(Guid)); break;
				case "RelCCSystemSymptomUid":
					RelCCSystemSymptomUid = (Guid)Convert.ChangeType(value == null ? (System.Object)Guid.Empty : value, typeof(Guid)); break;
				case "HpiCategoryUid":
					HpiCategoryUid = (Guid)Convert.ChangeType(value == null ? (System.Object)Guid.Empty : value, typeof(Guid)); break;
				case "DisplayOrder":
					// Null writes DBNull straight into the row under the write lock, bypassing the
					// typed setter; the same pattern is used for UserDefined, NaturalLanguage,
					// SingleSelect and LastModifiedDate.
					if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return (System.Object)(row["DisplayOrder"] = DBNull.Value);
						});
					else
						DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
				case "AgeGroupUid":
					AgeGroupUid = (Guid)Convert.ChangeType(value == null ? (System.Object)Guid.Empty : value, typeof(Guid)); break;
				case "GenderUid":
					GenderUid = (Guid)Convert.ChangeType(value == null ? (System.Object)Guid.Empty : value, typeof(Guid)); break;
				case "UserDefined":
					if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return (System.Object)(row["UserDefined"] = DBNull.Value);
						});
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "NaturalLanguage":
					if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return (System.Object)(row["NaturalLanguage"] = DBNull.Value);
						});
					else
						NaturalLanguage = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "SingleSelect":
					if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return (System.Object)(row["SingleSelect"] = DBNull.Value);
						});
					else
						SingleSelect = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "ClinicCenterOverride":
					// Plain cast with no conversion, so a value of any other type throws
					// InvalidCastException; null goes to the property setter.
					ClinicCenterOverride = (KdbOverride)value; break;
				case "ProviderOverride":
					ProviderOverride = (KdbOverride)value; break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? (System.Object)Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedDate":
					if (value == null)
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
							return (System.Object)(row["LastModifiedDate"] = DBNull.Value);
						});
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		/// <summary>
		/// Drops both cached override objects and detaches their change handlers, so the next read
		/// of either property builds a new instance.
		/// </summary>
		public virtual void ReloadProperties()
		{
			if (clinicCenterOverride != null)
			{
				((INotifyPropertyChanged)clinicCenterOverride).PropertyChanged -= CustomTypePropertyChanged;
				clinicCenterOverride = null;
			}
			if (providerOverride != null)
			{
				((INotifyPropertyChanged)providerOverride).PropertyChanged -= CustomTypePropertyChanged;
				providerOverride = null;
			}
		}

		/// <summary>
		/// Writes each cached override back into its column before base validation; an override
		/// that was never read has no cache and leaves its column untouched.
		/// </summary>
		public override void Validate()
		{
			if (clinicCenterOverride != null)
			{
				row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
			}
			if (providerOverride != null)
			{
				row["ProviderOverride"] = providerOverride.Serialize();
			}
			base.Validate();
		}
	}

	/// <summary>
	/// Typed wrapper over a parent-to-children relation; each list method creates an empty typed
	/// list through the entity map factory and lets the base class fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCCSymptomHpiCategoryRelation : Neo.Framework.ObjectRelationBase<RelCCSymptomHpiCategory>
	{
		public RelCCSymptomHpiCategoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public RelCCSymptomHpiCategoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// The returned list holds the relation's current members copied into it and is made
		/// read-only.
		/// </summary>
		public IEntityObjectList<RelCCSymptomHpiCategory> GetReadOnlyList()
		{
			IEntityObjectList<RelCCSymptomHpiCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSymptomHpiCategory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts a copy by one property name in the given direction; the overloads below take
		/// several property names or a custom comparer.
		/// </summary>
		public IEntityObjectList<RelCCSymptomHpiCategory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelCCSymptomHpiCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSymptomHpiCategory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<RelCCSymptomHpiCategory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelCCSymptomHpiCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSymptomHpiCategory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<RelCCSymptomHpiCategory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelCCSymptomHpiCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCCSymptomHpiCategory>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find and only narrows its result type with a cast.
		/// </summary>
		public new IEntityObjectList<RelCCSymptomHpiCategory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelCCSymptomHpiCategory>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed facade over the table factory; most methods forward to the base class and cast results
	/// to the entity type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCCSymptomHpiCategoryFactory : Neo.Framework.ObjectFactoryTable<RelCCSymptomHpiCategory>
	{
		public RelCCSymptomHpiCategoryFactory(ObjectContext context) : base(context) { }
		public new RelCCSymptomHpiCategory CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Forwards to ReloadObject in the base class.
		/// </summary>
		public new RelCCSymptomHpiCategory ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public new RelCCSymptomHpiCategory FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public new IEntityObjectList<RelCCSymptomHpiCategory> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds the Qualifier from the format string and its parameters, then runs the same
		/// search as Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<RelCCSymptomHpiCategory> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Loads the entities through the named stored procedure with the given arguments.
		/// </summary>
		public new IEntityObjectList<RelCCSymptomHpiCategory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCCSymptomHpiCategory>)base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<RelCCSymptomHpiCategory> FindAllObjects()
		{
			return (IEntityObjectList<RelCCSymptomHpiCategory>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context rather than the base factory, passing the stored-procedure name
		/// and arguments.
		/// </summary>
		public new IEntityObjectList<RelCCSymptomHpiCategory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCCSymptomHpiCategory>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Formats the qualifier as Find does and passes the row limit on to the base search.
		/// </summary>
		public new IEntityObjectList<RelCCSymptomHpiCategory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCCSymptomHpiCategory>)base.FindWithLimit(limit, q);
		}
	}
}
