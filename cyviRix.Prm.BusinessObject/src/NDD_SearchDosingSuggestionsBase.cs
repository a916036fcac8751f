/*
 * Wraps each NDD_SearchDosingSuggestions data row as a typed entity with getters only, plus a
 * relation type that returns the related entities as typed lists. Each getter reads one DataRow
 * column through GetRowValue on every access, with no caching here. The properties ending in Null
 * take the context's read lock, check the raw cell for DBNull, and only then call the matching
 * non-nullable getter, returning null for DBNull. GetProperty and IsDBNullValue give name-based
 * access to the same thirty-one columns: DBNull becomes null or true, and unknown names go to the
 * base class or return false. IsComplete depends only on medid and gcnseqno.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a relation whose targets are NDD_SearchDosingSuggestions. Each list
	/// method builds a new list through the context's EntityMapFactory and has the base class fill
	/// it, so callers receive a list object created for that call.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_SearchDosingSuggestionsRelation: ObjectRelationBase<NDD_SearchDosingSuggestions>
	{
		public NDD_SearchDosingSuggestionsRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{

		}

		/// <summary>
		/// Same as the two-argument form, but forwards the update and delete Rule values to the
		/// base relation unchanged.
		/// </summary>
		public NDD_SearchDosingSuggestionsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Creates an empty typed list from the factory, then CopyToListAndMakeReadOnly fills it
		/// and marks it read-only before it is returned.
		/// </summary>
		public IEntityObjectList<NDD_SearchDosingSuggestions> GetReadOnlyList()
		{
			IEntityObjectList<NDD_SearchDosingSuggestions> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_SearchDosingSuggestions>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the related entities by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<NDD_SearchDosingSuggestions> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<NDD_SearchDosingSuggestions> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_SearchDosingSuggestions>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Several property names share a single SortDirection; there is no per-property direction
		/// in this overload.
		/// </summary>
		public IEntityObjectList<NDD_SearchDosingSuggestions> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<NDD_SearchDosingSuggestions> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_SearchDosingSuggestions>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Takes the non-generic System.Collections IComparer, so the comparer receives items typed
		/// as object.
		/// </summary>
		public IEntityObjectList<NDD_SearchDosingSuggestions> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NDD_SearchDosingSuggestions> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_SearchDosingSuggestions>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

			/// <summary>
			/// The explicit cast throws InvalidCastException if the list from base.Find does not
			/// implement the typed interface; a null result passes through as null.
			/// </summary>
			public IEntityObjectList<NDD_SearchDosingSuggestions> Find(string qualifierFormat, params object[] parameters)
			{
				return (IEntityObjectList<NDD_SearchDosingSuggestions>)base.Find(qualifierFormat, parameters);
			}
	}

	/// <summary>
	/// Each instance wraps one DataRow belonging to the given ObjectContext, and every property
	/// reads that row at the time of access.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_SearchDosingSuggestionsBase: EntityObject<NDD_SearchDosingSuggestions>
	{
		public NDD_SearchDosingSuggestionsBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
		    var createdCheck = IsCreated;
		}
		
		/// <summary>
		/// medid and gcnseqno pass true as GetRowValue's second argument, while all other getters
		/// pass false; they are also the two columns IsComplete requires.
		/// </summary>
		public virtual int medid
		{
			get { return this.GetRowValue<int>("medid", true); }
		}

		public virtual int gcnseqno
		{
			get { return this.GetRowValue<int>("gcnseqno", true); }
		}

		public virtual decimal DXID
		{
			get { return this.GetRowValue<decimal>("DXID", false); }
		}

		/// <summary>
		/// Takes the context's EntityObjectLock read lock keyed by the map's table name, checks the
		/// raw cell, and calls DXID only when the cell is not DBNull. Example: a cell holding 12
		/// gives 12m; a DBNull cell gives null without touching the non-nullable getter.
		/// </summary>
		public virtual decimal? DXIDNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["DXID"];
			// DBNull.Value is a singleton, so this reference comparison detects a database null.
			if(v==System.DBNull.Value) return null;
			return (decimal?)DXID; }); }
		}

		public virtual string ICD
		{
			get { return this.GetRowValue<string>("ICD", false); }
		}

		public virtual string IndicationDescription
		{
			get { return this.GetRowValue<string>("IndicationDescription", false); }
		}

		public virtual decimal AgeInDaysHigh
		{
			get { return this.GetRowValue<decimal>("AgeInDaysHigh", false); }
		}

		/// <summary>
		/// Same lock, DBNull check and delegation as DXIDNull, applied to AgeInDaysHigh.
		/// </summary>
		public virtual decimal? AgeInDaysHighNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["AgeInDaysHigh"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)AgeInDaysHigh; }); }
		}

		public virtual decimal AgeInDaysLow
		{
			get { return this.GetRowValue<decimal>("AgeInDaysLow", false); }
		}

		/// <summary>
		/// Same pattern as DXIDNull for AgeInDaysLow; a DBNull cell yields null.
		/// </summary>
		public virtual decimal? AgeInDaysLowNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["AgeInDaysLow"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)AgeInDaysLow; }); }
		}

		public virtual string FullOrderText
		{
			get { return this.GetRowValue<string>("FullOrderText", false); }
		}

		public virtual string AdditionalInstructions
		{
			get { return this.GetRowValue<string>("AdditionalInstructions", false); }
		}

		public virtual string DoseFormDesc
		{
			get { return this.GetRowValue<string>("DoseFormDesc", false); }
		}

		/// <summary>
		/// Has no Null companion, and GetProperty returns this getter's value without the DBNull
		/// check the other cases use, so a DBNull cell yields whatever GetRowValue produces for a
		/// Guid.
		/// </summary>
		public virtual System.Guid MedicationUnitUid
		{
			get { return this.GetRowValue<System.Guid>("MedicationUnitUid", false); }
		}

		public virtual string MedicationUnit
		{
			get { return this.GetRowValue<string>("MedicationUnit", false); }
		}

		public virtual decimal DoseFormHigh
		{
			get { return this.GetRowValue<decimal>("DoseFormHigh", false); }
		}

		/// <summary>
		/// Each High/Low decimal pair below (dose form, dose, frequency, interval, duration) gets
		/// its own Null companion using the DXIDNull pattern.
		/// </summary>
		public virtual decimal? DoseFormHighNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["DoseFormHigh"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)DoseFormHigh; }); }
		}

		public virtual string DoseFormHighUnitDescription
		{
			get { return this.GetRowValue<string>("DoseFormHighUnitDescription", false); }
		}

		public virtual decimal DoseFormLow
		{
			get { return this.GetRowValue<decimal>("DoseFormLow", false); }
		}

		public virtual decimal? DoseFormLowNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["DoseFormLow"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)DoseFormLow; }); }
		}

		public virtual string DoseFormLowUnitDescription
		{
			get { return this.GetRowValue<string>("DoseFormLowUnitDescription", false); }
		}

		public virtual decimal DoseHigh
		{
			get { return this.GetRowValue<decimal>("DoseHigh", false); }
		}

		public virtual decimal? DoseHighNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["DoseHigh"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)DoseHigh; }); }
		}

		public virtual string DoseHighUnitDescription
		{
			get { return this.GetRowValue<string>("DoseHighUnitDescription", false); }
		}

		public virtual decimal DoseLow
		{
			get { return this.GetRowValue<decimal>("DoseLow", false); }
		}

		/// <summary>
		/// Example: DoseLow 2.5 gives 2.5m here; a DBNull cell gives null, while
		/// IsDBNullValue("DoseLow") returns true.
		/// </summary>
		public virtual decimal? DoseLowNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["DoseLow"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)DoseLow; }); }
		}

		public virtual string DoseLowUnitDescription
		{
			get { return this.GetRowValue<string>("DoseLowUnitDescription", false); }
		}

		public virtual decimal FrequencyHigh
		{
			get { return this.GetRowValue<decimal>("FrequencyHigh", false); }
		}

		public virtual decimal? FrequencyHighNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["FrequencyHigh"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)FrequencyHigh; }); }
		}

		public virtual decimal FrequencyLow
		{
			get { return this.GetRowValue<decimal>("FrequencyLow", false); }
		}

		/// <summary>
		/// Same pattern as DXIDNull for FrequencyLow; there are no unit description columns for
		/// frequency.
		/// </summary>
		public virtual decimal? FrequencyLowNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["FrequencyLow"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)FrequencyLow; }); }
		}

		public virtual decimal IntervalHigh
		{
			get { return this.GetRowValue<decimal>("IntervalHigh", false); }
		}

		public virtual decimal? IntervalHighNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["IntervalHigh"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)IntervalHigh; }); }
		}

		public virtual string IntervalHighUnitDescription
		{
			get { return this.GetRowValue<string>("IntervalHighUnitDescription", false); }
		}

		public virtual decimal IntervalLow
		{
			get { return this.GetRowValue<decimal>("IntervalLow", false); }
		}

		public virtual decimal? IntervalLowNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["IntervalLow"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)IntervalLow; }); }
		}

		public virtual string IntervalLowUnitDescription
		{
			get { return this.GetRowValue<string>("IntervalLowUnitDescription", false); }
		}

		public virtual decimal DurationHigh
		{
			get { return this.GetRowValue<decimal>("DurationHigh", false); }
		}

		/// <summary>
		/// Same pattern as DXIDNull for DurationHigh.
		/// </summary>
		public virtual decimal? DurationHighNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["DurationHigh"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)DurationHigh; }); }
		}

		public virtual string DurationHighUnitDescription
		{
			get { return this.GetRowValue<string>("DurationHighUnitDescription", false); }
		}

		public virtual decimal DurationLow
		{
			get { return this.GetRowValue<decimal>("DurationLow", false); }
		}

		public virtual decimal? DurationLowNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			object v = this.Row["DurationLow"];
			if(v==System.DBNull.Value) return null;
			return (decimal?)DurationLow; }); }
		}

		public virtual string DurationLowUnitDescription
		{
			get { return this.GetRowValue<string>("DurationLowUnitDescription", false); }
		}

		public virtual string Route
		{
			get { return this.GetRowValue<string>("Route", false); }
		}

		/// <summary>
		/// Runs the whole switch inside the context's read lock for this table, comparing the named
		/// cell with DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
			switch (propName)
			{
				case "medid" : return base.Row["medid"] == System.DBNull.Value;
				case "gcnseqno" : return base.Row["gcnseqno"] == System.DBNull.Value;
				case "DXID" : return base.Row["DXID"] == System.DBNull.Value;
				case "ICD" : return base.Row["ICD"] == System.DBNull.Value;
				case "IndicationDescription" : return base.Row["IndicationDescription"] == System.DBNull.Value;
				case "AgeInDaysHigh" : return base.Row["AgeInDaysHigh"] == System.DBNull.Value;
				case "AgeInDaysLow" : return base.Row["AgeInDaysLow"] == System.DBNull.Value;
				case "FullOrderText" : return base.Row["FullOrderText"] == System.DBNull.Value;
				case "AdditionalInstructions" : return base.Row["AdditionalInstructions"] == System.DBNull.Value;
				case "DoseFormDesc" : return base.Row["DoseFormDesc"] == System.DBNull.Value;
				case "MedicationUnitUid" : return base.Row["MedicationUnitUid"] == System.DBNull.Value;
				case "MedicationUnit" : return base.Row["MedicationUnit"] == System.DBNull.Value;
				case "DoseFormHigh" : return base.Row["DoseFormHigh"] == System.DBNull.Value;
				case "DoseFormHighUnitDescription" : return base.Row["DoseFormHighUnitDescription"] == System.DBNull.Value;
				case "DoseFormLow" : return base.Row["DoseFormLow"] == System.DBNull.Value;
				case "DoseFormLowUnitDescription" : return base.Row["DoseFormLowUnitDescription"] == System.DBNull.Value;
				case "DoseHigh" : return base.Row["DoseHigh"] == System.DBNull.Value;
				case "DoseHighUnitDescription" : return base.Row["DoseHighUnitDescription"] == System.DBNull.Value;
				case "DoseLow" : return base.Row["DoseLow"] == System.DBNull.Value;
				case "DoseLowUnitDescription" : return base.Row["DoseLowUnitDescription"] == System.DBNull.Value;
				case "FrequencyHigh" : return base.Row["FrequencyHigh"] == System.DBNull.Value;
				case "FrequencyLow" : return base.Row["FrequencyLow"] == System.DBNull.Value;
				case "IntervalHigh" : return base.Row["IntervalHigh"] == System.DBNull.Value;
				case "IntervalHighUnitDescription" : return base.Row["IntervalHighUnitDescription"] == System.DBNull.Value;
				case "IntervalLow" : return base.Row["IntervalLow"] == System.DBNull.Value;
				case "IntervalLowUnitDescription" : return base.Row["IntervalLowUnitDescription"] == System.DBNull.Value;
				case "DurationHigh" : return base.Row["DurationHigh"] == System.DBNull.Value;
				case "DurationHighUnitDescription" : return base.Row["DurationHighUnitDescription"] == System.DBNull.Value;
				case "DurationLow" : return base.Row["DurationLow"] == System.DBNull.Value;
				case "DurationLowUnitDescription" : return base.Row["DurationLowUnitDescription"] == System.DBNull.Value;
				case "Route" : return base.Row["Route"] == System.DBNull.Value;
			}
			// Reached for any name outside the thirty-one listed, including differently cased
			// ones: IsDBNullValue("MedId") returns false rather than throwing or deferring to the
			// base.
			return false;
			});
		}

		/// <summary>
		/// True only when both medid and gcnseqno are non-DBNull; every other column may be DBNull.
		/// These cells are read straight from Row, outside the read lock that IsDBNullValue takes.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if(base.Row["medid"] == System.DBNull.Value) return false;
				if(base.Row["gcnseqno"] == System.DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Returns boxed values by name. Each case first reads the raw cell to map DBNull to null,
		/// then calls the typed getter, which reads the cell again through GetRowValue. Example:
		/// DoseHigh 5 returns a boxed 5m, and a DBNull DoseHigh returns null.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "medid": 
					if(base.Row["medid"] == System.DBNull.Value)
						return null;
					else
						return this.medid;
				case "gcnseqno": 
					if(base.Row["gcnseqno"] == System.DBNull.Value)
						return null;
					else
						return this.gcnseqno;
				case "DXID": 
					if(base.Row["DXID"] == System.DBNull.Value)
						return null;
					else
						return this.DXID;
				case "ICD": 
					if(base.Row["ICD"] == System.DBNull.Value)
						return null;
					else
						return this.ICD;
				case "IndicationDescription": 
					if(base.Row["IndicationDescription"] == System.DBNull.Value)
						return null;
					else
						return this.IndicationDescription;
				case "AgeInDaysHigh": 
					if(base.Row["AgeInDaysHigh"] == System.DBNull.Value)
						return null;
					else
						return this.AgeInDaysHigh;
				case "AgeInDaysLow": 
					if(base.Row["AgeInDaysLow"] == System.DBNull.Value)
						return null;
					else
						return this.AgeInDaysLow;
				case "FullOrderText": 
					if(base.Row["FullOrderText"] == System.DBNull.Value)
						return null;
					else
						return this.FullOrderText;
				case "AdditionalInstructions": 
					if(base.Row["AdditionalInstructions"] == System.DBNull.Value)
						return null;
					else
						return this.AdditionalInstructions;
				case "DoseFormDesc": 
					if(base.Row["DoseFormDesc"] == System.DBNull.Value)
						return null;
					else
						return this.DoseFormDesc;
				// The only case here with no DBNull test; it always returns the getter's Guid
				// result.
				case "MedicationUnitUid": 
						return this.MedicationUnitUid;
				case "MedicationUnit": 
					if(base.Row["MedicationUnit"] == System.DBNull.Value)
						return null;
					else
						return this.MedicationUnit;
				case "DoseFormHigh": 
					if(base.Row["DoseFormHigh"] == System.DBNull.Value)
						return null;
					else
						return this.DoseFormHigh;
				case "DoseFormHighUnitDescription": 
					if(base.Row["DoseFormHighUnitDescription"] == System.DBNull.Value)
						return null;
					else
						return this.DoseFormHighUnitDescription;
				case "DoseFormLow": 
					if(base.Row["DoseFormLow"] == System.DBNull.Value)
						return null;
					else
						return this.DoseFormLow;
				case "DoseFormLowUnitDescription": 
					if(base.Row["DoseFormLowUnitDescription"] == System.DBNull.Value)
						return null;
					else
						return this.DoseFormLowUnitDescription;
				case "DoseHigh": 
					if(base.Row["DoseHigh"] == System.DBNull.Value)
						return null;
					else
						return this.DoseHigh;
				case "DoseHighUnitDescription": 
					if(base.Row["DoseHighUnitDescription"] == System.DBNull.Value)
						return null;
					else
						return this.DoseHighUnitDescription;
				case "DoseLow": 
					if(base.Row["DoseLow"] == System.DBNull.Value)
						return null;
					else
						return this.DoseLow;
				case "DoseLowUnitDescription": 
					if(base.Row["DoseLowUnitDescription"] == System.DBNull.Value)
						return null;
					else
						return this.DoseLowUnitDescription;
				case "FrequencyHigh": 
					if(base.Row["FrequencyHigh"] == System.DBNull.Value)
						return null;
					else
						return this.FrequencyHigh;
				case "FrequencyLow": 
					if(base.Row["FrequencyLow"] == System.DBNull.Value)
						return null;
					else
						return this.FrequencyLow;
				case "IntervalHigh": 
					if(base.Row["IntervalHigh"] == System.DBNull.Value)
						return null;
					else
						return this.IntervalHigh;
				case "IntervalHighUnitDescription": 
					if(base.Row["IntervalHighUnitDescription"] == System.DBNull.Value)
						return null;
					else
						return this.IntervalHighUnitDescription;
				case "IntervalLow": 
					if(base.Row["IntervalLow"] == System.DBNull.Value)
						return null;
					else
						return this.IntervalLow;
				case "IntervalLowUnitDescription": 
					if(base.Row["IntervalLowUnitDescription"] == System.DBNull.Value)
						return null;
					else
						return this.IntervalLowUnitDescription;
				case "DurationHigh": 
					if(base.Row["DurationHigh"] == System.DBNull.Value)
						return null;
					else
						return this.DurationHigh;
				case "DurationHighUnitDescription": 
					if(base.Row["DurationHighUnitDescription"] == System.DBNull.Value)
						return null;
					else
						return this.DurationHighUnitDescription;
				case "DurationLow": 
					if(base.Row["DurationLow"] == System.DBNull.Value)
						return null;
					else
						return this.DurationLow;
				case "DurationLowUnitDescription": 
					if(base.Row["DurationLowUnitDescription"] == System.DBNull.Value)
						return null;
					else
						return this.DurationLowUnitDescription;
				case "Route": 
					if(base.Row["Route"] == System.DBNull.Value)
						return null;
					else
						return this.Route;
				// Names not matched here, including differently cased ones, go to
				// base.GetProperty, unlike IsDBNullValue, which returns false for them.
				default: 
					return base.GetProperty(propName);
			}
		}
	}
}
