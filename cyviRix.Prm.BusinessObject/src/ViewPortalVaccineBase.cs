/*
 * Wraps one DataRow of the ViewPortalVaccine view as a read-only entity. Column getters read the
 * row through GetRowValue, and relation getters resolve Patient, ListVaccineAdmin, ListVaccine,
 * ListTypeofVaccine and ImmunizationHistory objects from the row's Uid columns. Row reads in
 * relation getters and in IsDBNullValue go through the context's EntityObjectLock read lock, keyed
 * by the map's table name. Each relation has two getters: a plain one using GetRelatedObject, and
 * a Preferred one that loads through Context.GetObjectFromTable with LoadRules.Preferred.
 * ViewPortalVaccineRelation exposes a relation's members as copied, typed lists.
 * ViewPortalVaccineFactory finds and reloads these objects by Guid key, by qualifier or by stored
 * procedure.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPortalVaccineBase : EntityObject<cyviRix.Prm.BusinessObject.ViewPortalVaccine>
	{
		/// <summary>
		/// Runs the base constructor with the row and context first, then registers five relations
		/// under names whose RelationInfo is looked up in EntityMap.
		/// </summary>
		public ViewPortalVaccineBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool _dummy = IsCreated;
			AddRelation("Patient",
				EntityMap.GetRelationInfo("Patient"));
			AddRelation("VaccineAdmin",
				EntityMap.GetRelationInfo("VaccineAdmin"));
			AddRelation("Vaccine",
				EntityMap.GetRelationInfo("Vaccine"));
			AddRelation("TypeofVaccine",
				EntityMap.GetRelationInfo("TypeofVaccine"));
			AddRelation("ImmunizationHistory",
				EntityMap.GetRelationInfo("ImmunizationHistory"));
		}

		/// <summary>
		/// Read-only column getters. The second GetRowValue argument is true only for DisplayOrder
		/// and VaccineName, the two non-key columns that IsComplete also requires.
		/// </summary>
		virtual public Guid ViewPortalVaccineUid
		{
			get
			{
				return GetRowValue<Guid>("ViewPortalVaccineUid", false);
			}
		}

		virtual public Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false);
			}
		}

		virtual public Guid VaccineAdminUid
		{
			get
			{
				return GetRowValue<Guid>("VaccineAdminUid", false);
			}
		}

		virtual public Guid VaccineUid
		{
			get
			{
				return GetRowValue<Guid>("VaccineUid", false);
			}
		}

		virtual public Guid TypeofVaccineUid
		{
			get
			{
				return GetRowValue<Guid>("TypeofVaccineUid", false);
			}
		}

		virtual public Guid ImmunizationHistoryUid
		{
			get
			{
				return GetRowValue<Guid>("ImmunizationHistoryUid", false);
			}
		}

		/// <summary>
		/// Int32 is a value type, so GetProperty checks the row for DBNull before calling this
		/// getter and returns null in that case.
		/// </summary>
		virtual public Int32 DisplayOrder
		{
			get
			{
				return GetRowValue<Int32>("DisplayOrder", true);
			}
		}

		virtual public String VaccineName
		{
			get
			{
				return GetRowValue<String>("VaccineName", true);
			}
		}

		virtual public String TypeofVaccineName
		{
			get
			{
				return GetRowValue<String>("TypeofVaccineName", false);
			}
		}

		virtual public NeoDate AdministeredDateTime
		{
			get
			{
				return GetRowValue<NeoDate>("AdministeredDateTime", false);
			}
		}

		/// <summary>
		/// Reads PatientUid under the read lock, then resolves the object outside the lock. A
		/// DBNull key returns null without a lookup. The setter passes the column names PatientUid
		/// and PersonUid; in the other relations the two names are the same.
		/// </summary>
		virtual public Patient Patient//0-1:1
		{
			get//not cached anymore
			{
				object o;
				o = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate
				{
					return
				this.Row["PatientUid"];
				});
				if (o != DBNull.Value)
				{
					return (Patient)GetRelatedObject("Patient", o);
				}
				return null;
			}
			
			set
			{
				SetRelatedObject(value,
				"PatientUid",
				"PersonUid");
			}
		}

		/// <summary>
		/// Unlike Patient, both the key read and the object load run inside the read lock. Loading
		/// goes through the context with LoadRules.Preferred. It has the same setter as Patient.
		/// </summary>
		virtual public Patient PatientPreferred//1:1
		{
			get
			{

				Patient aRelatedObject;
				aRelatedObject = this.Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, delegate
				{
					object o;
					o = this.Row["PatientUid"];
					if (o != DBNull.Value)
					{

						return this.Context.GetObjectFromTable<Patient>(
				o,
				ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
				return aRelatedObject;

			}
			set
			{
				SetRelatedObject(value,
			"PatientUid",
			"PersonUid");
			}
		}

		/// <summary>
		/// Same pattern as Patient, but keyed by VaccineAdminUid, and the related object is fetched
		/// under the name "ListVaccineAdmin".
		/// </summary>
		virtual public ListVaccineAdmin VaccineAdmin//0-1:1
		{
			get//not cached anymore
			{
				object o;
				o = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate
				{
					return
				this.Row["VaccineAdminUid"];
				});
				if (o != DBNull.Value)
				{
					return (ListVaccineAdmin)GetRelatedObject("ListVaccineAdmin", o);
				}
				return null;
			}
			
			set
			{
				SetRelatedObject(value,
				"VaccineAdminUid",
				"VaccineAdminUid");
			}
		}

		/// <summary>
		/// Preferred variant of VaccineAdmin: the key is read and the ListVaccineAdmin is loaded
		/// inside one read-locked delegate, and DBNull gives null.
		/// </summary>
		virtual public ListVaccineAdmin VaccineAdminPreferred//1:1
		{
			get
			{

				ListVaccineAdmin aRelatedObject;
				aRelatedObject = this.Context.EntityObjectLock.PerformUsingReadLock<ListVaccineAdmin>(emap.TableName, delegate
				{
					object o;
					o = this.Row["VaccineAdminUid"];
					if (o != DBNull.Value)
					{

						return this.Context.GetObjectFromTable<ListVaccineAdmin>(
				o,
				ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
				return aRelatedObject;

			}
			set
			{
				SetRelatedObject(value,
			"VaccineAdminUid",
			"VaccineAdminUid");
			}
		}

		/// <summary>
		/// Resolves the ListVaccine by VaccineUid under the name "ListVaccine". A DBNull key gives
		/// null.
		/// </summary>
		virtual public ListVaccine Vaccine//0-1:1
		{
			get//not cached anymore
			{
				object o;
				o = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate
				{
					return
				this.Row["VaccineUid"];
				});
				if (o != DBNull.Value)
				{
					return (ListVaccine)GetRelatedObject("ListVaccine", o);
				}
				return null;
			}
			
			set
			{
				SetRelatedObject(value,
				"VaccineUid",
				"VaccineUid");
			}
		}

		/// <summary>
		/// Preferred variant of Vaccine: the key is read and the object is loaded inside the read
		/// lock.
		/// </summary>
		virtual public ListVaccine VaccinePreferred//1:1
		{
			get
			{

				ListVaccine aRelatedObject;
				aRelatedObject = this.Context.EntityObjectLock.PerformUsingReadLock<ListVaccine>(emap.TableName, delegate
				{
					object o;
					o = this.Row["VaccineUid"];
					if (o != DBNull.Value)
					{

						return this.Context.GetObjectFromTable<ListVaccine>(
				o,
				ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
				return aRelatedObject;

			}
			set
			{
				SetRelatedObject(value,
			"VaccineUid",
			"VaccineUid");
			}
		}

		/// <summary>
		/// Resolves the ListTypeofVaccine by TypeofVaccineUid. A DBNull key gives null.
		/// </summary>
		virtual public ListTypeofVaccine TypeofVaccine//0-1:1
		{
			get//not cached anymore
			{
				object o;
				o = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate
				{
					return
				this.Row["TypeofVaccineUid"];
				});
				if (o != DBNull.Value)
				{
					return (ListTypeofVaccine)GetRelatedObject("ListTypeofVaccine", o);
				}
				return null;
			}
			
			set
			{
				SetRelatedObject(value,
				"TypeofVaccineUid",
				"TypeofVaccineUid");
			}
		}

		/// <summary>
		/// Preferred variant of TypeofVaccine, loaded inside the read lock with
		/// LoadRules.Preferred.
		/// </summary>
		virtual public ListTypeofVaccine TypeofVaccinePreferred//1:1
		{
			get
			{

				ListTypeofVaccine aRelatedObject;
				aRelatedObject = this.Context.EntityObjectLock.PerformUsingReadLock<ListTypeofVaccine>(emap.TableName, delegate
				{
					object o;
					o = this.Row["TypeofVaccineUid"];
					if (o != DBNull.Value)
					{

						return this.Context.GetObjectFromTable<ListTypeofVaccine>(
				o,
				ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
				return aRelatedObject;

			}
			set
			{
				SetRelatedObject(value,
			"TypeofVaccineUid",
			"TypeofVaccineUid");
			}
		}

		/// <summary>
		/// Resolves the ImmunizationHistory by ImmunizationHistoryUid. A DBNull key gives null.
		/// </summary>
		virtual public ImmunizationHistory ImmunizationHistory//0-1:1
		{
			get//not cached anymore
			{
				object o;
				o = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate
				{
					return
				this.Row["ImmunizationHistoryUid"];
				});
				if (o != DBNull.Value)
				{
					return (ImmunizationHistory)GetRelatedObject("ImmunizationHistory", o);
				}
				return null;
			}
			
			set
			{
				SetRelatedObject(value,
				"ImmunizationHistoryUid",
				"ImmunizationHistoryUid");
			}
		}

		/// <summary>
		/// Preferred variant of ImmunizationHistory, loaded inside the read lock with
		/// LoadRules.Preferred.
		/// </summary>
		virtual public ImmunizationHistory ImmunizationHistoryPreferred//1:1
		{
			get
			{

				ImmunizationHistory aRelatedObject;
				aRelatedObject = this.Context.EntityObjectLock.PerformUsingReadLock<ImmunizationHistory>(emap.TableName, delegate
				{
					object o;
					o = this.Row["ImmunizationHistoryUid"];
					if (o != DBNull.Value)
					{

						return this.Context.GetObjectFromTable<ImmunizationHistory>(
				o,
				ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
				return aRelatedObject;

			}
			set
			{
				SetRelatedObject(value,
			"ImmunizationHistoryUid",
			"ImmunizationHistoryUid");
			}
		}

		/// <summary>
		/// Checks the ten mapped columns for DBNull under the read lock. Relation names and unknown
		/// names return false rather than throwing, so "Patient" is reported as not null even when
		/// PatientUid is DBNull.
		/// </summary>
		public override Boolean IsDBNullValue(String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
			{
				switch (propName)
				{
					case "ViewPortalVaccineUid":
						return this.Row["ViewPortalVaccineUid"] == DBNull.Value;
					case "PatientUid":
						return this.Row["PatientUid"] == DBNull.Value;
					case "VaccineAdminUid":
						return this.Row["VaccineAdminUid"] == DBNull.Value;
					case "VaccineUid":
						return this.Row["VaccineUid"] == DBNull.Value;
					case "TypeofVaccineUid":
						return this.Row["TypeofVaccineUid"] == DBNull.Value;
					case "ImmunizationHistoryUid":
						return this.Row["ImmunizationHistoryUid"] == DBNull.Value;
					case "DisplayOrder":
						return this.Row["DisplayOrder"] == DBNull.Value;
					case "VaccineName":
						return this.Row["VaccineName"] == DBNull.Value;
					case "TypeofVaccineName":
						return this.Row["TypeofVaccineName"] == DBNull.Value;
					case "AdministeredDateTime":
						return this.Row["AdministeredDateTime"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when ViewPortalVaccineUid, PatientUid, DisplayOrder and VaccineName all hold
		/// values. This reads Row directly, without the read lock.
		/// </summary>
		public override Boolean IsComplete
		{
			get
			{
				return
				this.Row["ViewPortalVaccineUid"] != DBNull.Value &&
				this.Row["PatientUid"] != DBNull.Value &&
				this.Row["DisplayOrder"] != DBNull.Value &&
				this.Row["VaccineName"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Name-based access for generic callers. Guid keys are returned straight from their
		/// getters. DisplayOrder, VaccineName, TypeofVaccineName and AdministeredDateTime return
		/// null on DBNull. Relation names return the plain, non-Preferred getters. Anything else
		/// goes to base.GetProperty.
		/// </summary>
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				case "ViewPortalVaccineUid":
					return ViewPortalVaccineUid;
				case "PatientUid":
					return PatientUid;
				case "VaccineAdminUid":
					return VaccineAdminUid;
				case "VaccineUid":
					return VaccineUid;
				case "TypeofVaccineUid":
					return TypeofVaccineUid;
				case "ImmunizationHistoryUid":
					return ImmunizationHistoryUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value)
						return null;
					return DisplayOrder;
				case "VaccineName":
					if (Row["VaccineName"] == DBNull.Value)
						return null;
					return VaccineName;
				case "TypeofVaccineName":
					if (Row["TypeofVaccineName"] == DBNull.Value)
						return null;
					return TypeofVaccineName;
				case "AdministeredDateTime":
					if (Row["AdministeredDateTime"] == DBNull.Value)
						return null;
					return AdministeredDateTime;
				case "Patient":
					return Patient;
				case "VaccineAdmin":
					return VaccineAdmin;
				case "Vaccine":
					return Vaccine;
				case "TypeofVaccine":
					return TypeofVaccine;
				case "ImmunizationHistory":
					return ImmunizationHistory;
				default:
					return base.GetProperty(propName);
			}
		}
	}

	/// <summary>
	/// Typed wrapper over a named relation of an entity. Each list method creates a fresh list
	/// through the EntityMapFactory and copies the relation's members into it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPortalVaccineRelation : ObjectRelationBase<ViewPortalVaccine>
	{
		public ViewPortalVaccineRelation(IEntityObject eo,
		String aRelation)
			: base(eo, aRelation)
		{
		}
		public ViewPortalVaccineRelation(IEntityObject eo,
		String aRelation,
		Rule updateRule,
		Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Returns a new read-only copy, so changes to the relation afterward do not show up in it.
		/// </summary>
		public IEntityObjectList<ViewPortalVaccine> GetReadOnlyList()
		{
			IEntityObjectList<ViewPortalVaccine> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPortalVaccine>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		/// <summary>
		/// Copies into a new list sorted by one property name in the given direction; the overloads
		/// below sort by several names or by a comparer.
		/// </summary>
		public IEntityObjectList<ViewPortalVaccine> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewPortalVaccine> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPortalVaccine>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		public IEntityObjectList<ViewPortalVaccine> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPortalVaccine> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPortalVaccine>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<ViewPortalVaccine> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPortalVaccine> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPortalVaccine>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list; a result of another list
		/// type would make the cast throw.
		/// </summary>
		public new IEntityObjectList<ViewPortalVaccine> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ViewPortalVaccine>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed factory over the view, keyed by a single Guid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPortalVaccineFactory : ObjectFactoryView<ViewPortalVaccine>
	{
		public ViewPortalVaccineFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Wraps the Guid in a one-element key array, matching the single-column key, and reloads
		/// the object through base.ReloadObject.
		/// </summary>
		public ViewPortalVaccine ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public new ViewPortalVaccine FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<ViewPortalVaccine> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same base.Find
		/// as the Qualifier overload.
		/// </summary>
		public new IEntityObjectList<ViewPortalVaccine> Find(String qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewPortalVaccine> FetchEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPortalVaccine>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewPortalVaccine> FindAllObjects()
		{
			return (IEntityObjectList<ViewPortalVaccine>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes to the context's ReplaceEntityList rather than to the base factory, and casts the
		/// returned list.
		/// </summary>
		public new IEntityObjectList<ViewPortalVaccine> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPortalVaccine>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
