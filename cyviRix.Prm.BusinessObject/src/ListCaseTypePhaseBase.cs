/*
 * Maps one row of a case-type-phase table onto a typed entity, and provides a relation wrapper and
 * a factory for it. When the row is newly created, the entity constructor fills default column
 * values under the context's write lock. It then registers five detail relations and two master
 * relations. Typed properties read and write row columns, and LastModifiedDate is kept in UTC in
 * the row but shown in local time. GetProperty and SetProperty route string property names to
 * those properties and map null to DBNull or Guid.Empty. The relation class returns copied, sorted
 * or filtered lists, and the factory creates, reloads and queries entities by a Guid key, a
 * qualifier or a stored procedure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base that keeps its state in a DataRow and uses the context's table lock, keyed by
	/// the entity map's table name, around most row reads and writes.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCaseTypePhaseBase : EntityObject<ListCaseTypePhase>
	{
		/// <summary>
		/// Detail relations built once in the constructor and handed out by the matching read-only
		/// properties below, so every caller shares the same relation object.
		/// </summary>
		private readonly ObservationOrderRelation _ObservationOrderCaseTypePhase;
		private readonly PatientCaseRelation _PatientCaseCaseTypePhase;
		private readonly RelCaseTypePhaseEduFormRelation _RelCaseTypePhaseEduFormCaseTypePhase;
		private readonly RelCaseTypePhaseLabTemplateRelation _RelCaseTypePhaseLabTemplateCaseTypePhase;
		private readonly VisitRelation _VisitCaseTypePhase;

		public ListCaseTypePhaseBase(DataRow aRow, Neo.Core.ObjectContext aContext) :
			base(aRow, aContext)
		{
			// Defaults are applied only to a newly created entity, not to a row loaded from
			// storage. Each check fills a column only while it is DBNull, so values already put in
			// the row are kept. After this block every required column except Name has a value, so
			// IsComplete stays false until Name is set.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 				      () => {
				if (Row["CaseTypePhaseUid"] == DBNull.Value)
					Row["CaseTypePhaseUid"] = Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value)
					Row["Inactive"] = (bool)false;
				if (Row["PhaseNumber"] == DBNull.Value)
					Row["PhaseNumber"] = (int)0;
				if (Row["Duration"] == DBNull.Value)
					Row["Duration"] = (int)0;
				if (Row["DisplayOrder"] == DBNull.Value)
					Row["DisplayOrder"] = (int)-1;
				if (Row["UserDefined"] == DBNull.Value)
					Row["UserDefined"] = (short)1;
				// Stored as UtcNow because the LastModifiedDate setter writes UTC into the row and
				// the getter converts back to local time.
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
			});
			}
			// Each detail relation is created and then registered under the same name that is used
			// to look up its relation info in the entity map.
			_ObservationOrderCaseTypePhase = new ObservationOrderRelation(this, "ObservationOrderCaseTypePhase", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation("ObservationOrderCaseTypePhase", EntityMap.GetRelationInfo("ObservationOrderCaseTypePhase"), _ObservationOrderCaseTypePhase);
			_PatientCaseCaseTypePhase = new PatientCaseRelation(this, "PatientCaseCaseTypePhase", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation("PatientCaseCaseTypePhase", EntityMap.GetRelationInfo("PatientCaseCaseTypePhase"), _PatientCaseCaseTypePhase);
			// The education-form and lab-template link relations pass Rule.Cascade as their delete
			// rule, while the other three detail relations pass Rule.None for both rules. In
			// System.Data terms, Cascade means related rows follow the delete.
			_RelCaseTypePhaseEduFormCaseTypePhase = new RelCaseTypePhaseEduFormRelation(this, "RelCaseTypePhaseEduFormCaseTypePhase", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("RelCaseTypePhaseEduFormCaseTypePhase", EntityMap.GetRelationInfo("RelCaseTypePhaseEduFormCaseTypePhase"), _RelCaseTypePhaseEduFormCaseTypePhase);
			_RelCaseTypePhaseLabTemplateCaseTypePhase = new RelCaseTypePhaseLabTemplateRelation(this, "RelCaseTypePhaseLabTemplateCaseTypePhase", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation("RelCaseTypePhaseLabTemplateCaseTypePhase", EntityMap.GetRelationInfo("RelCaseTypePhaseLabTemplateCaseTypePhase"), _RelCaseTypePhaseLabTemplateCaseTypePhase);
			_VisitCaseTypePhase = new VisitRelation(this, "VisitCaseTypePhase", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation("VisitCaseTypePhase", EntityMap.GetRelationInfo("VisitCaseTypePhase"), _VisitCaseTypePhase);
			// The two master relations get no relation object of their own. The CaseType and
			// TimeType properties resolve them from the foreign key columns.
			AddRelation("CaseType", EntityMap.GetRelationInfo("CaseType"));
			AddRelation("TimeType", EntityMap.GetRelationInfo("TimeType"));
		}

		#region Properties

		//Property mappings to database columns
		public virtual Guid CaseTypePhaseUid
		{ 		get { return GetRowValue<Guid>("CaseTypePhaseUid", false); }
		set { SetRowValue<Guid>("CaseTypePhaseUid", value, true); }
		}


		public virtual string ExternalID
		{ 		get { return GetRowValue<string>("ExternalID", false); }
		set { SetRowValue<string>("ExternalID", value, false); }
		}


		public virtual bool Inactive
		{ 		get { return GetRowValue<bool>("Inactive", true); }
		set { SetRowValue<bool>("Inactive", value, true); }
		}


		public virtual string Name
		{ 		get { return GetRowValue<string>("Name", true); }
		set { SetRowValue<string>("Name", value, true); }
		}


		public virtual string Notes
		{ 		get { return GetRowValue<string>("Notes", false); }
		set { SetRowValue<string>("Notes", value, false); }
		}


		public virtual Guid CaseTypeUid
		{ 		get { return GetRowValue<Guid>("CaseTypeUid", false); }
		set { SetRowValue<Guid>("CaseTypeUid", value, false); }
		}


		public virtual int PhaseNumber
		{ 		get { return GetRowValue<int>("PhaseNumber", true); }
		set { SetRowValue<int>("PhaseNumber", value, true); }
		}


		public virtual int Duration
		{ 		get { return GetRowValue<int>("Duration", true); }
		set { SetRowValue<int>("Duration", value, true); }
		}


		public virtual Guid TimeTypeUid
		{ 		get { return GetRowValue<Guid>("TimeTypeUid", false); }
		set { SetRowValue<Guid>("TimeTypeUid", value, false); }
		}


		public virtual int DisplayOrder
		{ 		get { return GetRowValue<int>("DisplayOrder", true); }
		set { SetRowValue<int>("DisplayOrder", value, true); }
		}


		public virtual short UserDefined
		{ 		get { return GetRowValue<short>("UserDefined", true); }
		set { SetRowValue<short>("UserDefined", value, true); }
		}


		public virtual Guid LastModifiedByUid
		{ 		get { return GetRowValue<Guid>("LastModifiedByUid", false); }
		set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}


		public virtual DateTime LastModifiedDate
		{ 		get {
					// DateTime.MinValue is passed through unchanged, so an unset value is not
					// shifted by the local offset. Any other value is taken as UTC and converted;
					// for example, a stored 12:00 UTC reads as 14:00 in a UTC+2 zone.
					DateTime time = GetRowValue<DateTime>("LastModifiedDate", true);
					if (time == DateTime.MinValue)
						return time;
					else
						return time.ToLocalTime();
				}
		set {
					// ToUniversalTime treats Local and Unspecified values as local time and leaves
					// Utc values as they are. So 14:00 local in UTC+2 is stored as 12:00, while
					// MinValue is stored unchanged.
					DateTime time = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					if (time == DateTime.MinValue)
						SetRowValue<DateTime>("LastModifiedDate", time, true);
					else
						SetRowValue<DateTime>("LastModifiedDate", time.ToUniversalTime(), true);
				}
		}


		//Property mappings to referenced master object
		public virtual ListCaseType CaseType
		{ 		get { 	object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CaseTypeUid"]);
			// A DBNull foreign key means no case type is linked, so the getter returns null
			// instead of looking anything up.
			if (fkValue != DBNull.Value)
				return (ListCaseType)GetRelatedObject("ListCaseType", fkValue);
			return null;
			}
		// Setting the master object goes through SetRelatedObject, which is given the CaseTypeUid
		// column on both sides of the link.
		set { SetRelatedObject((IEntityObject)value, "CaseTypeUid", "CaseTypeUid"); }
		}

		//Property mappings to preferred referenced master object
		public virtual ListCaseType CaseTypePreferred
		{
	 		// Unlike CaseType, this lookup goes through GetObjectFromTable with
	 		// LoadRules.Preferred. The whole read, including the load, happens inside the
	 		// read lock.
	 		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 	{
				object fkValue = Row["CaseTypeUid"];
			if (fkValue != DBNull.Value)
				return Context.GetObjectFromTable<ListCaseType>(fkValue, ObjectContext.LoadRules.Preferred);
			return null;
			});
			}
			// Uses the same setter path as CaseType, so both properties write the same CaseTypeUid
			// column.
			set { SetRelatedObject((IEntityObject)value, "CaseTypeUid", "CaseTypeUid"); }
		}

		//Property mappings to referenced master object
		public virtual ListTimeType TimeType
		{ 		get { 	object fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["TimeTypeUid"]);
			if (fkValue != DBNull.Value)
				return (ListTimeType)GetRelatedObject("ListTimeType", fkValue);
			return null;
			}
		set { SetRelatedObject((IEntityObject)value, "TimeTypeUid", "TimeTypeUid"); }
		}

		//Property mappings to preferred referenced master object
		public virtual ListTimeType TimeTypePreferred
		{
	 		// Mirrors CaseTypePreferred for the TimeTypeUid column, with the key read and the
	 		// preferred load both inside the read lock.
	 		get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 	{
				object fkValue = Row["TimeTypeUid"];
			if (fkValue != DBNull.Value)
				return Context.GetObjectFromTable<ListTimeType>(fkValue, ObjectContext.LoadRules.Preferred);
			return null;
			});
			}
			set { SetRelatedObject((IEntityObject)value, "TimeTypeUid", "TimeTypeUid"); }
		}


		//Property mappings to referencing details objects
		public ObservationOrderRelation ObservationOrderCaseTypePhase
		{
			// Returns the relation built in the constructor, not a new query, so changes made
			// through it are seen by every other caller.
			get { return _ObservationOrderCaseTypePhase; }
		}


		//Property mappings to referencing details objects
		public PatientCaseRelation PatientCaseCaseTypePhase
		{
			get { return _PatientCaseCaseTypePhase; }
		}


		//Property mappings to referencing details objects
		public RelCaseTypePhaseEduFormRelation RelCaseTypePhaseEduFormCaseTypePhase
		{
			get { return _RelCaseTypePhaseEduFormCaseTypePhase; }
		}


		//Property mappings to referencing details objects
		public RelCaseTypePhaseLabTemplateRelation RelCaseTypePhaseLabTemplateCaseTypePhase
		{
			get { return _RelCaseTypePhaseLabTemplateCaseTypePhase; }
		}


		//Property mappings to referencing details objects
		public VisitRelation VisitCaseTypePhase
		{
			get { return _VisitCaseTypePhase; }
		}


		#endregion

		#region Base Methods

		/// <summary>
		/// Verifies if the property contains an DBNull value.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>true if the specified property is null</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs inside the read lock. A name that is not one of the thirteen
			// mapped columns returns false here and is not passed to the base class, so relation
			// names also report false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "CaseTypePhaseUid": return Row["CaseTypePhaseUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "CaseTypeUid": return Row["CaseTypeUid"] == DBNull.Value;
					case "PhaseNumber": return Row["PhaseNumber"] == DBNull.Value;
					case "Duration": return Row["Duration"] == DBNull.Value;
					case "TimeTypeUid": return Row["TimeTypeUid"] == DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			});

		}

		/// <summary>
		/// Verifies if all of the required fields of the object contain values.
		/// </summary>
		/// <returns>
		/// True if the <see cref="T:Neo.Core.EntityObject"/> contains all of the
		/// minimum required values to perform an AcceptChanges without error.
		/// </returns>
		public override bool IsComplete
		{
			get {
				// Seven columns must be non-null. ExternalID, Notes, CaseTypeUid, TimeTypeUid,
				// LastModifiedByUid and LastModifiedDate may stay DBNull.
				return (Row["CaseTypePhaseUid"] != DBNull.Value && 
				        Row["Inactive"] != DBNull.Value && 
				        Row["Name"] != DBNull.Value && 
				        Row["PhaseNumber"] != DBNull.Value && 
				        Row["Duration"] != DBNull.Value && 
				        Row["DisplayOrder"] != DBNull.Value && 
				        Row["UserDefined"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Get the value of a specified property.
		/// </summary>
		/// <param name="propName">Name of the property to get.</param>
		/// <returns>The value of the property.</returns>
		public override object GetProperty(string propName)
		{
			// Most columns return null when the row holds DBNull, so callers can tell an empty
			// column from a default value. The four Guid columns skip that check and return
			// whatever their typed getter gives. CaseType and TimeType return the related master
			// objects, and any other name falls through to the base class.
			switch (propName)
			{				case "CaseTypePhaseUid":
					return CaseTypePhaseUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value)
						return null;
					return Name;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return Notes;
				case "CaseTypeUid":
					return CaseTypeUid;
				case "PhaseNumber":
					if (Row["PhaseNumber"] == DBNull.Value)
						return null;
					return PhaseNumber;
				case "Duration":
					if (Row["Duration"] == DBNull.Value)
						return null;
					return Duration;
				case "TimeTypeUid":
					return TimeTypeUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value)
						return null;
					return DisplayOrder;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					// Returns the local-time value produced by the LastModifiedDate getter, not
					// the UTC value stored in the row.
					return LastModifiedDate;
				case "CaseType":
					return CaseType;
				case "TimeType":
					return TimeType;
			}
			return base.GetProperty(propName);

		}

		public override void SetProperty(string propName, object value)
		{
			// For the four Guid columns, null becomes Guid.Empty and goes through the typed
			// setter. For the other columns, null writes DBNull straight into the row under the
			// write lock, bypassing the typed setter. Non-null values are converted with
			// Convert.ChangeType; for example, the string "3" becomes 3 for PhaseNumber, while
			// "abc" throws FormatException.
			switch (propName)
			{			case "CaseTypePhaseUid":
					CaseTypePhaseUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "CaseTypeUid":
					CaseTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "PhaseNumber":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhaseNumber"] = DBNull.Value);
					else
						PhaseNumber = (int)Convert.ChangeType(value, typeof(int));
					return;
				case "Duration":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Duration"] = DBNull.Value);
					else
						Duration = (int)Convert.ChangeType(value, typeof(int));
					return;
				case "TimeTypeUid":
					TimeTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					return;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					return;
				case "LastModifiedDate":
					// A null value clears the column directly. A non-null value goes through the
					// LastModifiedDate setter, which converts it to UTC before storing it.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
			}
			// Names not matched above, including CaseType and TimeType, are handed to the base
			// class.
			base.SetProperty(propName, value);

		}

		#endregion

	}
	/// <summary>
	/// Typed wrapper over a relation whose detail objects are ListCaseTypePhase entities. Each list
	/// method builds a fresh list from the entity map factory and fills it from the relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCaseTypePhaseRelation : ObjectRelationBase<ListCaseTypePhase>
	{
		/// <summary>
		/// Uses the base class defaults for the update and delete rules. The other constructor lets
		/// the owner pass them explicitly.
		/// </summary>
		public ListCaseTypePhaseRelation(IEntityObject eo, string aRelation) : 			base(eo, aRelation)
		{
		}

		public ListCaseTypePhaseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :
			base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The returned list is a read-only copy, so adding or removing items through it does not
		/// change the relation.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> GetReadOnlyList()
		{
			IEntityObjectList<ListCaseTypePhase> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseTypePhase>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
		}

		/// <summary>
		/// Returns a sorted copy on one property in the given direction. The relation's own order
		/// is left as it is.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ListCaseTypePhase> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseTypePhase>();
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}
		/// <summary>
		/// Same as the single-property overload but sorts on several property names, all in the
		/// same direction.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListCaseTypePhase> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseTypePhase>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}
		/// <summary>
		/// Sorting is left entirely to the supplied comparer, which receives the entity objects.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListCaseTypePhase> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListCaseTypePhase>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}

		/// <summary>
		/// Narrows the untyped base result to the typed list interface. The cast throws if the base
		/// returns a list that does not implement it.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListCaseTypePhase>)base.Find(qualifierFormat, parameters);
		}

	}
	/// <summary>
	/// Typed factory for ListCaseTypePhase bound to one object context. Each method wraps a base
	/// query or lookup and narrows its result.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCaseTypePhaseFactory : Neo.Framework.ObjectFactoryTable<ListCaseTypePhase>
	{
		public ListCaseTypePhaseFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The single Guid is wrapped in an object array because the base methods take the key as
		/// an array of values.
		/// </summary>
		public ListCaseTypePhase CreateObject (Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Reloads the entity for the given key instead of creating a new one.
		/// </summary>
		public ListCaseTypePhase ReplaceObject (Guid arg0)
		{
			return ReloadObject(arg0);
		}

		/// <summary>
		/// Looks up a single entity by its Guid key through the base class; only the key wrapping
		/// is done here.
		/// </summary>
		public ListCaseTypePhase FindObject (Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListCaseTypePhase> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the filter from the format string and its parameters, then the
		/// query runs as the Qualifier overload does.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> FetchEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCaseTypePhase>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns every entity of this table known to the base query, cast to the typed list.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> FindAllObjects ()
		{
			return (IEntityObjectList<ListCaseTypePhase>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList, not the
		/// factory base.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> ReplaceEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListCaseTypePhase>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same as Find with a format string, but passes limit to the base so it can cap the number
		/// of entities returned.
		/// </summary>
		public IEntityObjectList<ListCaseTypePhase> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListCaseTypePhase>)base.FindWithLimit(limit, q);
		}

	}
}
