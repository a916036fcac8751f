/*
 * Wraps one row of the View_CarePlanCCDA data as an entity object. It exposes typed column getters
 * and lazily built Address and Phone objects, and it resolves related Patient, Provider, Visit,
 * Procedure and Observation objects from the Uid columns of the row. Most raw row reads run inside
 * the context's read lock, keyed by the table name of the entity map. Validate writes any Address
 * or Phone object that has been built back into its row column before base validation runs, and
 * ReloadProperties drops those objects so the next access builds them again. The relation class
 * turns related rows into read-only or sorted lists, and the factory finds rows by Uid, by
 * qualifier, by stored procedure or by returning all rows.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using Neo.Framework;
	using Neo.Core;
    using System.Diagnostics.CodeAnalysis;


/// <summary>
/// Represents a row of the View_CarePlanCCDA table
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewCarePlanCCDABase : EntityObject<ViewCarePlanCCDA>, IHasCustomType
{
	/// <summary>
	/// Stays null until ProviderAddress is first read and is set back to null by ReloadProperties;
	/// Validate serializes it into the row only while it is non-null.
	/// </summary>
	protected Address providerAddress = null ;
	protected Phone providerPhone = null ;

	/// <summary>
	/// Registers five relation names from the entity map; the related-object getters below pass a
	/// relation name and a key to GetRelatedObject.
	/// </summary>
	public ViewCarePlanCCDABase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
		bool b = IsCreated; // avoid compiler warning, no effect

		AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
		AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
		AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
		AddRelation("Observation", EntityMap.GetRelationInfo("Observation"));
	}


	public virtual System.Guid Uid
	{
		get {
			return GetRowValue<System.Guid>("Uid", false); 
		}
	}

	public virtual System.Guid PatientUid
	{
		get {
			return GetRowValue<System.Guid>("PatientUid", false); 
		}
	}

	public virtual System.Guid VisitUid
	{
		get {
			return GetRowValue<System.Guid>("VisitUid", false); 
		}
	}

	public virtual System.Guid ProviderUid
	{
		get {
			return GetRowValue<System.Guid>("ProviderUid", false); 
		}
	}

	public virtual string ProviderName
	{
		get {
			return GetRowValue<string>("ProviderName", false); 
		}
	}

	public virtual Address ProviderAddress
	{
		// Builds the Address on first access from this entity and the column name, then returns
		// the same instance until ReloadProperties clears it.
		get {
			if (null == providerAddress)
			{
				providerAddress = new Address(this, "ProviderAddress");
			}
			return providerAddress;
		}
	}

	public virtual Phone ProviderPhone
	{
		// Built on first read and cached in the same way as ProviderAddress.
		get {
			if (null == providerPhone)
			{
				providerPhone = new Phone(this, "ProviderPhone");
			}
			return providerPhone;
		}
	}

	public virtual string CarePlanType
	{
		get {
			return GetRowValue<string>("CarePlanType", true); 
		}
	}

	public virtual System.DateTime CarePlanDate
	{
		get {
			// DateTime.MinValue is returned unchanged, and any other value goes through
			// ToLocalTime. For example, a value with Kind Utc at 12:00 becomes 14:00 on a machine
			// at UTC+2; a value with Kind Unspecified is also treated as UTC by ToLocalTime.
			var reval = GetRowValue<System.DateTime>("CarePlanDate", false); 
			if (reval != System.DateTime.MinValue)
				return reval.ToLocalTime();
			else
				return reval;
		}
	}

	public virtual System.DateTime? CarePlanDateNull
	{
		get {
			// Checks the raw column for DBNull under the read lock, so a missing date returns null
			// and is not confused with MinValue; any other value goes through CarePlanDate and
			// gets the same local-time conversion.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				object val = row["CarePlanDate"];
				return (val == DBNull.Value) ? (System.DateTime?) null : (System.DateTime?)CarePlanDate;
			});
		}
	}

	public virtual System.DateTime FutureDate
	{
		get {
			// Uses the same MinValue check and ToLocalTime conversion as CarePlanDate.
			var reval = GetRowValue<System.DateTime>("FutureDate", false); 
			if (reval != System.DateTime.MinValue)
				return reval.ToLocalTime();
			else
				return reval;
		}
	}

	public virtual System.DateTime? FutureDateNull
	{
		get {
			// Returns null for DBNull, and otherwise returns the converted value from FutureDate.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				object val = row["FutureDate"];
				return (val == DBNull.Value) ? (System.DateTime?) null : (System.DateTime?)FutureDate;
			});
		}
	}

	public virtual Neo.Core.NeoDate OrderDate
	{
		get {
			// Returned as a NeoDate straight from the row, with no local-time conversion, unlike
			// the two DateTime columns above.
			return GetRowValue<Neo.Core.NeoDate>("OrderDate", false); 
		}
	}

	public virtual Neo.Core.NeoDate PerformDate
	{
		get {
			return GetRowValue<Neo.Core.NeoDate>("PerformDate", false); 
		}
	}

	public virtual string ResultStatus
	{
		get {
			return GetRowValue<string>("ResultStatus", false); 
		}
	}

	public virtual string Description
	{
		get {
			return GetRowValue<string>("Description", false); 
		}
	}

	public virtual string CPT
	{
		get {
			return GetRowValue<string>("CPT", false); 
		}
	}

	public virtual string LOINC
	{
		get {
			return GetRowValue<string>("LOINC", false); 
		}
	}

	public virtual string SnomedConceptID
	{
		get {
			return GetRowValue<string>("SnomedConceptID", false); 
		}
	}

	public virtual System.Guid ProcedureUid
	{
		get {
			return GetRowValue<System.Guid>("ProcedureUid", false); 
		}
	}

	public virtual System.Guid ObservationUid
	{
		get {
			return GetRowValue<System.Guid>("ObservationUid", false); 
		}
	}

	public virtual string ObservationDesc
	{
		get {
			return GetRowValue<string>("ObservationDesc", false); 
		}
	}

	public virtual string Notes
	{
		get {
			return GetRowValue<string>("Notes", false); 
		}
	}

	public virtual Patient Patient
	{
		get {
			// Only the foreign-key read happens inside the read lock; the related object is
			// resolved after the lock is released. DBNull in PatientUid returns null.
			object val =  this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				return  row["PatientUid"];
				});
			if(val != DBNull.Value)
				return (Patient)GetRelatedObject("Patient", val);

			return null;
		}
		set {
			// Passes this row's PatientUid column and the name PersonUid to SetRelatedObject,
			// matching the PersonUid key that PatientPreferred loads by.
			SetRelatedObject(value, "PatientUid", "PersonUid");
		}
	}

	public virtual Patient PatientPreferred
	{
		get {
			// Unlike Patient, loads through GetObjectFromTable with LoadRules.Preferred, and the
			// whole load runs inside the read lock.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				object val = row["PatientUid"];
				if(val != DBNull.Value)
					return  Context.GetObjectFromTable<Patient>(val, ObjectContext.LoadRules.Preferred);

				return null;
				});
		}
		set {
			SetRelatedObject(value, "PatientUid", "PersonUid");
		}
	}

	public virtual Provider Provider
	{
		get {
			// Same pattern as Patient, keyed on ProviderUid; DBNull returns null.
			object val =  this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				return  row["ProviderUid"];
				});
			if(val != DBNull.Value)
				return (Provider)GetRelatedObject("Provider", val);

			return null;
		}
		set {
			SetRelatedObject(value, "ProviderUid", "PersonUid");
		}
	}

	public virtual Provider ProviderPreferred
	{
		get {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				object val = row["ProviderUid"];
				if(val != DBNull.Value)
					return  Context.GetObjectFromTable<Provider>(val, ObjectContext.LoadRules.Preferred);

				return null;
				});
		}
		set {
			SetRelatedObject(value, "ProviderUid", "PersonUid");
		}
	}

	public virtual Visit Visit
	{
		get {
			// Reads VisitUid under the lock and resolves the Visit relation; a DBNull key returns
			// null.
			object val =  this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				return  row["VisitUid"];
				});
			if(val != DBNull.Value)
				return (Visit)GetRelatedObject("Visit", val);

			return null;
		}
		set {
			SetRelatedObject(value, "VisitUid", "VisitUid");
		}
	}

	public virtual Visit VisitPreferred
	{
		get {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				object val = row["VisitUid"];
				if(val != DBNull.Value)
					return  Context.GetObjectFromTable<Visit>(val, ObjectContext.LoadRules.Preferred);

				return null;
				});
		}
		set {
			SetRelatedObject(value, "VisitUid", "VisitUid");
		}
	}

	public virtual ListProcedure Procedure
	{
		get {
			// Reads ProcedureUid under the lock, then passes the name "ListProcedure" to
			// GetRelatedObject.
			object val =  this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				return  row["ProcedureUid"];
				});
			if(val != DBNull.Value)
				return (ListProcedure)GetRelatedObject("ListProcedure", val);

			return null;
		}
		set {
			SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
		}
	}

	public virtual ListProcedure ProcedurePreferred
	{
		get {
			// Loads the ListProcedure by ProcedureUid with LoadRules.Preferred inside the read
			// lock.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				object val = row["ProcedureUid"];
				if(val != DBNull.Value)
					return  Context.GetObjectFromTable<ListProcedure>(val, ObjectContext.LoadRules.Preferred);

				return null;
				});
		}
		set {
			SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
		}
	}

	public virtual ListObservation Observation
	{
		get {
			// Reads ObservationUid under the lock, then passes the name "ListObservation" to
			// GetRelatedObject.
			object val =  this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				return  row["ObservationUid"];
				});
			if(val != DBNull.Value)
				return (ListObservation)GetRelatedObject("ListObservation", val);

			return null;
		}
		set {
			SetRelatedObject(value, "ObservationUid", "ObservationUid");
		}
	}

	public virtual ListObservation ObservationPreferred
	{
		get {
			// Loads the ListObservation by ObservationUid with LoadRules.Preferred inside the read
			// lock.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
				object val = row["ObservationUid"];
				if(val != DBNull.Value)
					return  Context.GetObjectFromTable<ListObservation>(val, ObjectContext.LoadRules.Preferred);

				return null;
				});
		}
		set {
			SetRelatedObject(value, "ObservationUid", "ObservationUid");
		}
	}

	public override bool IsDBNullValue(string propName)
	{
		// Checks the names one by one under the read lock. ProviderAddress and ProviderPhone
		// always report false. Any name not listed, including the relation names such as
		// "Patient", also falls through to false and is not passed to the base class.
		return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
			{
			return
			propName == "Uid" ? row["Uid"] == DBNull.Value :
			propName == "PatientUid" ? row["PatientUid"] == DBNull.Value :
			propName == "VisitUid" ? row["VisitUid"] == DBNull.Value :
			propName == "ProviderUid" ? row["ProviderUid"] == DBNull.Value :
			propName == "ProviderName" ? row["ProviderName"] == DBNull.Value :
			propName == "ProviderAddress" ? false :
			propName == "ProviderPhone" ? false :
			propName == "CarePlanType" ? row["CarePlanType"] == DBNull.Value :
			propName == "CarePlanDate" ? row["CarePlanDate"] == DBNull.Value :
			propName == "FutureDate" ? row["FutureDate"] == DBNull.Value :
			propName == "OrderDate" ? row["OrderDate"] == DBNull.Value :
			propName == "PerformDate" ? row["PerformDate"] == DBNull.Value :
			propName == "ResultStatus" ? row["ResultStatus"] == DBNull.Value :
			propName == "Description" ? row["Description"] == DBNull.Value :
			propName == "CPT" ? row["CPT"] == DBNull.Value :
			propName == "LOINC" ? row["LOINC"] == DBNull.Value :
			propName == "SnomedConceptID" ? row["SnomedConceptID"] == DBNull.Value :
			propName == "ProcedureUid" ? row["ProcedureUid"] == DBNull.Value :
			propName == "ObservationUid" ? row["ObservationUid"] == DBNull.Value :
			propName == "ObservationDesc" ? row["ObservationDesc"] == DBNull.Value :
			propName == "Notes" ? row["Notes"] == DBNull.Value :
			false;
			});
	}

	public override bool IsComplete
	{
		get {
			// A row is complete only when Uid, PatientUid, VisitUid and CarePlanType are all
			// non-null; the trailing true lets every column test end with &&.
			return
			row["Uid"] != DBNull.Value &&
			row["PatientUid"] != DBNull.Value &&
			row["VisitUid"] != DBNull.Value &&
			row["CarePlanType"] != DBNull.Value &&
			true; // EOF
		}
	}

	public override object GetProperty(string propName)
	{
		// Guid columns are returned straight from their getters. Nullable columns are checked for
		// DBNull first, so they return null rather than going through the getter; for example, a
		// DBNull Notes column returns null. Date columns that hold a value come back converted to
		// local time by their getters. Relation names resolve through the related-object getters,
		// and any other name goes to the base class.
		switch(propName)
		{
		case "Uid":	return this.Uid;
		case "PatientUid":	return this.PatientUid;
		case "VisitUid":	return this.VisitUid;
		case "ProviderUid":	return this.ProviderUid;
		case "ProviderName":	return row["ProviderName"] == DBNull.Value ? null : (Object)this.ProviderName;
		case "ProviderAddress":	return this.ProviderAddress;
		case "ProviderPhone":	return this.ProviderPhone;
		case "CarePlanType":	return row["CarePlanType"] == DBNull.Value ? null : (Object)this.CarePlanType;
		case "CarePlanDate":	return row["CarePlanDate"] == DBNull.Value ? null : (Object)this.CarePlanDate;
		case "FutureDate":	return row["FutureDate"] == DBNull.Value ? null : (Object)this.FutureDate;
		case "OrderDate":	return row["OrderDate"] == DBNull.Value ? null : (Object)this.OrderDate;
		case "PerformDate":	return row["PerformDate"] == DBNull.Value ? null : (Object)this.PerformDate;
		case "ResultStatus":	return row["ResultStatus"] == DBNull.Value ? null : (Object)this.ResultStatus;
		case "Description":	return row["Description"] == DBNull.Value ? null : (Object)this.Description;
		case "CPT":	return row["CPT"] == DBNull.Value ? null : (Object)this.CPT;
		case "LOINC":	return row["LOINC"] == DBNull.Value ? null : (Object)this.LOINC;
		case "SnomedConceptID":	return row["SnomedConceptID"] == DBNull.Value ? null : (Object)this.SnomedConceptID;
		case "ProcedureUid":	return this.ProcedureUid;
		case "ObservationUid":	return this.ObservationUid;
		case "ObservationDesc":	return row["ObservationDesc"] == DBNull.Value ? null : (Object)this.ObservationDesc;
		case "Notes":	return row["Notes"] == DBNull.Value ? null : (Object)this.Notes;
		case "Patient":	return this.Patient;
		case "Provider":	return this.Provider;
		case "Visit":	return this.Visit;
		case "Procedure":	return this.Procedure;
		case "Observation":	return this.Observation;
		default: return base.GetProperty(propName);
		}
	}

	/// <summary>
	/// This will release any related DataETypeEtc objects so that
	/// they will read their data from the database the next time they
	/// are accessed.
	/// </summary>
	public virtual void ReloadProperties()
	{
		// Unsubscribes CustomTypePropertyChanged before dropping the cached object, so a discarded
		// Address stops calling back into this entity.
		if (providerAddress != null)
		{
			providerAddress.PropertyChanged -= CustomTypePropertyChanged;
			providerAddress = null;
		}

		if (providerPhone != null)
		{
			providerPhone.PropertyChanged -= CustomTypePropertyChanged;
			providerPhone = null;
		}
	}

	public override void Validate()
	{
		// Serializes the cached objects into their columns before base.Validate runs, so base
		// validation sees their current values. If ProviderAddress or ProviderPhone was never
		// read, its column is left as it is.
		if (providerAddress != null)
		{
			row["ProviderAddress"] = providerAddress.Serialize();
		}

		if (providerPhone != null)
		{
			row["ProviderPhone"] = providerPhone.Serialize();
		}

		base.Validate();
	}
}

/// <summary>
/// Represents a relationship of the View_CarePlanCCDA table
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewCarePlanCCDARelation : ObjectRelationBase<ViewCarePlanCCDA>
{
	/// <summary>
	/// Both constructors pass straight through to the base class; the second also forwards the
	/// update and delete rules.
	/// </summary>
	public ViewCarePlanCCDARelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
	public ViewCarePlanCCDARelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

	public IEntityObjectList<ViewCarePlanCCDA> GetReadOnlyList()
	{
		// Creates a new list from the entity map factory and copies the related rows into it;
		// later changes to the relation are not reflected in the returned list.
		IEntityObjectList<ViewCarePlanCCDA> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCarePlanCCDA>();
		CopyToListAndMakeReadOnly(list);
		return list;
	}

	public IEntityObjectList<ViewCarePlanCCDA> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<ViewCarePlanCCDA> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCarePlanCCDA>();
		// Copies the related rows into a new list sorted by one property name in the given
		// direction.
		CopyToListAndSort(list, propName, dir);
		return list;
	}

	public IEntityObjectList<ViewCarePlanCCDA> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<ViewCarePlanCCDA> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCarePlanCCDA>();
		// Copies the related rows into a new list sorted by several property names in the given
		// direction.
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	public IEntityObjectList<ViewCarePlanCCDA> GetSortedList(IComparer comparer)
	{
		IEntityObjectList<ViewCarePlanCCDA> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCarePlanCCDA>();
		// Copies the related rows into a new list sorted by the supplied comparer.
		CopyToListAndSort(list, comparer);
		return list;
	}

	public new IEntityObjectList<ViewCarePlanCCDA> Find(string qualifierFormat, params object[] parameters)
	{
		// Hides the base Find so callers get the typed list; the base result is cast to it.
		return (IEntityObjectList<ViewCarePlanCCDA>)base.Find(qualifierFormat, parameters);
	}
}

/// <summary>
/// Encapsulates a factory used to find and create objects based on the View_CarePlanCCDA table
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ViewCarePlanCCDAFactory : ObjectFactoryUDFView<ViewCarePlanCCDA>
{
	/// <summary>
	/// Every lookup delegates to the base view factory for the given context and casts the result
	/// to the typed entity or list.
	/// </summary>
	public ViewCarePlanCCDAFactory(ObjectContext context) : base(context) {}

	public ViewCarePlanCCDA ReplaceObject(object[] eMapArgs, System.Guid arg0)
	{
		// Passes both the map arguments and the Guid to base.ReloadObject.
		return base.ReloadObject(eMapArgs, arg0);
	}

	// Handles view defined by function GetViewCarePlanCCDAByUid
	public ViewCarePlanCCDA FindObject(System.Guid arg0)
	{
		// Looks up a single row by its Guid through the base factory.
		return base.FindObject(arg0);
	}

	// Handles finding rows in table that match qualifier
	public IEntityObjectList<ViewCarePlanCCDA> Find(Qualifier q)
	{
		return (IEntityObjectList<ViewCarePlanCCDA>)base.Find(q);
	}

	// Handles finding rows in table that match filter conditions
	public IEntityObjectList<ViewCarePlanCCDA> Find(string qualifierFormat, params object [] parameters)
	{
		// Builds a Qualifier from the format and parameters, then follows the same path as
		// Find(Qualifier).
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ViewCarePlanCCDA>)base.Find(q);
	}

	public IEntityObjectList<ViewCarePlanCCDA> FetchEntityList(string sSPName, params	object [] args)
	{
		// Runs the named stored procedure with the given arguments and casts its result to the
		// typed list.
		return (IEntityObjectList<ViewCarePlanCCDA>)base.FindStoredProcedure(sSPName, args);
	}

	// Handles returning all rows from table
	public IEntityObjectList<ViewCarePlanCCDA> FindAllObjects()
	{
		// Returns every row as a typed list through the base factory.
		return (IEntityObjectList<ViewCarePlanCCDA>)base.FindAllObjects();
	}

	public IEntityObjectList<ViewCarePlanCCDA> ReplaceEntityList(string sSPName, params	object [] args)
	{
		// Goes through the context rather than the base factory, then casts the result to the
		// typed list.
		return (IEntityObjectList<ViewCarePlanCCDA>)Context.ReplaceEntityList(sSPName, args);
	}
}
}
