/*
 * Gives the NDD_DrugToDrugInteraction entity its row-backed properties, plus a relation wrapper
 * and a factory that load these entities. The base class reads each column of its DataRow through
 * GetRowValue and offers DDI_CODEXNull as a nullable form of DDI_CODEX. It answers name-based
 * queries through IsDBNullValue and GetProperty, where DBNull becomes true or null. The relation
 * class copies a relation's contents into new read-only or sorted lists made by the context's
 * EntityMapFactory. The factory narrows the untyped results of the base finder and
 * stored-procedure calls to lists of this entity type.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugToDrugInteractionBase : EntityObject<NDD_DrugToDrugInteraction>
	{
		public NDD_DrugToDrugInteractionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{ bool isCreated = IsCreated; // Force the row to get accessed in the constructor
		}
		/// <summary>
		/// PK is the only property read with true as the second argument to GetRowValue; all the
		/// others pass false.
		/// </summary>
		public virtual int PK { get { return GetRowValue<int>("PK", true); } }
		public virtual string MedicationName1 { get { return GetRowValue<string>("MedicationName1", false); } }
		public virtual string MedicationName2 { get { return GetRowValue<string>("MedicationName2", false); } }
		public virtual string Severity_Level { get { return GetRowValue<string>("Severity_Level", false); } }
		public virtual string SeverityLevelDescription { get { return GetRowValue<string>("SeverityLevelDescription", false); } }
		public virtual string SeverityDescription { get { return GetRowValue<string>("SeverityDescription", false); } }
		public virtual string ClinicalEffectText1 { get { return GetRowValue<string>("ClinicalEffectText1", false); } }
		public virtual string ClinicalEffectText2 { get { return GetRowValue<string>("ClinicalEffectText2", false); } }
		public virtual string ClinicalEffectText3 { get { return GetRowValue<string>("ClinicalEffectText3", false); } }
		public virtual string ClinicalEffectText4 { get { return GetRowValue<string>("ClinicalEffectText4", false); } }
		public virtual string InteractionDescription { get { return GetRowValue<string>("InteractionDescription", false); } }
		/// <summary>
		/// Returns a plain int, which has no null; DDI_CODEXNull reads the raw cell first so that
		/// DBNull can be told apart.
		/// </summary>
		public virtual int DDI_CODEX { get { return GetRowValue<int>("DDI_CODEX", false); } }
		/// <summary>
		/// Reads the raw cell through PerformUsingReadLock keyed by the table name. DBNull gives
		/// null; otherwise the value comes through DDI_CODEX, so a cell holding 42 gives 42.
		/// </summary>
		public virtual int? DDI_CODEXNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate { { object tempValue; tempValue = Row["DDI_CODEX"]; return ((tempValue == DBNull.Value) ? ((int?)null) : (DDI_CODEX)); } }); } }
		/// <summary>
		/// Compares the name down the ternary chain and reads only the matching column. A name that
		/// matches no column returns false rather than throwing. The whole test runs through the
		/// context's EntityObjectLock for this table.
		/// </summary>
		public override bool IsDBNullValue(string propName){
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate{return propName == "PK" ? Row["PK"] == DBNull.Value : propName == "MedicationName1" ? Row["MedicationName1"] == DBNull.Value : propName == "MedicationName2" ? Row["MedicationName2"] == DBNull.Value : propName == "Severity_Level" ? Row["Severity_Level"] == DBNull.Value : propName == "SeverityLevelDescription" ? Row["SeverityLevelDescription"] == DBNull.Value : propName == "SeverityDescription" ? Row["SeverityDescription"] == DBNull.Value : propName == "ClinicalEffectText1" ? Row["ClinicalEffectText1"] == DBNull.Value : propName == "ClinicalEffectText2" ? Row["ClinicalEffectText2"] == DBNull.Value : propName == "ClinicalEffectText3" ? Row["ClinicalEffectText3"] == DBNull.Value : propName == "ClinicalEffectText4" ? Row["ClinicalEffectText4"] == DBNull.Value : propName == "InteractionDescription" ? Row["InteractionDescription"] == DBNull.Value : propName == "DDI_CODEX" ? Row["DDI_CODEX"] == DBNull.Value : false;}); }

		/// <summary>
		/// An entity counts as complete once its PK cell holds a value; this reads Row directly,
		/// without the read lock used by IsDBNullValue.
		/// </summary>
		public override bool IsComplete{ get { return Row["PK"] != DBNull.Value; }}
		/// <summary>
		/// Known columns come back boxed, with DBNull turned into null so callers never see
		/// DBNull.Value; any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch(propName)
			{
				case "PK": return Row["PK"] == DBNull.Value ? null : (object) this.PK;
				case "MedicationName1": return Row["MedicationName1"] == DBNull.Value ? null : (object) this.MedicationName1;
				case "MedicationName2": return Row["MedicationName2"] == DBNull.Value ? null : (object) this.MedicationName2;
				case "Severity_Level": return Row["Severity_Level"] == DBNull.Value ? null : (object) this.Severity_Level;
				case "SeverityLevelDescription": return Row["SeverityLevelDescription"] == DBNull.Value ? null : (object) this.SeverityLevelDescription;
				case "SeverityDescription": return Row["SeverityDescription"] == DBNull.Value ? null : (object) this.SeverityDescription;
				case "ClinicalEffectText1": return Row["ClinicalEffectText1"] == DBNull.Value ? null : (object) this.ClinicalEffectText1;
				case "ClinicalEffectText2": return Row["ClinicalEffectText2"] == DBNull.Value ? null : (object) this.ClinicalEffectText2;
				case "ClinicalEffectText3": return Row["ClinicalEffectText3"] == DBNull.Value ? null : (object) this.ClinicalEffectText3;
				case "ClinicalEffectText4": return Row["ClinicalEffectText4"] == DBNull.Value ? null : (object) this.ClinicalEffectText4;
				case "InteractionDescription": return Row["InteractionDescription"] == DBNull.Value ? null : (object) this.InteractionDescription;
				case "DDI_CODEX": return Row["DDI_CODEX"] == DBNull.Value ? null : (object) this.DDI_CODEX;
			}
			return base.GetProperty(propName);
		}
	}
	/// <summary>
	/// Typed wrapper over a named relation of an entity; the second constructor also passes update
	/// and delete rules to the base.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_DrugToDrugInteractionRelation : ObjectRelationBase<NDD_DrugToDrugInteraction>
	{
		public NDD_DrugToDrugInteractionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public NDD_DrugToDrugInteractionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Each call builds a new list from the EntityMapFactory and has the base fill it and make
		/// it read-only, so no two calls return the same list object.
		/// </summary>
		public IEntityObjectList<NDD_DrugToDrugInteraction> GetReadOnlyList()
		{ 
			IEntityObjectList<NDD_DrugToDrugInteraction> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugToDrugInteraction>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// The three sorting overloads differ only in the key: one property name, several names, or
		/// an IComparer. Each one fills a new list.
		/// </summary>
		public IEntityObjectList<NDD_DrugToDrugInteraction> GetSortedList(string propName, SortDirection dir)
		{ 
			IEntityObjectList<NDD_DrugToDrugInteraction> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugToDrugInteraction>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<NDD_DrugToDrugInteraction> GetSortedList(string[] propertyNames, SortDirection dir)
		{ 
			IEntityObjectList<NDD_DrugToDrugInteraction> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugToDrugInteraction>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<NDD_DrugToDrugInteraction> GetSortedList(System.Collections.IComparer comparer)
		{ 
			IEntityObjectList<NDD_DrugToDrugInteraction> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugToDrugInteraction>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Uses an explicit cast, so a base result of another type raises InvalidCastException; the
		/// factory's Find methods use as and give null instead.
		/// </summary>
		public IEntityObjectList<NDD_DrugToDrugInteraction> Find(string qualifierFormat, params object[] parameters)
				{
			return (IEntityObjectList<NDD_DrugToDrugInteraction>)base.Find(qualifierFormat, parameters);
		}

	}
	/// <summary>
	/// Typed front end to ObjectFactoryUDFView that narrows each result to this entity or to a list
	/// of it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_DrugToDrugInteractionFactory : ObjectFactoryUDFView<NDD_DrugToDrugInteraction>
	{
		public NDD_DrugToDrugInteractionFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// Passes both arguments unchanged to ReloadObject.
		/// </summary>
		public NDD_DrugToDrugInteraction ReplaceObject(object[] eMapArgs, int arg0)
        {
            return ReloadObject(eMapArgs, arg0);
		}
		public NDD_DrugToDrugInteraction FindObject(int arg0)
		{
			// Wraps the single int in a one-element array, the form the base FindObject takes.
			return base.FindObject(new object[] { arg0 });
		}
		public IEntityObjectList<NDD_DrugToDrugInteraction> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<NDD_DrugToDrugInteraction>;
		}
		/// <summary> 
		/// Find(qualifierFormat, parameters)
		/// <para> Example: </para>
		/// <para>SomeEntity.Factory.Find("TableColumn >= {0} | {1}", "a", hashvalue);</para> 
		/// </summary>
		public IEntityObjectList<NDD_DrugToDrugInteraction> Find(string qualifierFormat, params object[] parameters)
				{
			// Builds a Qualifier from the format string and its parameters, then searches exactly
			// as Find(Qualifier) does.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q) as IEntityObjectList<NDD_DrugToDrugInteraction>;
		}
		/// <summary>
		/// This function can be used to do an explicit Stored Procedure call to find data to populate a collection
		/// of this entity.
		/// </summary>
		public IEntityObjectList<NDD_DrugToDrugInteraction> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast is explicit here, so a result that is not a list of this entity throws
			// instead of giving null.
			return (IEntityObjectList<NDD_DrugToDrugInteraction>)base.FindStoredProcedure( sSPName, args );
		}
		public IEntityObjectList<NDD_DrugToDrugInteraction> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<NDD_DrugToDrugInteraction>;
		}
		/// <summary>
		/// This function can be used to do an explicit Stored Procedure call to find data to
		/// replace the data in a collection of this entity.
		/// </summary>
		public IEntityObjectList<NDD_DrugToDrugInteraction> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList rather than a factory base method, then casts
			// the result to the typed list.
			IEntityObjectList<BusinessObject.NDD_DrugToDrugInteraction> bus_NDD_DrugToDrugInteractionColl = (IEntityObjectList<BusinessObject.NDD_DrugToDrugInteraction>)Context.ReplaceEntityList(sSPName,args);
			return bus_NDD_DrugToDrugInteractionColl;
		}
	}
}
