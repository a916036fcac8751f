/*
 * Wraps one data row of a vaccine list table as a typed entity object for the Neo framework's
 * ObjectContext. On construction, a newly created row gets default values for its required
 * columns, and the entity's child and lookup relations are registered. Typed properties read and
 * write row columns through GetRowValue/SetRowValue. Nullable and lookup properties go straight to
 * the row or the context, and row access is done under the context's per-table read or write lock,
 * keyed by emap.TableName. IsDBNullValue, GetProperty and SetProperty give name-based access to
 * the same columns and hand any unknown property name to the base class.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region Class ListVaccineBase

	/// <summary>
	/// Base entity for the vaccine list. Scalar columns are exposed as typed properties, with …Null
	/// variants where the column may hold DBNull. Lookup columns are exposed as related
	/// ListAgeGroup or ListMisc objects, and child collections as relation objects that are
	/// registered once in the constructor.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListVaccineBase : EntityObject<ListVaccine>
	{
		/// <summary>
		/// These four relation objects are created only in the constructor and never replaced, so
		/// the public getters always return the same instance for the life of the entity.
		/// </summary>
		private readonly ImmunizationHistoryRelation _ImmunizationHistoryVaccine;
		private readonly RelTypeofVaccineTypeofVaccineElementRelation _RelTypeofVaccineTypeofVaccineElementVaccine;
		private readonly RelVaccineTypeofVaccineRelation _RelVaccineTypeofVaccineVaccine;
		private readonly VaccineAdminItemRelation _VaccineAdminItemVaccine;

		/// <summary>
		/// Defaults are applied only when IsCreated is true, so a row loaded from storage keeps its
		/// DBNull columns. Relations are registered for both new and loaded rows, after the
		/// defaults, and in the same order every time.
		/// </summary>
		public ListVaccineBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Each default is written only where the column is still DBNull, so a value the caller
			// already put into the new row survives construction.
			if (IsCreated)
			{
				 // All defaults are written inside one write lock on this entity's table, so
				 // another thread holding a lock on the same table never sees the row
				 // half-initialised.
				 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

					if (Row["VaccineUid"] == DBNull.Value)
					{
						// A fresh Guid is generated only when no key was supplied. This keeps the
						// VaccineUid check in IsComplete satisfied for new rows.
						Row["VaccineUid"] = Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["Recurring"] == DBNull.Value)
					{
						Row["Recurring"] = false;
					}
					if (Row["RecurringStartVal"] == DBNull.Value)
					{
						Row["RecurringStartVal"] = 0;
					}
					if (Row["MinAge"] == DBNull.Value)
					{
						Row["MinAge"] = 0;
					}
					if (Row["MaxAge"] == DBNull.Value)
					{
						Row["MaxAge"] = 0;
					}
					if (Row["RoutineDoses"] == DBNull.Value)
					{
						Row["RoutineDoses"] = 0;
					}
					if (Row["CatchUpDoses"] == DBNull.Value)
					{
						Row["CatchUpDoses"] = 0;
					}
					if (Row["SuppressSchedule"] == DBNull.Value)
					{
						Row["SuppressSchedule"] = false;
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
						// New rows start with UserDefined set to 1. This column is stored as
						// Int16, and the UserDefined property reads it back as that type.
						Row["UserDefined"] = 1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// UtcNow is written straight into the row without going through the
						// LastModifiedDate setter. The stored value is therefore already UTC, and
						// the getter turns it into local time on read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// Immunization history is the only child relation built with Rule.None in both rule
			// positions. The other three relations pass Rule.Cascade as the second rule.
			_ImmunizationHistoryVaccine = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVaccine", Rule.None, Rule.None);
			// The relation name given to the constructor, to AddRelation and to
			// EntityMap.GetRelationInfo must be the same string. If they differed, the registered
			// relation would be looked up with metadata for a different name.
			AddRelation<ImmunizationHistory>("ImmunizationHistoryVaccine", EntityMap.GetRelationInfo("ImmunizationHistoryVaccine"), _ImmunizationHistoryVaccine);
			_RelTypeofVaccineTypeofVaccineElementVaccine = new RelTypeofVaccineTypeofVaccineElementRelation(this, "RelTypeofVaccineTypeofVaccineElementVaccine", Rule.None, Rule.Cascade);
			AddRelation<RelTypeofVaccineTypeofVaccineElement>("RelTypeofVaccineTypeofVaccineElementVaccine", EntityMap.GetRelationInfo("RelTypeofVaccineTypeofVaccineElementVaccine"), _RelTypeofVaccineTypeofVaccineElementVaccine);
			_RelVaccineTypeofVaccineVaccine = new RelVaccineTypeofVaccineRelation(this, "RelVaccineTypeofVaccineVaccine", Rule.None, Rule.Cascade);
			AddRelation<RelVaccineTypeofVaccine>("RelVaccineTypeofVaccineVaccine", EntityMap.GetRelationInfo("RelVaccineTypeofVaccineVaccine"), _RelVaccineTypeofVaccineVaccine);
			_VaccineAdminItemVaccine = new VaccineAdminItemRelation(this, "VaccineAdminItemVaccine", Rule.None, Rule.Cascade);
			AddRelation<VaccineAdminItem>("VaccineAdminItemVaccine", EntityMap.GetRelationInfo("VaccineAdminItemVaccine"), _VaccineAdminItemVaccine);
			// These four lookups are registered without a typed relation object. They match the
			// AgeGroup, MaxAgeSpan, MinAgeSpan and RecurringDuration properties, which resolve the
			// related object from the key column on demand.
			AddRelation("AgeGroup", EntityMap.GetRelationInfo("AgeGroup"));
			AddRelation("MaxAgeSpan", EntityMap.GetRelationInfo("MaxAgeSpan"));
			AddRelation("MinAgeSpan", EntityMap.GetRelationInfo("MinAgeSpan"));
			AddRelation("RecurringDuration", EntityMap.GetRelationInfo("RecurringDuration"));
		}

		#region Properties

		public virtual Guid VaccineUid
		{
			get
			{
				return GetRowValue<Guid>("VaccineUid", false);
			}
			set
			{
				SetRowValue<Guid>("VaccineUid", value, true);
			}
		}

		/// <summary>
		///  External ID.
		/// </summary>
		public virtual String ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);
			}
			set
			{
				SetRowValue<String>("ExternalID", value, false);
			}
		}

		/// <summary>
		///  Is entry inactive?.
		/// </summary>
		public virtual Boolean Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<Boolean>("Inactive", value, true);
			}
		}

		public virtual String Name
		{
			get
			{
				return GetRowValue<String>("Name", false);
			}
			set
			{
				SetRowValue<String>("Name", value, false);
			}
		}

		public virtual Guid AgeGroupUid
		{
			get
			{
				return GetRowValue<Guid>("AgeGroupUid", false);
			}
			set
			{
				SetRowValue<Guid>("AgeGroupUid", value, false);
			}
		}

		public virtual int StartDay
		{
			get
			{
				return GetRowValue<int>("StartDay", false);
			}
			set
			{
				SetRowValue<int>("StartDay", value, false);
			}
		}

		/// <summary>
		/// Returns null when the StartDay column holds DBNull. Otherwise it delegates to StartDay,
		/// so callers can tell an empty column from a stored value.
		/// </summary>
		public virtual int? StartDayNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					Object v = Row["StartDay"];
					if (v == DBNull.Value) return null;
					else return (Nullable<int>)StartDay;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

					// A null value writes DBNull directly, while a non-null value goes through the
					// StartDay setter. For example, StartDayNull = 30 stores 30, and StartDayNull
					// = null clears the column.
					if (value == null)
					{
						Row["StartDay"] = DBNull.Value;
					}
					else
					{
						StartDay = value.Value;
					}
				});
			}
		}

		public virtual int EndDay
		{
			get
			{
				return GetRowValue<int>("EndDay", false);
			}
			set
			{
				SetRowValue<int>("EndDay", value, false);
			}
		}

		/// <summary>
		/// Mirrors StartDayNull for the EndDay column: the getter returns null on DBNull and
		/// otherwise delegates to EndDay.
		/// </summary>
		public virtual int? EndDayNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					Object v = Row["EndDay"];
					if (v == DBNull.Value) return null;
					else return (Nullable<int>)EndDay;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

					// Null clears the column to DBNull inside the write lock, and any other value
					// is routed through the EndDay setter.
					if (value == null)
					{
						Row["EndDay"] = DBNull.Value;
					}
					else
					{
						EndDay = value.Value;
					}
				});
			}
		}

		/// <summary>
		///  Is there a recurring dose? Null is used to represent a lack of knowledge rather than a specific boolean value.
		/// </summary>
		public virtual Boolean Recurring
		{
			get
			{
				return GetRowValue<Boolean>("Recurring", true);
			}
			set
			{
				SetRowValue<Boolean>("Recurring", value, true);
			}
		}

		/// <summary>
		///  If recurring, start how many days after the primary series is complete?  .
		/// </summary>
		public virtual Int16 RecurringStartVal
		{
			get
			{
				return GetRowValue<Int16>("RecurringStartVal", true);
			}
			set
			{
				SetRowValue<Int16>("RecurringStartVal", value, true);
			}
		}

		public virtual Guid RecurringDurationUid
		{
			get
			{
				return GetRowValue<Guid>("RecurringDurationUid", false);
			}
			set
			{
				SetRowValue<Guid>("RecurringDurationUid", value, false);
			}
		}

		/// <summary>
		///  Minimum Age.
		/// </summary>
		public virtual Int16 MinAge
		{
			get
			{
				return GetRowValue<Int16>("MinAge", true);
			}
			set
			{
				SetRowValue<Int16>("MinAge", value, true);
			}
		}

		public virtual Guid MinAgeSpanUid
		{
			get
			{
				return GetRowValue<Guid>("MinAgeSpanUid", false);
			}
			set
			{
				SetRowValue<Guid>("MinAgeSpanUid", value, false);
			}
		}

		/// <summary>
		///  Maximum Age.
		/// </summary>
		public virtual Int16 MaxAge
		{
			get
			{
				return GetRowValue<Int16>("MaxAge", true);
			}
			set
			{
				SetRowValue<Int16>("MaxAge", value, true);
			}
		}

		public virtual Guid MaxAgeSpanUid
		{
			get
			{
				return GetRowValue<Guid>("MaxAgeSpanUid", false);
			}
			set
			{
				SetRowValue<Guid>("MaxAgeSpanUid", value, false);
			}
		}

		/// <summary>
		///  How many routine doses are recommended?.
		/// </summary>
		public virtual Int16 RoutineDoses
		{
			get
			{
				return GetRowValue<Int16>("RoutineDoses", true);
			}
			set
			{
				SetRowValue<Int16>("RoutineDoses", value, true);
			}
		}

		/// <summary>
		///  How many doses are recommended to achieve catch-up?.
		/// </summary>
		public virtual Int16 CatchUpDoses
		{
			get
			{
				return GetRowValue<Int16>("CatchUpDoses", true);
			}
			set
			{
				SetRowValue<Int16>("CatchUpDoses", value, true);
			}
		}

		public virtual String Schedule
		{
			get
			{
				return GetRowValue<String>("Schedule", false);
			}
			set
			{
				SetRowValue<String>("Schedule", value, false);
			}
		}

		/// <summary>
		///  Should the patient's age determine if the schedule is overwritten.
		/// </summary>
		public virtual Boolean SuppressSchedule
		{
			get
			{
				return GetRowValue<Boolean>("SuppressSchedule", true);
			}
			set
			{
				SetRowValue<Boolean>("SuppressSchedule", value, true);
			}
		}

		/// <summary>
		///  Display order.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}

		public virtual Int16 UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}

		public virtual String Notes
		{
			get
			{
				return GetRowValue<String>("Notes", false);
			}
			set
			{
				SetRowValue<String>("Notes", value, false);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// The column holds UTC, and the getter converts it to local time. For example, a stored
		/// 08:00 UTC reads back as 10:00 on a machine at UTC+2.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned unchanged, so an unset value is not shifted by a
				// time-zone offset on the way out.
				if (val == DateTime.MinValue) return val;
				else return ((DateTime)val).ToLocalTime();
			}
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Any value other than MinValue is converted to UTC before storage. For example, a
				// local 10:00 at UTC+2 is stored as 08:00. MinValue is stored as is, so it
				// round-trips unchanged through the getter.
				SetRowValue<DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
			}
		}

		/// <summary>
		///  Age group (newborns, infants, toddlers, children, teens, adults, senior)..
		/// </summary>
		public virtual ListAgeGroup AgeGroup
		{
			get
			{
				// Only the key read is done under the read lock. The lookup through
				// GetRelatedObject runs after the lock is released.
				Object objKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					return Row["AgeGroupUid"];
				});
				// A DBNull key yields null rather than a lookup. A key that is present but has no
				// matching ListAgeGroup depends on GetRelatedObject's handling.
				if (objKey != DBNull.Value)
				{
					// Looks up the related object under the name "ListAgeGroup", and the result is
					// cast to that type.
					return (ListAgeGroup)GetRelatedObject("ListAgeGroup", objKey);
				}
				return null;
			}
			set
			{
				// Passes this row's foreign-key column "AgeGroupUid" together with the key column
				// name used on the ListAgeGroup side. Here both names are the same.
				SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
			}
		}

		/// <summary>
		///  Age group (newborns, infants, toddlers, children, teens, adults, senior)..
		/// </summary>
		public virtual ListAgeGroup AgeGroupPreferred
		{
			// Differs from AgeGroup in two ways: the lookup runs inside the read lock, and it goes
			// through Context.GetObjectFromTable with LoadRules.Preferred instead of
			// GetRelatedObject. Both properties return null when the key is DBNull.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					Object objKey = Row["AgeGroupUid"];
					if (objKey != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListAgeGroup>(objKey, ObjectContext.LoadRules.Preferred);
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
		///  Maximum time span.
		/// </summary>
		public virtual ListMisc MaxAgeSpan
		{
			// Resolves MaxAgeSpanUid to a ListMisc through GetRelatedObject after the key has been
			// read under the lock, and returns null when the key is DBNull.
			get
			{
				Object objKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					return Row["MaxAgeSpanUid"];
				});
				if (objKey != DBNull.Value)
				{
					return (ListMisc)GetRelatedObject("ListMisc", objKey);
				}
				return null;
			}
			set
			{
				// For ListMisc lookups, the row column (here "MaxAgeSpanUid") differs from the
				// related key column name "MiscUid". Each of the three ListMisc properties passes
				// its own row column with "MiscUid".
				SetRelatedObject(value, "MaxAgeSpanUid", "MiscUid");
			}
		}

		/// <summary>
		///  Maximum time span.
		/// </summary>
		public virtual ListMisc MaxAgeSpanPreferred
		{
			// Same key column as MaxAgeSpan, but the row is loaded with LoadRules.Preferred while
			// the read lock is held.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					Object objKey = Row["MaxAgeSpanUid"];
					if (objKey != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListMisc>(objKey, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "MaxAgeSpanUid", "MiscUid");
			}
		}

		/// <summary>
		///  Minimum time span.
		/// </summary>
		public virtual ListMisc MinAgeSpan
		{
			// Resolves MinAgeSpanUid to a ListMisc, following the same read-key-then-lookup order
			// as MaxAgeSpan.
			get
			{
				Object objKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					return Row["MinAgeSpanUid"];
				});
				if (objKey != DBNull.Value)
				{
					return (ListMisc)GetRelatedObject("ListMisc", objKey);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "MinAgeSpanUid", "MiscUid");
			}
		}

		/// <summary>
		///  Minimum time span.
		/// </summary>
		public virtual ListMisc MinAgeSpanPreferred
		{
			// The LoadRules.Preferred variant of MinAgeSpan, with the lookup done under the read
			// lock.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					Object objKey = Row["MinAgeSpanUid"];
					if (objKey != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListMisc>(objKey, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "MinAgeSpanUid", "MiscUid");
			}
		}

		/// <summary>
		///  Recurring duration.
		/// </summary>
		public virtual ListMisc RecurringDuration
		{
			// Resolves RecurringDurationUid to a ListMisc, so three different columns in this row
			// point at the same ListMisc table.
			get
			{
				Object objKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					return Row["RecurringDurationUid"];
				});
				if (objKey != DBNull.Value)
				{
					return (ListMisc)GetRelatedObject("ListMisc", objKey);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "RecurringDurationUid", "MiscUid");
			}
		}

		/// <summary>
		///  Recurring duration.
		/// </summary>
		public virtual ListMisc RecurringDurationPreferred
		{
			// The LoadRules.Preferred variant of RecurringDuration. The setter is the same as the
			// one on RecurringDuration.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{

					Object objKey = Row["RecurringDurationUid"];
					if (objKey != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListMisc>(objKey, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "RecurringDurationUid", "MiscUid");
			}
		}

		/// <summary>
		/// Exposes the relation object created in the constructor. It is the same instance that was
		/// registered with AddRelation under "ImmunizationHistoryVaccine".
		/// </summary>
		public ImmunizationHistoryRelation ImmunizationHistoryVaccine
		{
			get
			{
				return _ImmunizationHistoryVaccine;
			}
		}

		public RelTypeofVaccineTypeofVaccineElementRelation RelTypeofVaccineTypeofVaccineElementVaccine
		{
			get
			{
				return _RelTypeofVaccineTypeofVaccineElementVaccine;
			}
		}

		public RelVaccineTypeofVaccineRelation RelVaccineTypeofVaccineVaccine
		{
			get
			{
				return _RelVaccineTypeofVaccineVaccine;
			}
		}

		public VaccineAdminItemRelation VaccineAdminItemVaccine
		{
			get
			{
				return _VaccineAdminItemVaccine;
			}
		}
		#endregion 

		#region Overridden Methods
		/// <summary>
		/// Reports whether the named column currently holds DBNull, checked under the table's read
		/// lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{

				switch (propName)
				{
					case "VaccineUid":
						return (Row["VaccineUid"] == DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);
					case "Name":
						return (Row["Name"] == DBNull.Value);
					case "AgeGroupUid":
						return (Row["AgeGroupUid"] == DBNull.Value);
					case "StartDay":
						return (Row["StartDay"] == DBNull.Value);
					case "EndDay":
						return (Row["EndDay"] == DBNull.Value);
					case "Recurring":
						return (Row["Recurring"] == DBNull.Value);
					case "RecurringStartVal":
						return (Row["RecurringStartVal"] == DBNull.Value);
					case "RecurringDurationUid":
						return (Row["RecurringDurationUid"] == DBNull.Value);
					case "MinAge":
						return (Row["MinAge"] == DBNull.Value);
					case "MinAgeSpanUid":
						return (Row["MinAgeSpanUid"] == DBNull.Value);
					case "MaxAge":
						return (Row["MaxAge"] == DBNull.Value);
					case "MaxAgeSpanUid":
						return (Row["MaxAgeSpanUid"] == DBNull.Value);
					case "RoutineDoses":
						return (Row["RoutineDoses"] == DBNull.Value);
					case "CatchUpDoses":
						return (Row["CatchUpDoses"] == DBNull.Value);
					case "Schedule":
						return (Row["Schedule"] == DBNull.Value);
					case "SuppressSchedule":
						return (Row["SuppressSchedule"] == DBNull.Value);
					case "DisplayOrder":
						return (Row["DisplayOrder"] == DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
					case "Notes":
						return (Row["Notes"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					// Any name not listed returns false, including the relation names and
					// misspelled column names, so an unknown name reads as not null.
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when the columns the constructor defaults for new rows hold a value, apart
		/// from LastModifiedDate. A freshly created row passes unless one of these columns is later
		/// cleared, for example with SetProperty(name, null).
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					Row["VaccineUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["Recurring"] != DBNull.Value &&
					Row["RecurringStartVal"] != DBNull.Value &&
					Row["MinAge"] != DBNull.Value &&
					Row["MaxAge"] != DBNull.Value &&
					Row["RoutineDoses"] != DBNull.Value &&
					Row["CatchUpDoses"] != DBNull.Value &&
					Row["SuppressSchedule"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Name-based getter. Columns that can be empty return null on DBNull instead of going
		/// through the typed getter, and unknown names go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Guid columns are returned through their typed getters without a DBNull check.
				// What an empty Guid column yields therefore depends on GetRowValue.
				case "VaccineUid":
					return VaccineUid;
				case "ExternalID":
					// Checking for DBNull first means an empty column comes back as null rather
					// than as whatever the typed getter would produce.
					if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "AgeGroupUid":
					return AgeGroupUid;
				case "StartDay":
					if (Row["StartDay"] == DBNull.Value) return null;
					return StartDay;
				case "EndDay":
					if (Row["EndDay"] == DBNull.Value) return null;
					return EndDay;
				case "Recurring":
					if (Row["Recurring"] == DBNull.Value) return null;
					return Recurring;
				case "RecurringStartVal":
					if (Row["RecurringStartVal"] == DBNull.Value) return null;
					return RecurringStartVal;
				case "RecurringDurationUid":
					return RecurringDurationUid;
				case "MinAge":
					if (Row["MinAge"] == DBNull.Value) return null;
					return MinAge;
				case "MinAgeSpanUid":
					return MinAgeSpanUid;
				case "MaxAge":
					if (Row["MaxAge"] == DBNull.Value) return null;
					return MaxAge;
				case "MaxAgeSpanUid":
					return MaxAgeSpanUid;
				case "RoutineDoses":
					if (Row["RoutineDoses"] == DBNull.Value) return null;
					return RoutineDoses;
				case "CatchUpDoses":
					if (Row["CatchUpDoses"] == DBNull.Value) return null;
					return CatchUpDoses;
				case "Schedule":
					if (Row["Schedule"] == DBNull.Value) return null;
					return Schedule;
				case "SuppressSchedule":
					if (Row["SuppressSchedule"] == DBNull.Value) return null;
					return SuppressSchedule;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value) return null;
					return DisplayOrder;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					// Because this goes through the property, the result is local time, even
					// though the row stores UTC.
					return LastModifiedDate;
				// Relation names return the resolved lookup object, or null when its key column is
				// DBNull, using the non-Preferred lookup.
				case "AgeGroup":
					return AgeGroup;
				case "MaxAgeSpan":
					return MaxAgeSpan;
				case "MinAgeSpan":
					return MinAgeSpan;
				case "RecurringDuration":
					return RecurringDuration;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based setter. Every listed name converts the value with Convert.ChangeType, so a
		/// string such as "12" for MinAge becomes Int16 12. A value outside Int16 range, such as
		/// 40000, throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "VaccineUid":
					// For Guid columns, null becomes Guid.Empty instead of DBNull. Because Guid
					// does not implement IConvertible, Convert.ChangeType accepts only an actual
					// Guid here, and a string form throws InvalidCastException.
					VaccineUid = (Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "ExternalID":
					// Null clears the column by writing DBNull directly under the write lock,
					// which skips the typed setter. The same pattern is used for every non-Guid
					// column below.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); }
					else ExternalID = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "Inactive":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); }
					else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); }
					else Name = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "AgeGroupUid":
					AgeGroupUid = (Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "StartDay":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StartDay"] = DBNull.Value); }
					else StartDay = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case "EndDay":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EndDay"] = DBNull.Value); }
					else EndDay = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case "Recurring":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Recurring"] = DBNull.Value); }
					else Recurring = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "RecurringStartVal":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RecurringStartVal"] = DBNull.Value); }
					else RecurringStartVal = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "RecurringDurationUid":
					RecurringDurationUid = (Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "MinAge":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MinAge"] = DBNull.Value); }
					else MinAge = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "MinAgeSpanUid":
					MinAgeSpanUid = (Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "MaxAge":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MaxAge"] = DBNull.Value); }
					else MaxAge = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "MaxAgeSpanUid":
					MaxAgeSpanUid = (Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "RoutineDoses":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RoutineDoses"] = DBNull.Value); }
					else RoutineDoses = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "CatchUpDoses":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CatchUpDoses"] = DBNull.Value); }
					else CatchUpDoses = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "Schedule":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Schedule"] = DBNull.Value); }
					else Schedule = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "SuppressSchedule":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SuppressSchedule"] = DBNull.Value); }
					else SuppressSchedule = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "DisplayOrder":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); }
					else DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case "UserDefined":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); }
					else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); }
					else Notes = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); }
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					// Names not handled here, including the relation names AgeGroup and
					// MaxAgeSpan, are passed on to the base implementation.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}

	#endregion 
}
